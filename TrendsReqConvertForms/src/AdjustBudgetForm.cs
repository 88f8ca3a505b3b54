/*
 * Lets a user move budget amount from one budget line to another within a fund and fiscal year.
 * The constructor checks the reviewer's transfer right and fills the submitter, fund and project
 * lists. It then loads two grids through one of three fill paths, chosen by the submitter's access
 * flags: all accounts, group, or single user. The source grid lists only lines with a positive
 * balance. The target grid lists every line of the fund, filtered by the chosen project, and the
 * project and fund total labels are summed from its table. Picking a row in each grid arms
 * Transfer, and TransferBudget writes both budget amounts, updates the matching rows in both grids
 * and adds an audit entry.
 */
using C1.Win.C1FlexGrid;
using CYBELIO.Trends.Data;
using CYBELIO.Winforms;
using CYBELIO.Utils;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using CYBELIO.Trends.Data.TrendsGlobals;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Enums;
using Serilog;

namespace TrendsReqConvert.Forms
{
	internal partial class AdjustBudgetForm : Form
	{
		#region "Fields"

		/// <summary>
		/// Form bounds recorded at load at the forced design size; with l_ControlList it is the
		/// reference the resize routines scale from.
		/// </summary>
		private Rectangle originalFormSize;
		/// <summary>
		/// Filled at load with each control's original placement relative to the form borders,
		/// before any resizing happens.
		/// </summary>
		private List<ControlItem> l_ControlList = new();
		private int BudgetColor = -16711936;
		/// <summary>
		/// Caption for the warning and success message boxes raised by the transfer checks.
		/// </summary>
		private readonly string MsgBoxTitle = "Adjust Budget";

		#endregion "Fields"

		#region "Properties"

		private IBusinessLogic BusinessLogic { get; }
		private IDataAccess DataAccess { get; }
		private Serilog.ILogger Logger { get; }
		/// <summary>
		/// Set only by FillReviewer from the reviewer's rights; it gates the Transfer button, the
		/// amount box and the check in btnTransfer_Click.
		/// </summary>
		private bool AllowTransfer { get; set; }
		/// <summary>
		/// Year passed in by the caller; every query and business call on this form is scoped to
		/// it.
		/// </summary>
		private int FiscalYear { get; set; }
		/// <summary>
		/// Fund number as text, compared against each budget line's DMV2_number. It keeps the
		/// constructor's value until the user picks from the fund list, even though binding that
		/// list selects its first item.
		/// </summary>
		private string Fund { get; set; }
		/// <summary>
		/// User whose transfer rights FillReviewer reads.
		/// </summary>
		private int PassId { get; set; }
		/// <summary>
		/// User whose name fills the submitter box and whose lines FillProjectByUser and
		/// FillUserGrid load.
		/// </summary>
		private int SubmitterId { get; set; }
		/// <summary>
		/// Any value above zero sends loading down the group path.
		/// </summary>
		private int SubmitterGroupId { get; set; }
		/// <summary>
		/// 1 selects the all-accounts path; 0 is required for the single-user path.
		/// </summary>
		private int SubmitterHasAllAccounts { get; set; }

		#endregion "Properties"

		#region "Events"

		/// <summary>
		/// Raised from FormClosing whatever happened on the form, so the opener can reload its own
		/// data.
		/// </summary>
		public event EventHandler RefreshNeeded;

		#endregion "Events"

		#region "BuiltIn"

		/// <summary>
		/// Stores the passed context, then fills in a set order: FillReviewer sets AllowTransfer
		/// before any grid load, FillFundCombo binds the fund list with its handler detached, and
		/// then the access-based project and grid fills run.
		/// </summary>
		public AdjustBudgetForm(IBusinessLogic businessLogic, int passId, int submitterId, int submitterGroupId, int submitterHasAllAccounts, int year, string fund)
		{
			InitializeComponent();

			BusinessLogic = businessLogic;
			Logger = businessLogic.Logger;
			DataAccess = businessLogic.DataAccess;

			// VALUES PASSED
			FiscalYear = year;
			Fund = fund;
			PassId = passId;
			SubmitterId = submitterId;
			SubmitterGroupId = submitterGroupId;
			SubmitterHasAllAccounts = submitterHasAllAccounts;

			// Clears the sample codes set at design time so nothing shows until a row is selected.
			lblSourceCode.Text = "";
			lblTargetCode.Text = "";

			FillReviewer();
			FillSubmitter();
			FillFundCombo();

			// These three conditions are not exclusive. A submitter with all accounts who also has
			// a group is loaded twice, and the group load, running last, is what stays in the
			// grids. The single-user branch runs only when neither of the others applies. If no
			// branch matches, both grids stay empty.
			if (SubmitterHasAllAccounts == 1)
			{
				FillProjectAllAccess();
				FillUserAllFundsGrid();
			}

			if (SubmitterGroupId > 0)
			{
				FillProjectByGroup();
				FillUserByGroup();
			}

			if (SubmitterId > 32 && SubmitterHasAllAccounts == 0 && SubmitterGroupId == 0)
			{
				FillProjectByUser();
				FillUserGrid();
			}

			// Subscribes to later theme changes; the call below applies the theme current at
			// construction.
			GlobalVars.ThemeChanged += SetTheme;
			// SET THE THEME DEPENDING ON WHAT'S CURRENTLY SET IN THE BOOT PROCESS
			SetTheme();
		}

		/// <summary>
		/// Applies the global theme name to the themed controls; a failure is written to the
		/// console and the form keeps its current look.
		/// </summary>
		private void SetTheme()
		{
			try
			{
				c1ThemeController1.Theme = GlobalVars.ThemeName;
			}
			catch (System.Exception ex)
			{
				Console.WriteLine(ex.Message);
			}
		}

		private void btnClearNegatives_Click(object sender, EventArgs e)
		{
		}

		private void btnExit_Click(object eventSender, EventArgs eventArgs)
		{
			Close();
		}

		private void btnTransfer_Click(object eventSender, EventArgs eventArgs)
		{
			// Checked again here even though FillReviewer already hides the button when transfers
			// are not allowed.
			if (AllowTransfer == false)
			{
				MessageBox.Show("Transfer access not allowed with current security settings.", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			// Disabled for the duration so a second click cannot start another transfer.
			// TransferBudget reports its own errors, so the button is turned back on afterwards.
			this.btnTransfer.Enabled = false;
			TransferBudget();

			this.btnTransfer.Enabled = true;
		}

		private void chkShowDimensions_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Only the grids are reloaded; the project list stays as it is. The same three access
		/// branches as in the constructor pick the fill method, and each one reads cboProjects.Text
		/// to build its project filter.
		/// </summary>
		private void cboProject_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (SubmitterHasAllAccounts == 1)
			{
				FillUserAllFundsGrid();
			}

			if (SubmitterGroupId > 0)
			{
				FillUserByGroup();
			}

			if (SubmitterId > 32 && SubmitterHasAllAccounts == 0 && SubmitterGroupId == 0)
			{
				FillUserGrid();
			}
		}

		private void cboFund_SelectedIndexChanged(object sender, EventArgs e)
		{
			// SelectedValue is the fund's ACID_id_number as bound in FillFundCombo. The project
			// list is refilled before the grids because it depends on Fund and resets its
			// selection to the first item, All Projects, which the grid fill then reads.
			Fund = cboFund.SelectedValue.ToString();
			if (SubmitterHasAllAccounts == 1)
			{
				FillProjectAllAccess();
				FillUserAllFundsGrid();
			}

			if (SubmitterGroupId > 0)
			{
				FillProjectByGroup();
				FillUserByGroup();
			}

			if (SubmitterId > 32 && SubmitterHasAllAccounts == 0 && SubmitterGroupId == 0)
			{
				FillProjectByUser();
				FillUserGrid();
			}
		}

		private void GridSource_SelChange(object sender, EventArgs e)
		{
			var currentRow = GridSource.Selection.TopRow;

			try
			{
				// Row 0 is the header, so only data rows react.
				if (currentRow > 0)
				{
					var row = GridSource.Rows[currentRow];

					// The marker image is cleared from column 0 of every row before being set on
					// the chosen one, so at most one source row carries it.
					foreach(Row r in GridSource.Rows)
					{
						GridSource.SetCellImage(r.Index, 0, null);
					}

					var cs = GridSource.Styles.Add("From");
					cs.Display = DisplayEnum.ImageOnly;
					cs.ImageAlign = ImageAlignEnum.Scale;
					GridSource.SetCellStyle(currentRow, 0, cs);
					GridSource.SetCellImage(currentRow, 0, picSource.Image);

					// An empty Balance cell counts as 0; otherwise the currency text is parsed
					// back in the current culture, so "$1,250.50" becomes 1250.50. The plain
					// number goes into the label's Tag and the formatted text into the label.
					decimal balance = decimal.Parse(string.IsNullOrEmpty(row["Balance"].ToString()) || row["Balance"].ToString() == "" ? "0" : row["Balance"].ToString(), NumberStyles.Currency);
					var tmpBalance = string.Format("{0:C}", balance);
					lblBudgetBalance.Tag = balance.ToString();
					lblBudgetBalance.Text = tmpBalance;
					lblSourceCode.Text = string.IsNullOrEmpty(row["BudgetCode"].ToString()) ? "" : row["BudgetCode"].ToString();
					// Resets the amount whenever another source line is chosen, so an amount typed
					// for an earlier line is not reused.
					this.txtTransferAmount.Text = "0.00";

					// Choosing the line already shown as target disables Transfer and stops here.
					// The label then keeps the raw budget code instead of the dashed form built
					// below.
					if (row["BudgetCode"].ToString() == lblTargetCode.Text)
					{
						this.btnTransfer.Enabled = false;
						return;
					}

					// Builds a readable code from Year and the eight segments after it. A dash
					// follows a segment only when the next segment is non-empty, so trailing empty
					// segments add no dashes: Year Y, Fund 10, Prj 200 and all later segments
					// empty give Y-10-200.
					string tmpLine1 = "";
					for (int i = 1; i <= 9; i++)
					{
						switch (i)
						{
							case 1:
								tmpLine1 = row["Year"].ToString() + "-";
								break;
							case 2:
								tmpLine1 += (row["Prj"].ToString() == "") ? row["Fund"].ToString() : row["Fund"].ToString() + "-";
								break;
							case 3:
								tmpLine1 += (row["Func"].ToString() == "") ? row["Prj"].ToString() : row["Prj"].ToString() + "-";
								break;
							case 4:
								tmpLine1 += (row["Obj"].ToString() == "") ? row["Func"].ToString() : row["Func"].ToString() + "-";
								break;
							case 5:
								tmpLine1 += (row["Pgm"].ToString() == "") ? row["Obj"].ToString() : row["Obj"].ToString() + "-";
								break;
							case 6:
								tmpLine1 += (row["Subj"].ToString() == "") ? row["Pgm"].ToString() : row["Pgm"].ToString() + "-";
								break;
							case 7:
								tmpLine1 += (row["Job"].ToString() == "") ? row["Subj"].ToString() : row["Subj"].ToString() + "-";
								break;
							case 8:
								tmpLine1 += (row["Site"].ToString() == "") ? row["Job"].ToString() : row["Job"].ToString() + "-";
								break;
							case 9:
								tmpLine1 += row["Site"].ToString();
								break;
						}
					}
					// An empty BudgetCode blanks the label even though the dashed text was built.
					lblSourceCode.Text = string.IsNullOrEmpty(row["BudgetCode"].ToString()) ? "" : tmpLine1;
					// Enabled only when the reviewer may transfer; TransferBudget still refuses to
					// go ahead unless a target row is also chosen.
					this.btnTransfer.Enabled = AllowTransfer;
					// Focus moves to the amount with its text selected, so typing replaces it at
					// once.
					this.txtTransferAmount.Focus();
					this.txtTransferAmount.SelectAll();
				}
			}
			catch (System.Exception ex)
			{
                // Errors are logged and swallowed; labels keep whatever was set before the
                // failure.
                Logger.Here().Error(ex.Message);
            }
		}

		private void GridTarget_AfterSort(object sender, SortColEventArgs e)
		{
			// Runs SetNegative again after every sort of the target grid, re-marking negative
			// balances by their new row positions.
			SetNegative();
		}

		/// <summary>
		/// Mirrors GridSource_SelChange for the target grid: one row gets the target marker,
		/// lblTargetCode gets the dashed code, and Transfer is enabled unless the line matches the
		/// source code. No balance or amount is reset here, so an amount already typed stays.
		/// </summary>
		private void GridTarget_SelChange(object sender, EventArgs e)
		{
			var currentRow = GridTarget.Selection.TopRow;

			try
			{
				if (currentRow > 0)
				{
					var row = GridTarget.Rows[currentRow];

					foreach (Row r in GridTarget.Rows)
					{
						GridTarget.SetCellImage(r.Index, 0, null);
					}

					var cs = GridTarget.Styles.Add("To");
					cs.Display = DisplayEnum.ImageOnly;
					cs.ImageAlign = ImageAlignEnum.Scale;
					GridTarget.SetCellStyle(currentRow, 0, cs);
					GridTarget.SetCellImage(currentRow, 0, picTarget.Image);

					lblTargetCode.Text = string.IsNullOrEmpty(row["BudgetCode"].ToString()) ? "" : row["BudgetCode"].ToString();

					if (row["BudgetCode"].ToString() == lblSourceCode.Text)
					{
						this.btnTransfer.Enabled = false;
						return;
					}

					string tmpLine1 = "";
					for (int i = 1; i <= 9; i++)
					{
						switch (i)
						{
							case 1:
								tmpLine1 = row["Year"].ToString() + "-";
								break;
							case 2:
								tmpLine1 += (row["Prj"].ToString() == "") ? row["Fund"].ToString() : row["Fund"].ToString() + "-";
								break;
							case 3:
								tmpLine1 += (row["Func"].ToString() == "") ? row["Prj"].ToString() : row["Prj"].ToString() + "-";
								break;
							case 4:
								tmpLine1 += (row["Obj"].ToString() == "") ? row["Func"].ToString() : row["Func"].ToString() + "-";
								break;
							case 5:
								tmpLine1 += (row["Pgm"].ToString() == "") ? row["Obj"].ToString() : row["Obj"].ToString() + "-";
								break;
							case 6:
								tmpLine1 += (row["Subj"].ToString() == "") ? row["Pgm"].ToString() : row["Pgm"].ToString() + "-";
								break;
							case 7:
								tmpLine1 += (row["Job"].ToString() == "") ? row["Subj"].ToString() : row["Subj"].ToString() + "-";
								break;
							case 8:
								tmpLine1 += (row["Site"].ToString() == "") ? row["Job"].ToString() : row["Job"].ToString() + "-";
								break;
							case 9:
								tmpLine1 += row["Site"].ToString();
								break;
						}
					}
					lblTargetCode.Text = string.IsNullOrEmpty(row["BudgetCode"].ToString()) ? "" : tmpLine1;
					this.btnTransfer.Enabled = AllowTransfer;
					this.txtTransferAmount.Focus();
					this.txtTransferAmount.SelectAll();
				}
			}
			catch (System.Exception ex)
			{
				Logger.Here().Error(ex.Message);
			}
		}

		#endregion "BuiltIn"

		#region "Events"

		protected override void OnResizeBegin(EventArgs e)
		{
			// Layout stays suspended for the whole drag, so controls are not laid out again on
			// every step.
			SuspendLayout();

			base.OnResizeBegin(e);
		}

		protected override void OnResizeEnd(EventArgs e)
		{
			// Pairs with the SuspendLayout in OnResizeBegin; resuming lays the controls out once
			// for the final size.
			ResumeLayout();

			base.OnResizeEnd(e);
		}

		#endregion "Events"

		#region "Methods"

		private void ResizeCustom()
		{
		}

		/// <summary>
		/// Runs after both grids are bound, with updates still suspended. Column 0 is the fixed
		/// marker column. Every data column is hidden, then column 1 and columns 11 to 15 are shown
		/// again. If the columns bind in the order of the fill projections, these are the
		/// description and the budgeted, encumbered, spent, requisitioned and balance texts.
		/// </summary>
		private void FormatGrid()
		{
			var cs = GridSource.Styles.Add("Basic");
			cs.TextAlign = TextAlignEnum.CenterCenter;

			for (var i = 1; i < GridSource.Cols.Count; i++)
			{
				GridSource.Cols[i].Visible = false;
			}

			// Star widths share out the free width in proportion: the description column gets
			// twice the share of each amount column.
			GridTarget.Cols[1].StarWidth = "2*";
			GridTarget.Cols[10].StarWidth = "1*";
			GridTarget.Cols[11].StarWidth = "1*";
			GridTarget.Cols[12].StarWidth = "1*";
			GridTarget.Cols[13].StarWidth = "1*";
			GridTarget.Cols[14].StarWidth = "1*";

			GridSource.Cols[1].StarWidth = "2*";
			GridSource.Cols[10].StarWidth = "1*";
			GridSource.Cols[11].StarWidth = "1*";
			GridSource.Cols[12].StarWidth = "1*";
			GridSource.Cols[13].StarWidth = "1*";
			GridSource.Cols[14].StarWidth = "1*";

			// Header cells from column 2 on are centred through the Basic style, while the data
			// cells below them are right-aligned so amounts line up.
			for (var i = 2; i < GridSource.Cols.Count; i++)
			{
				GridSource.SetCellStyle(0, i, cs);
				GridSource.Cols[i].TextAlign = TextAlignEnum.RightCenter;
			}

			GridSource.Cols[1].Visible = true;
			GridSource.Cols[11].Visible = true;
			GridSource.Cols[12].Visible = true;
			GridSource.Cols[13].Visible = true;
			GridSource.Cols[14].Visible = true;
			GridSource.Cols[15].Visible = true;

			for (var i = 1; i < GridTarget.Cols.Count; i++)
			{
				GridTarget.Cols[i].Visible = false;
			}

			GridTarget.Cols[1].StarWidth = "2*";
			GridTarget.Cols[10].StarWidth = "1*";
			GridTarget.Cols[11].StarWidth = "1*";
			GridTarget.Cols[12].StarWidth = "1*";
			GridTarget.Cols[13].StarWidth = "1*";
			GridTarget.Cols[14].StarWidth = "1*";

			GridSource.Cols[1].StarWidth = "2*";
			GridSource.Cols[10].StarWidth = "1*";
			GridSource.Cols[11].StarWidth = "1*";
			GridSource.Cols[12].StarWidth = "1*";
			GridSource.Cols[13].StarWidth = "1*";
			GridSource.Cols[14].StarWidth = "1*";

			for (var i = 2; i < GridTarget.Cols.Count; i++)
			{
				GridTarget.SetCellStyle(0, i, cs);
				GridTarget.Cols[i].TextAlign = TextAlignEnum.RightCenter;
			}

			GridTarget.Cols[1].Visible = true;
			GridTarget.Cols[11].Visible = true;
			GridTarget.Cols[12].Visible = true;
			GridTarget.Cols[13].Visible = true;
			GridTarget.Cols[14].Visible = true;
			GridTarget.Cols[15].Visible = true;

			// Negative balances are marked last, once the columns are in place.
			SetNegative();
		}

		/// <summary>
		/// Colours red the Balance cell of each target row whose unformattedBalance is below zero.
		/// The source grid is not checked because it holds positive balances only. The value is
		/// formatted with two decimals and parsed back, so -12.5 becomes "-12.50" and is marked. A
		/// null cell formats to an empty string, fails to parse, stays 0 and is left unmarked.
		/// </summary>
		private void SetNegative()
		{
			var cs = GridSource.Styles.Add("Negative");
			cs.BackColor = Color.Red;

			for (var i = 1; i < GridTarget.Rows.Count; i++)
			{
				decimal currentBalance;

				decimal.TryParse(string.Format("{0:#,##0.00;-#,##0.00}", GridTarget[i, "unformattedBalance"]), out currentBalance);

				if (currentBalance < 0)
				{
					GridTarget.SetCellStyle(i, "Balance", cs);
				}
			}
		}

		private void FillFundCombo()
		{
			// The change handler is detached while binding, so filling the list neither overwrites
			// Fund nor reloads the grids; it is reattached at the end.
			cboFund.SelectedIndexChanged -= cboFund_SelectedIndexChanged;

			using (GeneralLookupsBLL data = new (Logger, DataAccess))
			{
				// The fund list is requested for the form's FiscalYear.
				cboFund.DataSource = data.GetFundList(DimensionType.Fund, FiscalYear);
				cboFund.DisplayMember = "ToString";
				cboFund.ValueMember = "ACID_id_number";
			}

			cboFund.SelectedIndexChanged += cboFund_SelectedIndexChanged;
		}

		private string FundSqlValue()
		{
			// Puts Fund into the SQL text as a plain whole number, or the word NULL when it does
			// not parse: "0042" gives "42" and "abc" gives "NULL", so the query text stays a
			// numeric comparison.
			return long.TryParse(Fund, out long fundNumber) ? fundNumber.ToString(CultureInfo.InvariantCulture) : "NULL";
		}

		/// <summary>
		/// Project list for all-access users. A fixed All Projects row with OrderBy 0 sorts first,
		/// followed by every project of the year that has account transactions in the current fund.
		/// SelectedIndex 0 therefore lands on All Projects. The change handler is detached so that
		/// this selection does not reload the grids.
		/// </summary>
		private void FillProjectAllAccess()
		{
			string sSQL = "SELECT 'All Projects' AS DMV3_number, 0 AS OrderBy";
			sSQL += " UNION ALL";
			sSQL += " SELECT DMV3_number, 1 AS OrderBy FROM DIM3_VALS";
			sSQL += $" WHERE DMV3_year = {FiscalYear}";
			sSQL += " AND DMV3_number IN";
			sSQL += " (SELECT DISTINCT DMV3_number";
			sSQL += " FROM ACCT_TRANS";
			sSQL += $" WHERE ACTR_year = {FiscalYear}";
			sSQL += " AND DMV2_number = " + FundSqlValue() + ")";
			sSQL += " ORDER BY OrderBy, DMV3_number";

			cboProjects.SelectedIndexChanged -= cboProject_SelectedIndexChanged;

			cboProjects.DataSource = DataAccess.GetDataTable(sSQL);
			cboProjects.DisplayMember = "DMV3_number";
			cboProjects.ValueMember = "DMV3_number";
			cboProjects.SelectedIndex = 0;

			cboProjects.SelectedIndexChanged += cboProject_SelectedIndexChanged;
		}

		/// <summary>
		/// Same list as FillProjectAllAccess, narrowed to transactions linked in ATSC_KEYS to the
		/// submitter's group.
		/// </summary>
		private void FillProjectByGroup()
		{
			string sSQL = "SELECT 'All Projects' AS DMV3_number, 0 AS OrderBy";
			sSQL += " UNION ALL";
			sSQL += " SELECT DMV3_number, 1 AS OrderBy FROM DIM3_VALS";
			sSQL += $" WHERE DMV3_year = {FiscalYear}";
			sSQL += " AND DMV3_number IN";
			sSQL += " (SELECT DISTINCT DMV3_number";
			sSQL += " FROM ACCT_TRANS a, ATSC_KEYS k";
			sSQL += " WHERE a.ACTR_autoinc_key = k.ACTR_autoinc_key";
			sSQL += $" AND ACTR_year = {FiscalYear}";
			sSQL += " AND DMV2_number = " + FundSqlValue();
			sSQL += $" AND k.Grp_autoinc_key = {SubmitterGroupId})";
			sSQL += " ORDER BY OrderBy, DMV3_number";

			cboProjects.SelectedIndexChanged -= cboProject_SelectedIndexChanged;

			cboProjects.DataSource = DataAccess.GetDataTable(sSQL);
			cboProjects.DisplayMember = "DMV3_number";
			cboProjects.ValueMember = "DMV3_number";
			cboProjects.SelectedIndex = 0;

			cboProjects.SelectedIndexChanged += cboProject_SelectedIndexChanged;
		}

		/// <summary>
		/// Same as FillProjectByGroup but keyed on the submitter's PASS key instead of the group.
		/// </summary>
		private void FillProjectByUser()
		{
			string sSQL = "SELECT 'All Projects' AS DMV3_number, 0 AS OrderBy";
			sSQL += " UNION ALL";
			sSQL += " SELECT DMV3_number, 1 AS OrderBy FROM DIM3_VALS";
			sSQL += $" WHERE DMV3_year = {FiscalYear}";
			sSQL += " AND DMV3_number IN";
			sSQL += " (SELECT DISTINCT DMV3_number";
			sSQL += " FROM ACCT_TRANS a, ATSC_KEYS k";
			sSQL += " WHERE a.ACTR_autoinc_key = k.ACTR_autoinc_key";
			sSQL += $" AND ACTR_year = {FiscalYear}";
			sSQL += " AND DMV2_number = " + FundSqlValue();
			sSQL += $" AND k.PASS_autoinc_key = {SubmitterId})";
			sSQL += " ORDER BY OrderBy, DMV3_number";

			cboProjects.SelectedIndexChanged -= cboProject_SelectedIndexChanged;

			cboProjects.DataSource = DataAccess.GetDataTable(sSQL);
			cboProjects.DisplayMember = "DMV3_number";
			cboProjects.ValueMember = "DMV3_number";
			cboProjects.SelectedIndex = 0;

			cboProjects.SelectedIndexChanged += cboProject_SelectedIndexChanged;
		}

		/// <summary>
		/// Loads both grids from the full budget list of the year and fund. The source table keeps
		/// only lines with a balance above zero, the lines that can give money. The target table
		/// keeps every line of the fund and is filtered to the chosen project. Each amount is
		/// carried twice: as currency text for display and unformatted for sums and transfer
		/// arithmetic.
		/// </summary>
		private void FillUserAllFundsGrid()
		{
			// For All Projects the filter is a string comparison that lets through every Prj
			// sorting at or after '000'; otherwise only the chosen project's rows show.
			var projectFilter = cboProjects.Text == "All Projects" ? "(Prj >= '000')" : "Prj = '" + cboProjects.Text + "'";

			// Handlers are detached while rebinding and clearing the selection, so no SelChange
			// fires partway through a load.
			GridSource.SelChange -= GridSource_SelChange;
			GridTarget.SelChange -= GridTarget_SelChange;

			try
			{
				using (BudgetBLL bll = new (Logger, DataAccess, FiscalYear))
				{
					var sourceDt = bll.Fill(FiscalYear, Fund)
						.Where(o => o.BudgetBalance > 0 && o.DMV2_number == Fund).OrderBy(o => o.BUDG_descr)
						.Select(o => new { o.BUDG_descr, o.DMV1_number, o.DMV2_number, o.DMV3_number, o.DMV4_number, o.DMV5_number, o.DMV6_number, o.DMV7_number, o.DMV8_number, o.DMV9_number, BudgetAmount = string.Format("{0:C}", Convert.ToDecimal(o.BUDG_amount)), Encumbered = string.Format("{0:C}", Convert.ToDecimal(o.BUDG_encamt)), Expended = string.Format("{0:C}", Convert.ToDecimal(o.BUDG_waramt)), ReqAmount = string.Format("{0:C}", Convert.ToDecimal(o.BUDG_reqamt)), Balance = string.Format("{0:C}", Convert.ToDecimal(o.BudgetBalance)), o.Id, unformattedBalance = o.BudgetBalance, unformattedBudgetAmount = o.BUDG_amount, unformattedReqAmount = o.BUDG_reqamt, unformattedEncumbered = o.BUDG_encamt, unformattedExpended = o.BUDG_waramt, BudgeCode = o.BudgetCode }).ToDataTable();

					GridSource.BeginUpdate();
					GridSource.DataSource = sourceDt;
				}

				// A second BudgetBLL loads the same data again for the target table.
				using (BudgetBLL bll = new (Logger, DataAccess, FiscalYear))
				{
					var targetDt = bll.Fill(FiscalYear, Fund).Where(o => o.DMV2_number == Fund).OrderBy(o => o.BUDG_descr)
						.Select(o => new { o.BUDG_descr, o.DMV1_number, o.DMV2_number, o.DMV3_number, o.DMV4_number, o.DMV5_number, o.DMV6_number, o.DMV7_number, o.DMV8_number, o.DMV9_number, BudgetAmount = string.Format("{0:C}", Convert.ToDecimal(o.BUDG_amount)), Encumbered = string.Format("{0:C}", Convert.ToDecimal(o.BUDG_encamt)), Expended = string.Format("{0:C}", Convert.ToDecimal(o.BUDG_waramt)), ReqAmount = string.Format("{0:C}", Convert.ToDecimal(o.BUDG_reqamt)), Balance = string.Format("{0:C}", Convert.ToDecimal(o.BudgetBalance)), o.Id, unformattedBalance = o.BudgetBalance, unformattedBudgetAmount = o.BUDG_amount, unformattedReqAmount = o.BUDG_reqamt, unformattedEncumbered = o.BUDG_encamt, unformattedExpended = o.BUDG_waramt, BudgeCode = o.BudgetCode }).ToDataTable();
					// The filter sits on the table's default view, so the grid shows only the
					// project's rows while the table still holds the whole fund.
					targetDt.DefaultView.RowFilter = projectFilter;

					GridTarget.BeginUpdate();
					GridTarget.DataSource = targetDt;
					// Project totals sum only rows that pass the filter, while the fund totals
					// below pass an empty filter and sum every row. For example, with lines of 100
					// in project 200 and 50 in project 300 and project 200 selected, the project
					// budget is 100 and the fund budget is 150.
					lblProjectBudgetTotal.Text = string.Format("{0:C}", targetDt.Compute("SUM([unformattedBudgetAmount])", targetDt.DefaultView.RowFilter));
					lblProjectEncumberedTotal.Text = string.Format("{0:C}", targetDt.Compute("SUM([unformattedEncumbered])", targetDt.DefaultView.RowFilter));
					lblProjectExpenseTotal.Text = string.Format("{0:C}", targetDt.Compute("SUM([unformattedExpended])", targetDt.DefaultView.RowFilter));
					lblProjectRequisitionedTotal.Text = string.Format("{0:C}", targetDt.Compute("SUM([unformattedReqAmount])", targetDt.DefaultView.RowFilter));
					lblProjectBudgetBalance.Text = string.Format("{0:C}", targetDt.Compute("SUM([unformattedBalance])", targetDt.DefaultView.RowFilter));

					lblFundBudgetTotal.Text = string.Format("{0:C}", targetDt.Compute("SUM([unformattedBudgetAmount])", string.Empty));
					lblFundEncumberedTotal.Text = string.Format("{0:C}", targetDt.Compute("SUM([unformattedEncumbered])", string.Empty));
					lblFundExpenseTotal.Text = string.Format("{0:C}", targetDt.Compute("SUM([unformattedExpended])", string.Empty));
					lblFundRequisitionedTotal.Text = string.Format("{0:C}", targetDt.Compute("SUM([unformattedReqAmount])", string.Empty));
					lblFundBudgetBalance.Text = string.Format("{0:C}", targetDt.Compute("SUM([unformattedBalance])", string.Empty));
				}

				FormatGrid();
				GridSource.EndUpdate();
				GridTarget.EndUpdate();
				// Row -1 leaves both grids with no current row after a reload, so the user has to
				// pick lines again.
				GridSource.Row = -1;
				GridTarget.Row = -1;

				GridSource.SelChange += GridSource_SelChange;
				GridTarget.SelChange += GridTarget_SelChange;
			}
			catch (Exception ex)
			{
                // On failure the error is logged and shown, and both grids' updates are ended so
                // they paint again.
                Logger.Here().Error(ex, "FillUserGrid(): Error loading budget information.");
                MessageBox.Show($"FillUserGrid(): Error loading budget information: {ex.Message}");
				GridSource.EndUpdate(); GridTarget.EndUpdate();
			}
		}

		/// <summary>
		/// Same steps as FillUserAllFundsGrid, but both tables come from FillByGroup for the
		/// submitter's group.
		/// </summary>
		private void FillUserByGroup()
		{
			var projectFilter = cboProjects.Text == "All Projects" ? "(Prj >= '000')" : "Prj = '" + cboProjects.Text + "'";

			GridSource.SelChange -= GridSource_SelChange;
			GridTarget.SelChange -= GridTarget_SelChange;

			try
			{
				using (BudgetBLL bll = new(Logger, DataAccess, FiscalYear))
				{
					var sourceDt = bll.FillByGroup(FiscalYear, Fund, SubmitterGroupId)
						.Where(o => o.BudgetBalance > 0 && o.DMV2_number == Fund).OrderBy(o => o.BUDG_descr)
						.Select(o => new { o.BUDG_descr, o.DMV1_number, o.DMV2_number, o.DMV3_number, o.DMV4_number, o.DMV5_number, o.DMV6_number, o.DMV7_number, o.DMV8_number, o.DMV9_number, BudgetAmount = string.Format("{0:C}", Convert.ToDecimal(o.BUDG_amount)), Encumbered = string.Format("{0:C}", Convert.ToDecimal(o.BUDG_encamt)), Expended = string.Format("{0:C}", Convert.ToDecimal(o.BUDG_waramt)), ReqAmount = string.Format("{0:C}", Convert.ToDecimal(o.BUDG_reqamt)), Balance = string.Format("{0:C}", Convert.ToDecimal(o.BudgetBalance)), o.Id, unformattedBalance = o.BudgetBalance, unformattedBudgetAmount = o.BUDG_amount, unformattedReqAmount = o.BUDG_reqamt, unformattedEncumbered = o.BUDG_encamt, unformattedExpended = o.BUDG_waramt, BudgeCode = o.BudgetCode }).ToDataTable();

					GridSource.BeginUpdate();
					GridSource.DataSource = sourceDt;
				}

				using (BudgetBLL bll = new(Logger, DataAccess, FiscalYear))
				{
					var targetDt = bll.FillByGroup(FiscalYear, Fund, SubmitterGroupId).Where(o => o.DMV2_number == Fund).OrderBy(o => o.BUDG_descr)
						.Select(o => new { o.BUDG_descr, o.DMV1_number, o.DMV2_number, o.DMV3_number, o.DMV4_number, o.DMV5_number, o.DMV6_number, o.DMV7_number, o.DMV8_number, o.DMV9_number, BudgetAmount = string.Format("{0:C}", Convert.ToDecimal(o.BUDG_amount)), Encumbered = string.Format("{0:C}", Convert.ToDecimal(o.BUDG_encamt)), Expended = string.Format("{0:C}", Convert.ToDecimal(o.BUDG_waramt)), ReqAmount = string.Format("{0:C}", Convert.ToDecimal(o.BUDG_reqamt)), Balance = string.Format("{0:C}", Convert.ToDecimal(o.BudgetBalance)), o.Id, unformattedBalance = o.BudgetBalance, unformattedBudgetAmount = o.BUDG_amount, unformattedReqAmount = o.BUDG_reqamt, unformattedEncumbered = o.BUDG_encamt, unformattedExpended = o.BUDG_waramt, BudgeCode = o.BudgetCode }).ToDataTable();
					targetDt.DefaultView.RowFilter = projectFilter;

					GridTarget.BeginUpdate();
					GridTarget.DataSource = targetDt;
					lblProjectBudgetTotal.Text = string.Format("{0:C}", targetDt.Compute("SUM([unformattedBudgetAmount])", targetDt.DefaultView.RowFilter));
					lblProjectEncumberedTotal.Text = string.Format("{0:C}", targetDt.Compute("SUM([unformattedEncumbered])", targetDt.DefaultView.RowFilter));
					lblProjectExpenseTotal.Text = string.Format("{0:C}", targetDt.Compute("SUM([unformattedExpended])", targetDt.DefaultView.RowFilter));
					lblProjectRequisitionedTotal.Text = string.Format("{0:C}", targetDt.Compute("SUM([unformattedReqAmount])", targetDt.DefaultView.RowFilter));
					lblProjectBudgetBalance.Text = string.Format("{0:C}", targetDt.Compute("SUM([unformattedBalance])", targetDt.DefaultView.RowFilter));

					lblFundBudgetTotal.Text = string.Format("{0:C}", targetDt.Compute("SUM([unformattedBudgetAmount])", string.Empty));
					lblFundEncumberedTotal.Text = string.Format("{0:C}", targetDt.Compute("SUM([unformattedEncumbered])", string.Empty));
					lblFundExpenseTotal.Text = string.Format("{0:C}", targetDt.Compute("SUM([unformattedExpended])", string.Empty));
					lblFundRequisitionedTotal.Text = string.Format("{0:C}", targetDt.Compute("SUM([unformattedReqAmount])", string.Empty));
					lblFundBudgetBalance.Text = string.Format("{0:C}", targetDt.Compute("SUM([unformattedBalance])", string.Empty));
				}

				FormatGrid();
				GridSource.EndUpdate();
				GridTarget.EndUpdate();
				GridSource.Row = -1;
				GridTarget.Row = -1;

				GridSource.SelChange += GridSource_SelChange;
				GridTarget.SelChange += GridTarget_SelChange;
			}
			catch (Exception ex)
			{
                Logger.Here().Error(ex, "FillUserGrid(): Error loading budget information.");
                MessageBox.Show($"FillUserGrid(): Error loading budget information: {ex.Message}");
				GridSource.EndUpdate(); GridTarget.EndUpdate();
			}
		}

		/// <summary>
		/// Same steps for one submitter through FillByUser. Unlike the other two fills, neither
		/// table is sorted by description, so rows keep the order FillByUser returns.
		/// </summary>
		private void FillUserGrid()
		{
			var projectFilter = cboProjects.Text == "All Projects" ? "(Prj >= '000')" : "Prj = '" + cboProjects.Text + "'";

			GridSource.SelChange -= GridSource_SelChange;
			GridTarget.SelChange -= GridTarget_SelChange;

			try
			{
				using (BudgetBLL bll = new(Logger, DataAccess, FiscalYear))
				{
					var sourceDt = bll.FillByUser(FiscalYear, Fund, SubmitterId)
						.Where(o => o.BudgetBalance > 0 && o.DMV2_number == Fund)
						.Select(o => new { o.BUDG_descr, o.DMV1_number, o.DMV2_number, o.DMV3_number, o.DMV4_number, o.DMV5_number, o.DMV6_number, o.DMV7_number, o.DMV8_number, o.DMV9_number, BudgetAmount = string.Format("{0:C}", Convert.ToDecimal(o.BUDG_amount)), Encumbered = string.Format("{0:C}", Convert.ToDecimal(o.BUDG_encamt)), Expended = string.Format("{0:C}", Convert.ToDecimal(o.BUDG_waramt)), ReqAmount = string.Format("{0:C}", Convert.ToDecimal(o.BUDG_reqamt)), Balance = string.Format("{0:C}", Convert.ToDecimal(o.BudgetBalance)), o.Id, unformattedBalance = o.BudgetBalance, unformattedBudgetAmount = o.BUDG_amount, unformattedReqAmount = o.BUDG_reqamt, unformattedEncumbered = o.BUDG_encamt, unformattedExpended = o.BUDG_waramt, BudgeCode = o.BudgetCode }).ToDataTable();

					GridSource.BeginUpdate();
					GridSource.DataSource = sourceDt;
				}

				using (BudgetBLL bll = new(Logger, DataAccess, FiscalYear))
				{
					var targetDt = bll.FillByUser(FiscalYear, Fund, SubmitterId).Where(o => o.DMV2_number == Fund)
						.Select(o => new { o.BUDG_descr, o.DMV1_number, o.DMV2_number, o.DMV3_number, o.DMV4_number, o.DMV5_number, o.DMV6_number, o.DMV7_number, o.DMV8_number, o.DMV9_number, BudgetAmount = string.Format("{0:C}", Convert.ToDecimal(o.BUDG_amount)), Encumbered = string.Format("{0:C}", Convert.ToDecimal(o.BUDG_encamt)), Expended = string.Format("{0:C}", Convert.ToDecimal(o.BUDG_waramt)), ReqAmount = string.Format("{0:C}", Convert.ToDecimal(o.BUDG_reqamt)), Balance = string.Format("{0:C}", Convert.ToDecimal(o.BudgetBalance)), o.Id, unformattedBalance = o.BudgetBalance, unformattedBudgetAmount = o.BUDG_amount, unformattedReqAmount = o.BUDG_reqamt, unformattedEncumbered = o.BUDG_encamt, unformattedExpended = o.BUDG_waramt, BudgeCode = o.BudgetCode }).ToDataTable();
					targetDt.DefaultView.RowFilter = projectFilter;

					GridTarget.BeginUpdate();
					GridTarget.DataSource = targetDt;
					lblProjectBudgetTotal.Text = string.Format("{0:C}", targetDt.Compute("SUM([unformattedBudgetAmount])", targetDt.DefaultView.RowFilter));
					lblProjectEncumberedTotal.Text = string.Format("{0:C}", targetDt.Compute("SUM([unformattedEncumbered])", targetDt.DefaultView.RowFilter));
					lblProjectExpenseTotal.Text = string.Format("{0:C}", targetDt.Compute("SUM([unformattedExpended])", targetDt.DefaultView.RowFilter));
					lblProjectRequisitionedTotal.Text = string.Format("{0:C}", targetDt.Compute("SUM([unformattedReqAmount])", targetDt.DefaultView.RowFilter));
					lblProjectBudgetBalance.Text = string.Format("{0:C}", targetDt.Compute("SUM([unformattedBalance])", targetDt.DefaultView.RowFilter));

					lblFundBudgetTotal.Text = string.Format("{0:C}", targetDt.Compute("SUM([unformattedBudgetAmount])", string.Empty));
					lblFundEncumberedTotal.Text = string.Format("{0:C}", targetDt.Compute("SUM([unformattedEncumbered])", string.Empty));
					lblFundExpenseTotal.Text = string.Format("{0:C}", targetDt.Compute("SUM([unformattedExpended])", string.Empty));
					lblFundRequisitionedTotal.Text = string.Format("{0:C}", targetDt.Compute("SUM([unformattedReqAmount])", string.Empty));
					lblFundBudgetBalance.Text = string.Format("{0:C}", targetDt.Compute("SUM([unformattedBalance])", string.Empty));
				}

				FormatGrid();
				GridSource.EndUpdate();
				GridTarget.EndUpdate();
				GridSource.Row = -1;
				GridTarget.Row = -1;

				GridSource.SelChange += GridSource_SelChange;
				GridTarget.SelChange += GridTarget_SelChange;
			}
			catch (Exception ex)
			{
                Logger.Here().Error(ex, "FillUserGrid(): Error loading budget information.");
                MessageBox.Show($"FillUserGrid(): Error loading budget information: {ex.Message}");
				GridSource.EndUpdate(); GridTarget.EndUpdate();
			}
		}

		/// <summary>
		/// Reads the reviewer's PASS_SubBudg value: 0 or 1 deny transfers, any value above 1 allows
		/// them, and any other value leaves AllowTransfer at its default of false. Without the
		/// right, the Transfer button is hidden, the amount box is disabled and the title is marked
		/// read-only.
		/// </summary>
		private void FillReviewer()
		{
			using (UsersBLL usersBLL = new(Logger, DataAccess))
			{
				var data = usersBLL.FillUser(PassId);
				if (data.PASS_SubBudg == 0)
				{
					AllowTransfer = false;
				}

				if (data.PASS_SubBudg == 1)
				{
					AllowTransfer = false;
				}

				if (data.PASS_SubBudg > 1)
				{
					AllowTransfer = true;
				}

				btnTransfer.Visible = AllowTransfer;
				txtTransferAmount.Enabled = AllowTransfer;

				// THIS IS IF THE USER DOESN'T HAVE TRANSFER RIGHTS
				if (!AllowTransfer)
				{
					Text = $" Adjust Budget Amounts - Read-Only";
				}
			}
		}

		/// <summary>
		/// The submitter box holds just this one submitter's full name, selected.
		/// </summary>
		private void FillSubmitter()
		{
			using (UsersBLL usersBLL = new (Logger, DataAccess))
			{
				var data = usersBLL.FillUser(SubmitterId);

				cboSubmitter.Items.Clear();
				cboSubmitter.Items.Add(data.FullName);
				cboSubmitter.SelectedIndex = 0;
			}
		}

		private void SetBudgetedColumns(C1FlexGrid grid)
		{
			var colorCs = GridSource.Styles.Add("csBudgeted");
			colorCs.BackColor = Color.FromArgb(BudgetColor);

			using (AccountsBLL acctDimsBLL = new (Logger, DataAccess))
			{
				var list = acctDimsBLL.GetAccountDims(FiscalYear);
				foreach (var item in list)
				{
					grid.Cols["Year"].Style =
					grid.Cols["Fund"].Style =
					grid.Cols["Prj"].Style =
					grid.Cols["Func"].Style =
					grid.Cols["Obj"].Style = colorCs;

					if (item.ADIM_Col_Number == 6 && item.ADIM_Bused_YN == -1)
					{
						grid.Cols["Pgm"].Style = colorCs;
					}
					if (item.ADIM_Col_Number == 7 && item.ADIM_Bused_YN == -1)
					{
						grid.Cols["Subj"].Style = colorCs;
					}
					if (item.ADIM_Col_Number == 8 && item.ADIM_Bused_YN == -1)
					{
						grid.Cols["Job"].Style = colorCs;
					}
					if (item.ADIM_Col_Number == 9 && item.ADIM_Bused_YN == -1)
					{
						grid.Cols["Site"].Style = colorCs;
					}
				}
			}
		}

		private void ShowDimensions(bool value)
		{
			GridSource.Cols[1].Visible = !value;
			for (int i = 2; i <= 10; i++)
			{
				GridSource.Cols[i].Visible = value;
			}

			GridTarget.Cols[1].Visible = !value;
			for (int i = 2; i <= 10; i++)
			{
				GridTarget.Cols[i].Visible = value;
			}
		}

		/// <summary>
		/// Moves transferAmount from the source line's budget to the target line's. The checks run
		/// in order: both rows picked, different BudgKey values, and an amount from 0 up to the
		/// source balance. Only then are the stored amounts written, the grid rows updated and an
		/// audit entry added.
		/// </summary>
		private void TransferBudget()
		{
			int sourceRow = GridSource.Selection.TopRow;
			int targetRow = GridTarget.Selection.TopRow;

			// A negative TopRow means nothing is selected at all and returns with no message; a
			// header row (0) gets the warning below instead.
			if (sourceRow < 0 || targetRow < 0)
			{
				return;
			}

			var sourceRow2 = GridSource.Rows[GridSource.Row];
			var targetRow2 = GridTarget.Rows[GridTarget.Row];

			// CHECK TO SEE IF THEY'RE THE SAME -- USER ERROR
			int sourceBudKey;
			int targetBudKey;
			try
			{
				if (targetRow < 1 || sourceRow < 1)
				{
					MessageBox.Show("Please Select A Target Or Source Budget Code To Continue.", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}

				sourceBudKey = int.Parse(sourceRow2["BudgKey"].ToString());
				targetBudKey = int.Parse(targetRow2["BudgKey"].ToString());
				if (sourceBudKey == targetBudKey)
				{
					MessageBox.Show("You can't transfer money one account to the same account. Please try again.");
					return;
				}

				// Empty text counts as 0 and text such as "$150.00" parses in the current culture.
				// Text that fails to parse throws into the catch below, which shows the error.
				decimal transferAmount = decimal.Parse(string.IsNullOrEmpty(txtTransferAmount.Text) || txtTransferAmount.Text == "" ? "0" : txtTransferAmount.Text, NumberStyles.Currency);
				decimal sourceBalance = decimal.Parse(sourceRow2["unformattedBalance"].ToString());
				decimal sourceBudget = decimal.Parse(sourceRow2["unformattedBudgetAmount"].ToString());
				decimal targetBalance = decimal.Parse(targetRow2["unformattedBalance"].ToString());
				decimal targetBudget = decimal.Parse(targetRow2["unformattedBudgetAmount"].ToString());

				// New budget amounts: with a source budget of 1000, a target budget of 300 and 150
				// moved, these are 850 and 450.
				decimal totalSourceAmt = sourceBudget - transferAmount;
				decimal totalTargetAmt = targetBudget + transferAmount;

				// The limit is the balance, not the budget: with a source balance of 400, 150
				// passes and 500 is refused. Zero passes this check.
				if (transferAmount < 0 || transferAmount > sourceBalance)
				{
					MessageBox.Show("The Maximum Amount You Can Transfer For The Selected Account Is " + this.lblBudgetBalance.Text + "." + Environment.NewLine + Environment.NewLine + "Please Enter A New Amount And Try Again.", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					this.txtTransferAmount.Focus();
					return;
				}

				// OK - ALL GOOD -- DO THE TRANSFER >>
				using (BudgetBLL bll = new(Logger, DataAccess, FiscalYear))
				{
					// Both budget rows are written before any grid cell changes. A failure here
					// jumps to the catch, so the grids keep showing the values from before the
					// transfer; if the target write fails, the source amount is written back.
					bll.EditBudgetAmount(sourceBudKey, totalSourceAmt);
					try
					{
						bll.EditBudgetAmount(targetBudKey, totalTargetAmt);
					}
					catch
					{
						bll.EditBudgetAmount(sourceBudKey, sourceBudget);
						throw;
					}

					// The source balance drops by the amount, so 400 with 150 moved becomes 250,
					// and the target row below rises by the same amount.
					sourceRow2["Balance"] = string.Format("{0:C}", (Convert.ToDecimal(sourceRow2["UnformattedBalance"]) - transferAmount));
					sourceRow2["UnformattedBalance"] = Convert.ToDecimal(sourceRow2["UnformattedBalance"]) - transferAmount;
					sourceRow2["Budgeted"] = string.Format("{0:C}", Convert.ToDecimal(totalSourceAmt));
					sourceRow2["unformattedBudgetAmount"] = totalSourceAmt;

					targetRow2["Balance"] = string.Format("{0:C}", (Convert.ToDecimal(targetRow2["UnformattedBalance"]) + transferAmount));
					targetRow2["Budgeted"] = string.Format("{0:C}", Convert.ToDecimal(totalTargetAmt));
					targetRow2["unformattedBudgetAmount"] = totalTargetAmt;
					targetRow2["UnformattedBalance"] = Convert.ToDecimal(targetRow2["UnformattedBalance"]) + transferAmount;

					// The same budget line can sit in both grids, since the target lists every
					// line of the fund and the source lists its positive ones. These calls find
					// rows by BudgKey and overwrite their values, so a line shows the same numbers
					// wherever it appears.
					UpdateFromBudgetGrid(int.Parse(sourceRow2["BudgKey"].ToString()), totalSourceAmt, Convert.ToDecimal(sourceRow2["UnformattedBalance"]));
					UpdateFromBudgetGrid(int.Parse(targetRow2["BudgKey"].ToString()), totalTargetAmt, Convert.ToDecimal(targetRow2["UnformattedBalance"]));

					// Updates the source line's copy in the target grid; the target line's own row
					// was already changed above.
					UpdateToBudgetGrid(int.Parse(sourceRow2["BudgKey"].ToString()), totalSourceAmt, Convert.ToDecimal(sourceRow2["UnformattedBalance"]));
					this.lblBudgetBalance.Text = string.Format("{0:C}", Convert.ToDecimal(sourceRow2["UnformattedBalance"]));

					DateTime today = DateTime.Now;
					// The audit date is stored as an OLE Automation date, a double that counts
					// days.
					double oaDate = today.ToOADate();

					var trans = new BudgetAuditModel();
					trans.budg_audit_fisyr = FiscalYear;
					trans.Moved_Date = oaDate;
					trans.Moved_In = 5; // TRANSFER
					trans.Frm_Actr_Autoinc_Key = sourceBudKey;
					trans.To_Actr_Autoinc_Key = targetBudKey;
					// Records the user logged in through GlobalVars, not the submitter.
					trans.Pass_Autoinc_key = GlobalVars.UserID;
					trans.Amount_Moved = Math.Abs(transferAmount); // ONLY ABSOLUTE NUMBER POSTED
					bll.AddBudgetAuditEntry(trans);
				}

				MessageBox.Show("Budget item transferred successfully.", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			catch (System.Exception ex)
			{
                Logger.Here().Error(ex.Message);
                MessageBox.Show($"Error saving transfer, please try again. Error Message: {ex.Message}");
			}
		}

		/// <summary>
		/// Finds the first target row whose BudgKey text equals the key and writes the amount and
		/// balance, as number text and as raw values. It stops at that match and does nothing if no
		/// row matches.
		/// </summary>
		private void UpdateToBudgetGrid(int BudgKey, decimal BudgetAmount, decimal BudgetBalance)
		{
			foreach (Row row in GridTarget.Rows)
			{
				if (row["BudgKey"].ToString() == BudgKey.ToString())
				{
					row["Budgeted"] = string.Format("{0:N}", Convert.ToDecimal(BudgetAmount));
					row["unformattedBudgetAmount"] = BudgetAmount;
					row["Balance"] = string.Format("{0:N}", Convert.ToDecimal(BudgetBalance));
					row["unformattedBalance"] = BudgetBalance;
					return;
				}
			}
		}

		/// <summary>
		/// Same as UpdateToBudgetGrid, applied to the source grid.
		/// </summary>
		private void UpdateFromBudgetGrid(int BudgKey, decimal BudgetAmount, decimal BudgetBalance)
		{
			foreach (Row row in GridSource.Rows)
			{
				if (row["BudgKey"].ToString() == BudgKey.ToString())
				{
					row["Budgeted"] = string.Format("{0:N}", Convert.ToDecimal(BudgetAmount));
					row["unformattedBudgetAmount"] = BudgetAmount;
					row["Balance"] = string.Format("{0:N}", Convert.ToDecimal(BudgetBalance));
					row["unformattedBalance"] = BudgetBalance;
					return;
				}
			}
		}
        #endregion "Methods"
        private void txtTransferAmount_KeyDown(object sender, KeyEventArgs e)
        {
			// Enter moves focus to Transfer instead of clicking it, which also runs the amount
			// box's Leave formatting first.
			if (e.KeyCode == Keys.Enter && AllowTransfer)
			{
				btnTransfer.Focus();
			}
        }

        private void txtTransferAmount_KeyPress(object? sender, KeyPressEventArgs e)
        {
            // Drops every typed character except control keys, digits, '.', ',' and '$'. The
            // checks below also refuse a second '.' or '$' once the text holds one. Text pasted in
            // does not pass through this handler.
            if (!char.IsControl(e.KeyChar)
                 && !char.IsDigit(e.KeyChar)
                 && e.KeyChar != '.' && e.KeyChar != ','
                 && e.KeyChar != '$')
            {
                e.Handled = true;
            }

            // ONLY ALLOW ONE DECIMAL POINT
            if (e.KeyChar == '.'
                 && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }

            if (e.KeyChar == '$'
                 && (sender as TextBox).Text.IndexOf('$') > -1)
            {
                e.Handled = true;
            }
        }

        private void txtTransferAmount_Leave(object? sender, EventArgs e)
        {
			// Reformats the amount as currency in the current culture when focus leaves. Empty
			// text becomes "0" and then $0.00, "1234.5" becomes $1,234.50 under a US culture, and
			// anything that fails to parse, such as a lone "$", falls back to zero.
			try
			{
				(sender as TextBox).Text = (sender as TextBox).Text == "" ? "0" : (sender as TextBox).Text;
				(sender as TextBox).Text = string.Format("{0:C}", decimal.Parse((sender as TextBox).Text, NumberStyles.Currency));
			}
			catch (System.Exception)
			{

                (sender as TextBox).Text = string.Format("{0:C}", Convert.ToDecimal("0"));
            }
        }

        private void AdjustBudgetForm_Load(object sender, EventArgs e)
        {
			// Forces the design size and centres the form before recording originalFormSize, so
			// the control positions captured next are relative to that size.
			Size = new Size(1100, 743);
			CenterToScreen();
			TopMost = false;

			originalFormSize = new Rectangle(Location.X, Location.Y, 1100, 743);

			// Store every control and it's relationship to the form borders (at design-time, e.g. not maximized)
			// in an object list for advanced resizing
			CommonFormRoutines.GetOriginalSizeControls(this, l_ControlList);

			// The resize for a smaller monitor is started without awaiting, so the load carries on
			// once that call yields.
			_ = CommonFormRoutines.ResizeFormToSmallerMonitorAsync(this, originalFormSize, l_ControlList);

			// Hooks up the shared resize handling, with ResizeCustom as this form's callback.
			CommonFormRoutines.EnableOptimizedResize(this, originalFormSize, l_ControlList, (form) => ResizeCustom());
        }

		// CLOSE OUT THE OPEN FORM AND SEND THE BACK THE SELECTION >
        private void AdjustBudgetForm_FormClosing(object? sender, FormClosingEventArgs e)
        {
            // Raised only when a listener is attached.
            if (RefreshNeeded != null)
            {
                RefreshNeeded(this, EventArgs.Empty);
            }
        }

        private void GridSource_Click(object? sender, EventArgs e)
        {

        }
    }
}
