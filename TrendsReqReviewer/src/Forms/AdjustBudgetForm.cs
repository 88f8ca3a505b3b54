/*
 * Lets a reviewer move budget amount from one account row to another within one fiscal year and
 * fund. The constructor reads the reviewer's rights, fills the fund and project lists, then loads
 * two grids in one of three scopes chosen by the submitter's all-accounts flag, group id and id.
 * The source grid lists rows with a positive balance; the target grid lists every row, narrowed by
 * the chosen project. Picking a row in each grid fills the code labels and the balance. Transfer
 * then writes both new budget amounts, updates the grid rows in place and adds an audit entry.
 * Changing the fund refills projects and then grids; changing the project refills only the grids.
 */
#region Using Directives

using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Collections.Generic;

using Serilog;
using C1.Win.C1FlexGrid;

using CYBELIO.Trends.Data;
using CYBELIO.Utils;
using CYBELIO.Winforms;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.Enums;
using CYBELIO.Trends.Data.TrendsGlobals;


#endregion

namespace TrendsReqReviewer.Forms
{

	internal partial class AdjustBudgetForm : Form
	{
		#region Private Fields

		/// <summary>
		/// Form bounds captured in Load at the design size, and handed with l_ControlList to the
		/// shared resize routines.
		/// </summary>
		private System.Drawing.Rectangle originalFormSize;
		/// <summary>
		/// Filled by CommonFormRoutines.GetOriginalSizeControls in Load and reused by the resize
		/// routines after that.
		/// </summary>
		private List<ControlItem> l_ControlList = new List<ControlItem>();
		/// <summary>
		/// ARGB value passed to Color.FromArgb for the background of the "csBudgeted" column style
		/// in SetBudgetedColumns.
		/// </summary>
		private int BudgetColor = -16711936;
		/// <summary>
		/// Caption shared by the message boxes on the transfer path.
		/// </summary>
		private readonly string MsgBoxTitle = "Adjust Budget";

		#endregion

		#region Constructor
		/// <summary>
		/// Order matters: InitializeComponent must run first because every later step touches
		/// controls. FillReviewer sets AllowTransfer before any grid is loaded, and the selection
		/// handlers copy AllowTransfer into btnTransfer.Enabled. The fund is held as text, compared
		/// with each row's DMV2_number and put into the project SQL through SqlNumber.
		/// </summary>
		public AdjustBudgetForm(IBusinessLogic businessLogic,
								int passId, 
								int submitterId,
								int submitterGroupId,
								int submitterHasAllAccounts,
								int year, string fund, bool shared)
		{
			InitializeComponent();

			BusinessLogic = businessLogic;
			Logger = businessLogic.Logger;
			DataAccess = businessLogic.DataAccess;
			this.FiscalYear = year;
			this.Fund = fund;
			this.PassId = passId;
			this.AllowSharedBudget = shared;
			this.SubmitterId = submitterId;
			this.SubmitterGroupId = submitterGroupId;
			this.SubmitterHasAllAccounts = submitterHasAllAccounts;
			// Clears the designer's sample codes so no code shows until a row is picked in each
			// grid.
			lblSourceCode.Text = "";
			lblTargetCode.Text = "";

			FillReviewer();
			FillSubmitter();

			// The fund list is bound with its change handler detached, so Fund keeps the value
			// passed in here until the user picks another fund.
			FillFundCombo();
			// The three scope checks are separate. An all-accounts flag of 1 and a group id above
			// zero each run their own fills, and the later fill replaces the earlier grid data.
			// The per-user fill runs only when neither applies and SubmitterId is above 32. If
			// none matches, the project list and grids stay empty.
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

			if (SubmitterId > 32
				&& SubmitterHasAllAccounts == 0
				&& SubmitterGroupId == 0)
			{
				FillProjectByUser();
				FillUserGrid();			
			}


			// SetTheme runs once now and again each time GlobalVars.ThemeChanged is raised later.
			GlobalVars.ThemeChanged += SetTheme;
			SetTheme();
		}


		/// <summary>
		/// Applies the global theme name to the theme controller; any exception is only written to
		/// the console.
		/// </summary>
		private void SetTheme()
		{
			try
			{
				c1ThemeController1.Theme = GlobalVars.ThemeName;
			}
			catch (Exception e)
			{
				Console.WriteLine(e.Message);
			}
		}


		#endregion

		#region #### Perform Actions ####
		private void btnClearNegatives_Click(object sender, EventArgs e)
		{
		}

		private void btnExit_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			Close();

		}

		/// <summary>
		/// The right is checked here as well as in FillReviewer, which hides the button when
		/// AllowTransfer is false.
		/// </summary>
		private void btnTransfer_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (!this.AllowTransfer)
			{
				MessageBox.Show("Transfer access not allowed with current security settings.", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}

			// The button stays disabled for the whole transfer, including while its message boxes
			// are open. TransferBudget reports its own errors from inside its try block, so
			// control returns here to re-enable it.
			btnTransfer.Enabled = false;
			TransferBudget();
			btnTransfer.Enabled = true;
		}


		private void chkShowDimensions_Click(System.Object sender, System.EventArgs e)
		{
		}
		/// <summary>
		/// A project change only re-filters the grids and keeps the project list itself. The same
		/// scope checks as in the constructor pick which grid fill runs, and each fill reads
		/// cboProjects.Text to build its row filter.
		/// </summary>
		private void cboProject_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			if (SubmitterHasAllAccounts == 1)
			{
				FillUserAllFundsGrid();
			}

			if (SubmitterGroupId > 0)
			{
				FillUserByGroup();
			}

			if (this.SubmitterId > 32
				&& SubmitterHasAllAccounts == 0
				&& SubmitterGroupId == 0)
			{
				FillUserGrid();
			}
		}

		/// <summary>
		/// SelectedValue is the ACID_id_number of the chosen fund (the ValueMember set in
		/// FillFundCombo), and its text becomes Fund. Projects are refilled before the grids
		/// because the grid fills read cboProjects.Text, which the project fill resets to "All
		/// Projects".
		/// </summary>
		private void cboFund_SelectedIndexChanged(object sender, EventArgs e)
		{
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

			if (SubmitterId > 32
				&& SubmitterHasAllAccounts == 0
				&& SubmitterGroupId == 0)
			{
				FillProjectByUser();
				FillUserGrid();
			}

		}

		/// <summary>
		/// Raised from FormClosing with empty arguments, whether or not a transfer was made.
		/// </summary>
		public event EventHandler RefreshNeeded;


		#region Resize
		/// <summary>
		/// Layout is suspended for the length of a user drag-resize and resumed in OnResizeEnd, so
		/// controls are laid out once at the end.
		/// </summary>
		protected override void OnResizeBegin(EventArgs e)
		{
			SuspendLayout();
			base.OnResizeBegin(e);
		}

		protected override void OnResizeEnd(EventArgs e)
		{
			ResumeLayout();
			base.OnResizeEnd(e);
		}


		private void ResizeCustom()
		{

		}

		#endregion


		#endregion

		#region #### Private functions ####
		/// <summary>
		/// Runs when the source selection changes; row 0 is the header, so only data rows are
		/// handled. The marker image in column 0 is cleared from every row and set on the selected
		/// one, the row's balance goes to lblBudgetBalance, and lblSourceCode gets a dash-joined
		/// account string. Transfer is enabled from AllowTransfer unless the row's BudgetCode
		/// equals lblTargetCode.Text.
		/// </summary>
		private void GridSource_SelChange(object sender, EventArgs e)
		{
			//Get a reference to the highlighted row
			int rowIndex = GridSource.Selection.TopRow;

			try
			{
				//Make sure it's not the ColumnHeaders row (the row index of zero)
				if (rowIndex > 0)
				{
					//Get a reference to the selected row
					Row selectedRow = GridSource.Rows[rowIndex];
					// Removing the image from every row first leaves the marker on exactly one
					// row, the selected one.
					foreach (Row row in GridSource.Rows)
					{
						GridSource.SetCellImage(row.Index, 0, null);
					}
					var cellStyle = GridSource.Styles.Add("From");
					cellStyle.Display = DisplayEnum.Both;
					cellStyle.ImageAlign = ImageAlignEnum.Scale;
					GridSource.SetCellStyle(rowIndex, 0, cellStyle);
					GridSource.SetCellImage(rowIndex, 0, picSource.Image);


					decimal budgetBalance;

					// Balance is the currency-formatted text column. NumberStyles.Currency lets
					// "$1,234.50" parse to 1234.50 under an en-US culture, and an empty cell is
					// read as 0.
					budgetBalance = decimal.Parse(string.IsNullOrEmpty(selectedRow["Balance"].ToString()) || selectedRow["Balance"].ToString() == "" ? "0" : selectedRow["Balance"].ToString(), System.Globalization.NumberStyles.Currency);
					string budgetBalanceFormatted = string.Format("{0:C}", budgetBalance);         // convert to string ("C"urrency format)
					// Tag keeps the plain decimal text, while Text holds the currency form shown
					// to the user.
					lblBudgetBalance.Tag = budgetBalance.ToString();
					lblBudgetBalance.Text = budgetBalanceFormatted;


					lblSourceCode.Text = string.IsNullOrEmpty(selectedRow["BudgetCode"].ToString()) ? "" : selectedRow["BudgetCode"].ToString();
					// Resets the amount for each new source row, so an amount typed for another
					// account is not carried over.
					txtTransferAmount.Text = "0.00";

					// When this row's BudgetCode equals the text in lblTargetCode, Transfer is
					// disabled and the method stops. lblSourceCode then keeps the raw BudgetCode,
					// and focus does not move to the amount box.
					if (selectedRow["BudgetCode"].ToString() == lblTargetCode.Text)
					{
						btnTransfer.Enabled = false;
						return;
					}

					string lblSource = "";

					//format account strings
					for (int i = 1; i <= 9; i++)
					{
						// The switch joins the nine segments in order, adding a dash after a
						// segment only when the next segment is non-empty. Example: Year Y, Fund
						// 10, Prj 200, Func 3000, Obj 400, with Pgm, Subj, Job and Site empty,
						// gives "Y-10-200-3000-400". Case 5 adds 400 with no dash because Pgm is
						// empty, and cases 6 to 9 add empty text.
						switch (i)
						{
							case 1:
								// Year is always followed by a dash, even when Fund and every
								// later segment are empty.
								lblSource = selectedRow["Year"].ToString() + "-";
								break;
							case 2:
								lblSource += selectedRow["Prj"].ToString() == "" ? selectedRow["Fund"].ToString() : selectedRow["Fund"].ToString() + "-";
								break;
							case 3:
								lblSource += selectedRow["Func"].ToString() == "" ? selectedRow["Prj"].ToString() : selectedRow["Prj"].ToString() + "-";
								break;
							case 4:
								lblSource += selectedRow["Obj"].ToString() == "" ? selectedRow["Func"].ToString() : selectedRow["Func"].ToString() + "-";
								break;
							case 5:
								lblSource += selectedRow["Pgm"].ToString() == "" ? selectedRow["Obj"].ToString() : selectedRow["Obj"].ToString() + "-";
								break;
							case 6:
								lblSource += selectedRow["Subj"].ToString() == "" ? selectedRow["Pgm"].ToString() : selectedRow["Pgm"].ToString() + "-";
								break;
							case 7:
								lblSource += selectedRow["Job"].ToString() == "" ? selectedRow["Subj"].ToString() : selectedRow["Subj"].ToString() + "-";
								break;
							case 8:
								lblSource += selectedRow["Site"].ToString() == "" ? selectedRow["Job"].ToString() : selectedRow["Job"].ToString() + "-";
								break;
							case 9:
								lblSource += selectedRow["Site"].ToString();
								break;
						}

					}
					// A row with an empty BudgetCode ends with a blank label, whatever the joined
					// segments hold.
					lblSourceCode.Text = string.IsNullOrEmpty(selectedRow["BudgetCode"].ToString()) ? "" : lblSource;



					// Focus and select-all make the next keystrokes replace the "0.00" set above.
					btnTransfer.Enabled = AllowTransfer;
					txtTransferAmount.Focus();
					txtTransferAmount.SelectAll();
				}
			}
			catch (Exception ex)
			{
				// Exceptions are logged by message only; labels and the button keep whatever state
				// was reached before the throw.
				Logger.Here().Error(ex.Message);

			}

		}

		/// <summary>
		/// Re-runs the red marking of negative balances after the user sorts the target grid.
		/// </summary>
		private void GridTarget_AfterSort(object sender, SortColEventArgs e)
		{

			SetNegative();
		}


		/// <summary>
		/// Mirror of GridSource_SelChange for the target grid, with picTarget as the marker and
		/// lblTargetCode as the label. It does not touch lblBudgetBalance or the amount text. When
		/// this row's BudgetCode equals lblSourceCode.Text, Transfer is disabled and lblTargetCode
		/// keeps the raw code.
		/// </summary>
		private void GridTarget_SelChange(object sender, EventArgs e)
		{
			//Get a reference to the highlighted row
			int rowIndex = GridTarget.Selection.TopRow;

			try
			{
				//Make sure it's not the ColumnHeaders row (the row index of zero)
				if (rowIndex > 0)
				{
					//Get a reference to the selected row
					Row selectedRow = GridTarget.Rows[rowIndex];
					// Clearing every row first leaves the target marker on the selected row only.
					foreach (Row row in GridTarget.Rows)
					{
						GridTarget.SetCellImage(row.Index, 0, null);
					}
					CellStyle cellStyle = GridTarget.Styles.Add("To");
					cellStyle.Display = DisplayEnum.Both;
					cellStyle.ImageAlign = ImageAlignEnum.Scale;
					GridTarget.SetCellStyle(rowIndex, 0, cellStyle);
					GridTarget.SetCellImage(rowIndex, 0, picTarget.Image);

					lblTargetCode.Text = string.IsNullOrEmpty(selectedRow["BudgetCode"].ToString()) ? "" : selectedRow["BudgetCode"].ToString();

					if (selectedRow["BudgetCode"].ToString() == lblSourceCode.Text)
					{
						btnTransfer.Enabled = false;
						return;
					}

					string lblTarget = "";
					//format account strings
					for (int i = 1; i <= 9; i++)
					{
						switch (i)
						{
							case 1:
								lblTarget = selectedRow["Year"].ToString() + "-";
								break;
							case 2:
								lblTarget += selectedRow["Prj"].ToString() == "" ? selectedRow["Fund"].ToString() : selectedRow["Fund"].ToString() + "-";
								break;
							case 3:
								lblTarget += selectedRow["Func"].ToString() == "" ? selectedRow["Prj"].ToString() : selectedRow["Prj"].ToString() + "-";
								break;
							case 4:
								lblTarget += selectedRow["Obj"].ToString() == "" ? selectedRow["Func"].ToString() : selectedRow["Func"].ToString() + "-";
								break;
							case 5:
								lblTarget += selectedRow["Pgm"].ToString() == "" ? selectedRow["Obj"].ToString() : selectedRow["Obj"].ToString() + "-";
								break;
							case 6:
								lblTarget += selectedRow["Subj"].ToString() == "" ? selectedRow["Pgm"].ToString() : selectedRow["Pgm"].ToString() + "-";
								break;
							case 7:
								lblTarget += selectedRow["Job"].ToString() == "" ? selectedRow["Subj"].ToString() : selectedRow["Subj"].ToString() + "-";
								break;
							case 8:
								lblTarget += selectedRow["Site"].ToString() == "" ? selectedRow["Job"].ToString() : selectedRow["Job"].ToString() + "-";
								break;
							case 9:
								lblTarget += selectedRow["Site"].ToString();
								break;
						}
					}

					// A row with an empty BudgetCode leaves the target label blank.
					lblTargetCode.Text = string.IsNullOrEmpty(selectedRow["BudgetCode"].ToString()) ? "" : lblTarget;

					// Focus moves to the amount so it can be typed right after the target is
					// picked.
					btnTransfer.Enabled = AllowTransfer;
					txtTransferAmount.Focus();
					txtTransferAmount.SelectAll();
				}
			}
			catch (Exception ex)
			{
				Logger.Here().Error(ex.Message);
			}
		}

		/// <summary>
		/// Gives both grids the same column layout. It indexes columns 1 to 16 directly, so each
		/// bound table must yield at least 17 grid columns; column 0 carries the row marker images.
		/// All data columns are hidden first, then only the description column 1 and the amount
		/// columns 11 to 15 are shown again. Widths of the hidden columns 2 to 10 still apply when
		/// ShowDimensions reveals them.
		/// </summary>
		private void FormatGrid()
		{
			//Set the cell style
			CellStyle myStyle = GridSource.Styles.Add("Basic");
			// Header cells from column 2 onward get this centered style, while the loop below
			// right-aligns their data.
			myStyle.TextAlign = TextAlignEnum.CenterCenter;

			for (int x = 1; x < GridSource.Cols.Count; x++)
			{
				GridSource.Cols[x].Visible = false;
			}

			//Set the columns width
			GridSource.Cols[1].Width = 350;
			GridSource.Cols[2].Width = 50;
			GridSource.Cols[3].Width = 50;
			GridSource.Cols[4].Width = 50;
			GridSource.Cols[5].Width = 60;
			GridSource.Cols[6].Width = 50;
			GridSource.Cols[7].Width = 50;
			GridSource.Cols[8].Width = 60;
			GridSource.Cols[9].Width = 50;
			GridSource.Cols[10].Width = 50;

			GridSource.Cols[11].Width = 130; //Budget Amount
			GridSource.Cols[12].Width = 125; //Encumbered amt
			GridSource.Cols[13].Width = 125; //Expended amt
			GridSource.Cols[14].Width = 125; //Requisitioned amt
			GridSource.Cols[15].Width = 140; //balance 
			GridSource.Cols[16].Width = 50;


			//Style the header and align all the columns besides column 1
			for (int x = 2; x < GridSource.Cols.Count; x++)
			{
				// Row 0 is the header; column 1, the description, keeps the default header style
				// and alignment.
				GridSource.SetCellStyle(0, x, myStyle);
				GridSource.Cols[x].TextAlign = TextAlignEnum.RightCenter;
			}


			GridSource.Cols[1].Visible = true;
			GridSource.Cols[11].Visible = true;
			GridSource.Cols[12].Visible = true;
			GridSource.Cols[13].Visible = true;
			GridSource.Cols[14].Visible = true;
			GridSource.Cols[15].Visible = true;

			//GRID 2

			//Hide all columns
			for (int x = 1; x < GridTarget.Cols.Count; x++)
			{
				GridTarget.Cols[x].Visible = false;
			}

			//Set the columns width
			GridTarget.Cols[1].Width = 350;
			GridTarget.Cols[2].Width = 50;
			GridTarget.Cols[3].Width = 50;
			GridTarget.Cols[4].Width = 50;
			GridTarget.Cols[5].Width = 60;
			GridTarget.Cols[6].Width = 50;
			GridTarget.Cols[7].Width = 50;
			GridTarget.Cols[8].Width = 60;
			GridTarget.Cols[9].Width = 50;
			GridTarget.Cols[10].Width = 50;

			GridTarget.Cols[11].Width = 130; //Budget Amount
			GridTarget.Cols[12].Width = 125; //Encumbered amt
			GridTarget.Cols[13].Width = 125; //Expended amt
			GridTarget.Cols[14].Width = 125; //Requisitioned amt
			GridTarget.Cols[15].Width = 140; //balance 
			GridTarget.Cols[16].Width = 50;


			//Style the header and align all the columns besides column 1
			for (int x = 2; x < GridTarget.Cols.Count; x++)
			{
				GridTarget.SetCellStyle(0, x, myStyle);
				GridTarget.Cols[x].TextAlign = TextAlignEnum.RightCenter;
			}


			GridTarget.Cols[1].Visible = true;
			GridTarget.Cols[11].Visible = true;
			GridTarget.Cols[12].Visible = true;
			GridTarget.Cols[13].Visible = true;
			GridTarget.Cols[14].Visible = true;
			GridTarget.Cols[15].Visible = true;

			// Marks negative balances once the layout is set; FillUserGrid applies its column
			// colors after this call.
			SetNegative();
		}

		/// <summary>
		/// Scans the data rows of GridTarget only and gives the Balance cell a red background when
		/// unformattedBalance is below zero. Each value is formatted with two decimals and parsed
		/// back: -12.5 becomes "-12.50" and parses to -12.50, so the cell turns red. An empty cell
		/// formats to an empty string, TryParse fails and leaves balance at 0, so that cell is not
		/// marked. The style is never removed here.
		/// </summary>
		private void SetNegative()
		{
			decimal balance;

			CellStyle myStyle = GridSource.Styles.Add("Negative");
			myStyle.BackColor = Color.Red;
			//Loop through the grid's rows
			//Target Grid
			for (int row = 1; row < GridTarget.Rows.Count; row++)
			{

				decimal.TryParse(string.Format("{0:#,##0.00;-#,##0.00}", GridTarget[row, "unformattedBalance"]), out balance);
				if (balance < 0)
				{
					GridTarget.SetCellStyle(row, "Balance", myStyle);
				}

			}

		}

		/// <summary>
		/// Lets only an optional minus sign followed by digits into the SQL text; anything else,
		/// including null or empty, becomes the literal NULL. "120" stays "120", while "12a" and
		/// "1.5" become NULL. "DMV2_number = NULL" matches no rows under standard SQL comparison
		/// rules, so the project list then holds only "All Projects".
		/// </summary>
		private static string SqlNumber(string value)
		{
			return !string.IsNullOrEmpty(value) && Regex.IsMatch(value, @"^-?\d+$") ? value : "NULL";
		}

		private void FillFundCombo()
		{
			// The handler is detached while binding, so setting DataSource does not run
			// cboFund_SelectedIndexChanged, which would overwrite Fund and refill projects and
			// grids.
			cboFund.SelectedIndexChanged -= cboFund_SelectedIndexChanged;
			using (GeneralLookupsBLL genLookups = new GeneralLookupsBLL(Logger, DataAccess))
			{
				// The fund list is requested for FiscalYear.
				cboFund.DataSource = genLookups.GetFundList(DimensionType.Fund, FiscalYear);
				cboFund.DisplayMember = "ToString";
				// This value is what cboFund_SelectedIndexChanged copies into Fund, which is later
				// compared with each budget row's DMV2_number.
				cboFund.ValueMember = "ACID_id_number";
			}
			cboFund.SelectedIndexChanged += cboFund_SelectedIndexChanged;
		}
		/// <summary>
		/// Builds the project list for an all-accounts submitter. The first row is the constant
		/// "All Projects" with OrderBy 0, which sorts it ahead of the real project numbers (OrderBy
		/// 1). The real ones are the fiscal year's projects that appear in ACCT_TRANS for the
		/// current fund. FiscalYear is an int and goes in as is, while Fund passes through
		/// SqlNumber.
		/// </summary>
		private void FillProjectAllAccess()
		{
			string strProjectSQL;
			strProjectSQL = "SELECT 'All Projects' AS DMV3_number, 0 AS OrderBy";
			strProjectSQL = strProjectSQL + " UNION ALL";
			strProjectSQL = strProjectSQL + " SELECT DMV3_number, 1 AS OrderBy FROM DIM3_VALS";
			strProjectSQL = strProjectSQL + string.Format(" WHERE DMV3_year = {0}", this.FiscalYear);
			strProjectSQL = strProjectSQL + " AND DMV3_number IN";
			strProjectSQL = strProjectSQL + " (SELECT DISTINCT DMV3_number";
			strProjectSQL = strProjectSQL + " FROM ACCT_TRANS";
			strProjectSQL = strProjectSQL + string.Format(" WHERE ACTR_year = {0}", this.FiscalYear);
			strProjectSQL = strProjectSQL + " AND DMV2_number = " + SqlNumber(this.Fund) + ")";
			strProjectSQL = strProjectSQL + " ORDER BY OrderBy, DMV3_number";

			// With the handler detached, binding and forcing index 0 do not reload the grids; each
			// caller runs its own grid fill right after.
			cboProjects.SelectedIndexChanged -= cboProject_SelectedIndexChanged;

			cboProjects.DataSource = this.DataAccess.GetDataTable(strProjectSQL, null, 600);
			cboProjects.DisplayMember = "DMV3_number";
			cboProjects.ValueMember = "DMV3_number";
			// Index 0 is the "All Projects" row, which the query returns even when the fund has no
			// projects.
			cboProjects.SelectedIndex = 0;

			cboProjects.SelectedIndexChanged += cboProject_SelectedIndexChanged;
		}

		/// <summary>
		/// Same list as FillProjectAllAccess, limited to projects whose ACCT_TRANS rows are linked
		/// through ATSC_KEYS to the submitter's group key.
		/// </summary>
		private void FillProjectByGroup()
		{
			string strProjectSQL;

			strProjectSQL = "SELECT 'All Projects' AS DMV3_number, 0 AS OrderBy";
			strProjectSQL = strProjectSQL + " UNION ALL";
			strProjectSQL = strProjectSQL + " SELECT DMV3_number, 1 AS OrderBy FROM DIM3_VALS";
			strProjectSQL = strProjectSQL + string.Format(" WHERE DMV3_year = {0}", this.FiscalYear);
			strProjectSQL = strProjectSQL + " AND DMV3_number IN";
			strProjectSQL = strProjectSQL + " (SELECT DISTINCT DMV3_number";
			strProjectSQL = strProjectSQL + " FROM ACCT_TRANS a, ATSC_KEYS k";
			strProjectSQL = strProjectSQL + " WHERE a.ACTR_autoinc_key = k.ACTR_autoinc_key";
			strProjectSQL = strProjectSQL + string.Format(" AND ACTR_year = {0}", this.FiscalYear);
			strProjectSQL = strProjectSQL + " AND DMV2_number = " + SqlNumber(this.Fund);
			strProjectSQL = strProjectSQL + string.Format(" AND k.Grp_autoinc_key = {0})", this.SubmitterGroupId);
			strProjectSQL = strProjectSQL + " ORDER BY OrderBy, DMV3_number";

			cboProjects.SelectedIndexChanged -= cboProject_SelectedIndexChanged;
			cboProjects.DataSource = this.DataAccess.GetDataTable(strProjectSQL, null, 600);
			cboProjects.DisplayMember = "DMV3_number";
			cboProjects.ValueMember = "DMV3_number";
			cboProjects.SelectedIndex = 0;

			cboProjects.SelectedIndexChanged += cboProject_SelectedIndexChanged;
		}

		/// <summary>
		/// Same list again, limited to ACCT_TRANS rows linked through ATSC_KEYS to the submitter's
		/// own key, SubmitterId.
		/// </summary>
		private void FillProjectByUser()
		{
			string strProjectSQL;

			strProjectSQL = "SELECT 'All Projects' AS DMV3_number, 0 AS OrderBy";
			strProjectSQL = strProjectSQL + " UNION ALL";
			strProjectSQL = strProjectSQL + " SELECT DMV3_number, 1 AS OrderBy FROM DIM3_VALS";
			strProjectSQL = strProjectSQL + string.Format(" WHERE DMV3_year = {0}", this.FiscalYear);
			strProjectSQL = strProjectSQL + " AND DMV3_number IN";
			strProjectSQL = strProjectSQL + " (SELECT DISTINCT DMV3_number";
			strProjectSQL = strProjectSQL + " FROM ACCT_TRANS a, ATSC_KEYS k";
			strProjectSQL = strProjectSQL + " WHERE a.ACTR_autoinc_key = k.ACTR_autoinc_key";
			strProjectSQL = strProjectSQL + string.Format(" AND ACTR_year = {0}", this.FiscalYear);
			strProjectSQL = strProjectSQL + " AND DMV2_number = " + SqlNumber(Fund);
			strProjectSQL = strProjectSQL + string.Format(" AND k.PASS_autoinc_key = {0})", this.SubmitterId);
			strProjectSQL = strProjectSQL + " ORDER BY OrderBy, DMV3_number";

			cboProjects.SelectedIndexChanged -= cboProject_SelectedIndexChanged;
			cboProjects.DataSource = this.DataAccess.GetDataTable(strProjectSQL, null, 600);
			cboProjects.DisplayMember = "DMV3_number";
			cboProjects.ValueMember = "DMV3_number";
			cboProjects.SelectedIndex = 0;

			cboProjects.SelectedIndexChanged += cboProject_SelectedIndexChanged;
		}

		/// <summary>
		/// Loads both grids for an all-accounts submitter from two separate budget.Fill calls. The
		/// source keeps rows with a balance above zero; the target keeps every row of the fund and
		/// is narrowed by the project filter. Both drop rows whose BUDG_Shared equals sharedValue.
		/// Project totals sum the target rows that pass the filter, and fund totals sum all target
		/// rows.
		/// </summary>
		private void FillUserAllFundsGrid()
		{
			
			string sFilterText;

			// "All Projects" keeps rows whose Prj compares at or above '000' as a string.
			// Otherwise quotes in the project text are doubled for the filter expression, so O'B
			// becomes 'O''B'.
			sFilterText = cboProjects.Text == "All Projects" ? "(Prj >= '000')" : "Prj = '" + cboProjects.Text.Replace("'", "''") + "'";

			// Selection handlers are detached while data is rebound, so the binding and the row
			// reset below do not update labels or buttons.
			GridSource.SelChange -= GridSource_SelChange;
			GridTarget.SelChange -= GridTarget_SelChange;

			try
			{
				// With shared budgets allowed, rows with BUDG_Shared 1 are dropped; otherwise rows
				// with BUDG_Shared -1 are dropped. Any other value passes in both cases.
				int sharedValue = -1;
				if (this.AllowSharedBudget)
				{
					sharedValue = 1;
				}

				using (BudgetBLL budget = new BudgetBLL(Logger, DataAccess, FiscalYear))
				{
					// Budgeted, Encumbered, Spent, Requisitioned and Balance are currency text for
					// display, and the raw decimal fields are carried alongside them.
					var dt = budget.Fill(FiscalYear, Fund)
								.Where(o => o.BudgetBalance > 0 && o.DMV2_number == Fund)
								.Where(o=> o.BUDG_Shared != sharedValue)
								.OrderBy(o => o.BUDG_descr)
								.Select(o => new
							{
								o.BUDG_descr,
								o.DMV1_number,
								o.DMV2_number,
								o.DMV3_number,
								o.DMV4_number,
								o.DMV5_number,
								o.DMV6_number,
								o.DMV7_number,
								o.DMV8_number,
								o.DMV9_number,
								Budgeted = $"{Convert.ToDecimal(o.BUDG_amount):C}",
								Encumbered = $"{Convert.ToDecimal(o.BUDG_encamt):C}",
								Spent = $"{Convert.ToDecimal(o.BUDG_waramt):C}",
								Requisitioned = $"{Convert.ToDecimal(o.BUDG_reqamt):C}",
								Balance = $"{Convert.ToDecimal(o.BudgetBalance):C}",
								o.Id,
								o.BudgetBalance,
								o.BUDG_amount,
								o.BUDG_reqamt,
								o.BUDG_encamt,
								o.BUDG_waramt,
								o.BudgetCode
							})
							.ToDataTable();


					// BeginUpdate is paired with EndUpdate after FormatGrid, so the grid is not
					// repainted while its columns are still being laid out.
					GridSource.BeginUpdate();
					GridSource.DataSource = dt;
				}

				using (BudgetBLL budget = new BudgetBLL(Logger, DataAccess, FiscalYear))
				{
					var dt = budget.Fill(FiscalYear, Fund)
								.Where(o => o.DMV2_number == Fund)
								.Where (o=> o.BUDG_Shared != sharedValue)
								.OrderBy(o => o.BUDG_descr)
								.Select(o => new
							{
								o.BUDG_descr,
								o.DMV1_number,
								o.DMV2_number,
								o.DMV3_number,
								o.DMV4_number,
								o.DMV5_number,
								o.DMV6_number,
								o.DMV7_number,
								o.DMV8_number,
								o.DMV9_number,
								Budgeted = $"{Convert.ToDecimal(o.BUDG_amount):C}",
								Encumbered = $"{Convert.ToDecimal(o.BUDG_encamt):C}",
								Spent = $"{Convert.ToDecimal(o.BUDG_waramt):C}",

								Requisitioned = $"{Convert.ToDecimal(o.BUDG_reqamt):C}",
								Balance = $"{Convert.ToDecimal(o.BudgetBalance):C}",
								o.Id,
								o.BudgetBalance,
								o.BUDG_amount,
								o.BUDG_reqamt,
								o.BUDG_encamt,
								o.BUDG_waramt,
								o.BudgetCode
							})
							.ToDataTable();


					// A bound DataTable is displayed through its DefaultView, so this filter
					// narrows what the target grid shows.
					dt.DefaultView.RowFilter = sFilterText;

					GridTarget.BeginUpdate();
					GridTarget.DataSource = dt;

					// Compute with the same filter string gives the project totals. For example,
					// rows with balances 100 and -40 in the chosen project show a project balance
					// of 60.
					lblProjectBudgetTotal.Text = $"{dt.Compute("SUM([unformattedBudgetAmount])", dt.DefaultView.RowFilter):C}";
					lblProjectEncumberedTotal.Text = $"{dt.Compute("SUM([unformattedEncumbered])", dt.DefaultView.RowFilter):C}";
					lblProjectExpenseTotal.Text = $"{dt.Compute("SUM([unformattedExpended])", dt.DefaultView.RowFilter):C}";
					lblProjectRequisitionedTotal.Text = $"{dt.Compute("SUM([unformattedReqAmount])", dt.DefaultView.RowFilter):C}";
					lblProjectBudgetBalance.Text = $"{dt.Compute("SUM([unformattedBalance])", dt.DefaultView.RowFilter):C}";

					// An empty filter sums every target row, so fund totals include all projects
					// and rows with zero or negative balance.
					lblFundBudgetTotal.Text = $"{dt.Compute("SUM([unformattedBudgetAmount])", string.Empty):C}";
					lblFundEncumberedTotal.Text = $"{dt.Compute("SUM([unformattedEncumbered])", string.Empty):C}";
					lblFundExpenseTotal.Text = $"{dt.Compute("SUM([unformattedExpended])", string.Empty):C}";
					lblFundRequisitionedTotal.Text = $"{dt.Compute("SUM([unformattedReqAmount])", string.Empty):C}";
					lblFundBudgetBalance.Text = $"{dt.Compute("SUM([unformattedBalance])", string.Empty):C}";

				}

				FormatGrid();

				GridSource.EndUpdate();
				GridTarget.EndUpdate();

				// Row -1 leaves both grids with no selected row, so a source and a target must be
				// picked before Transfer does anything.
				GridSource.Row = -1;
				GridTarget.Row = -1;


				// Handlers are reattached only after the rebinding is done.
				GridSource.SelChange += GridSource_SelChange;
				GridTarget.SelChange += GridTarget_SelChange;

			}
			catch (Exception ex)
			{
				// On failure the error is logged and shown, and EndUpdate is still called so the
				// grids repaint.
				Logger.Here().Error(ex, "FillUserGrid(): Error loading budget information.");
				MessageBox.Show("FillUserGrid(): Error loading budget information: " + ex.Message);

				GridSource.EndUpdate();
				GridTarget.EndUpdate();
			}
		}
		/// <summary>
		/// Group version of FillUserAllFundsGrid. Budget rows come from FillByGroup with
		/// SubmitterGroupId; filtering, totals, layout and the selection reset are the same.
		/// </summary>
		private void FillUserByGroup()
		{
			
			string sFilterText;

			sFilterText = cboProjects.Text == "All Projects" ? "(Prj >= '000')" : "Prj = '" + cboProjects.Text.Replace("'", "''") + "'";

			GridSource.SelChange -= GridSource_SelChange;
			GridTarget.SelChange -= GridTarget_SelChange;

			try
			{
				int sharedValue = -1;
				if (this.AllowSharedBudget)
				{
					sharedValue = 1;
				}

				using (BudgetBLL budget = new BudgetBLL(Logger, DataAccess, FiscalYear))
				{
					var dt = budget.FillByGroup(FiscalYear, Fund, SubmitterGroupId)
								.Where(o => o.BudgetBalance > 0 && o.DMV2_number == Fund)
								.Where(o => o.BUDG_Shared != sharedValue)
								.OrderBy(o => o.BUDG_descr)
								.Select(o => new
								{
									o.BUDG_descr,
									o.DMV1_number,
									o.DMV2_number,
									o.DMV3_number,
									o.DMV4_number,
									o.DMV5_number,
									o.DMV6_number,
									o.DMV7_number,
									o.DMV8_number,
									o.DMV9_number,
									Budgeted = $"{Convert.ToDecimal(o.BUDG_amount):C}",
									Encumbered = $"{Convert.ToDecimal(o.BUDG_encamt):C}",
									Spent = $"{Convert.ToDecimal(o.BUDG_waramt):C}",
									Requisitioned = $"{Convert.ToDecimal(o.BUDG_reqamt):C}",
									Balance = $"{Convert.ToDecimal(o.BudgetBalance):C}",
									o.Id,
									o.BudgetBalance,
									o.BUDG_amount,
									o.BUDG_reqamt,
									o.BUDG_encamt,
									o.BUDG_waramt,
									o.BudgetCode
								})
							.ToDataTable();


					GridSource.BeginUpdate();
					GridSource.DataSource = dt;
				}

				using (BudgetBLL budget = new BudgetBLL(Logger, DataAccess, FiscalYear))
				{
					var dt = budget.FillByGroup(FiscalYear, Fund, SubmitterGroupId)
								.Where(o => o.DMV2_number == Fund)
								.Where(o => o.BUDG_Shared != sharedValue)

								.OrderBy(o => o.BUDG_descr)

								.Select(o => new
								{
									o.BUDG_descr,
									o.DMV1_number,
									o.DMV2_number,
									o.DMV3_number,
									o.DMV4_number,
									o.DMV5_number,
									o.DMV6_number,
									o.DMV7_number,
									o.DMV8_number,
									o.DMV9_number,
									Budgeted = $"{Convert.ToDecimal(o.BUDG_amount):C}",
									Encumbered = $"{Convert.ToDecimal(o.BUDG_encamt):C}",
									Spent = $"{Convert.ToDecimal(o.BUDG_waramt):C}",

									Requisitioned = $"{Convert.ToDecimal(o.BUDG_reqamt):C}",
									Balance = $"{Convert.ToDecimal(o.BudgetBalance):C}",
									o.Id,
									o.BudgetBalance,
									o.BUDG_amount,
									o.BUDG_reqamt,
									o.BUDG_encamt,
									o.BUDG_waramt,
									o.BudgetCode
								})
							.ToDataTable();


					dt.DefaultView.RowFilter = sFilterText;

					GridTarget.BeginUpdate();
					GridTarget.DataSource = dt;

					lblProjectBudgetTotal.Text = $"{dt.Compute("SUM([unformattedBudgetAmount])", dt.DefaultView.RowFilter):C}";
					lblProjectEncumberedTotal.Text = $"{dt.Compute("SUM([unformattedEncumbered])", dt.DefaultView.RowFilter):C}";
					lblProjectExpenseTotal.Text = $"{dt.Compute("SUM([unformattedExpended])", dt.DefaultView.RowFilter):C}";
					lblProjectRequisitionedTotal.Text = $"{dt.Compute("SUM([unformattedReqAmount])", dt.DefaultView.RowFilter):C}";
					lblProjectBudgetBalance.Text = $"{dt.Compute("SUM([unformattedBalance])", dt.DefaultView.RowFilter):C}";

					lblFundBudgetTotal.Text = $"{dt.Compute("SUM([unformattedBudgetAmount])", string.Empty):C}";
					lblFundEncumberedTotal.Text = $"{dt.Compute("SUM([unformattedEncumbered])", string.Empty):C}";
					lblFundExpenseTotal.Text = $"{dt.Compute("SUM([unformattedExpended])", string.Empty):C}";
					lblFundRequisitionedTotal.Text = $"{dt.Compute("SUM([unformattedReqAmount])", string.Empty):C}";
					lblFundBudgetBalance.Text = $"{dt.Compute("SUM([unformattedBalance])", string.Empty):C}";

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
				MessageBox.Show("FillUserGrid(): Error loading budget information: " + ex.Message);

				GridSource.EndUpdate();
				GridTarget.EndUpdate();
			}
		}

		/// <summary>
		/// Sets AllowTransfer from the reviewer's PASS_SubBudg: only a value above 1 enables
		/// transfers, and 0, 1 or a negative value leave it false. When it is false, the Transfer
		/// button is hidden, the amount box is disabled and the caption gets " - Read-Only".
		/// </summary>
		private void FillReviewer()
		{
			using (UsersBLL user = new UsersBLL(Logger, DataAccess))
			{
				UsersModel oUser = user.FillUser(PassId);
				if (oUser.PASS_SubBudg == 0)
				{
					AllowTransfer = false;
				}

				if (oUser.PASS_SubBudg == 1)
				{
					AllowTransfer = false;
				}


				if (oUser.PASS_SubBudg > 1)
				{
					AllowTransfer = true;
				}

				btnTransfer.Visible = AllowTransfer;
				txtTransferAmount.Enabled = AllowTransfer;

				if (!AllowTransfer)
				{
					Text = " Adjust Budget Amounts - Read-Only";
				}

			}
		}

		/// <summary>
		/// Shows the submitter's full name as the single, already selected item of cboSubmitter.
		/// </summary>
		private void FillSubmitter()
		{
			using (UsersBLL user = new UsersBLL(Logger, DataAccess))
			{
				UsersModel oUser = user.FillUser(SubmitterId);
				cboSubmitter.Items.Clear();
				cboSubmitter.Items.Add(oUser.FullName);
				cboSubmitter.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// Per-user version. Rows come from FillByUser with SubmitterId and keep the order that
		/// call returns, since no OrderBy is applied. Only GridSource's handler is detached here.
		/// After layout, budgeted-dimension column colors are applied to both grids. If any data
		/// row exists, the first source row is selected once its handler is back.
		/// </summary>
		private void FillUserGrid()
		{
			string sFilterText;

			sFilterText = cboProjects.Text == "All Projects" ? "(Prj >= '000')" : "Prj = '" + cboProjects.Text.Replace("'", "''") + "'";

			GridSource.SelChange -= GridSource_SelChange;

			try
			{
				int sharedValue = -1;
				if (this.AllowSharedBudget)
				{
					sharedValue = 1;
				}

				using (BudgetBLL budget = new BudgetBLL(Logger, DataAccess, FiscalYear))
				{
					var dt = budget.FillByUser(FiscalYear, Fund, SubmitterId)
								.Where(o => o.BudgetBalance > 0 && o.DMV2_number == Fund)
								.Where(o => o.BUDG_Shared != sharedValue)
								.Select(o => new
								{
									o.BUDG_descr,
									o.DMV1_number,
									o.DMV2_number,
									o.DMV3_number,
									o.DMV4_number,
									o.DMV5_number,
									o.DMV6_number,
									o.DMV7_number,
									o.DMV8_number,
									o.DMV9_number,
									Budgeted = $"{Convert.ToDecimal(o.BUDG_amount):C}",
									Encumbered = $"{Convert.ToDecimal(o.BUDG_encamt):C}",
									Spent = $"{Convert.ToDecimal(o.BUDG_waramt):C}",

									Requisitioned = $"{Convert.ToDecimal(o.BUDG_reqamt):C}",
									Balance = $"{Convert.ToDecimal(o.BudgetBalance):C}",
									o.Id,
									o.BudgetBalance,
									o.BUDG_amount,
									o.BUDG_reqamt,
									o.BUDG_encamt,
									o.BUDG_waramt,
									o.BudgetCode
								})
							.ToDataTable();


					GridSource.BeginUpdate();
					GridSource.DataSource = dt;
				}

				using (BudgetBLL budget = new BudgetBLL(Logger, DataAccess, FiscalYear))
				{
					var dt = budget.FillByUser(FiscalYear, Fund, SubmitterId)
								.Where(o => o.DMV2_number == Fund)
								.Where(o => o.BUDG_Shared != sharedValue)
								.Select(o => new
								{
									o.BUDG_descr,
									o.DMV1_number,
									o.DMV2_number,
									o.DMV3_number,
									o.DMV4_number,
									o.DMV5_number,
									o.DMV6_number,
									o.DMV7_number,
									o.DMV8_number,
									o.DMV9_number,
									Budgeted = $"{Convert.ToDecimal(o.BUDG_amount):C}",
									Encumbered = $"{Convert.ToDecimal(o.BUDG_encamt):C}",
									Spent = $"{Convert.ToDecimal(o.BUDG_waramt):C}",

									Requisitioned = $"{Convert.ToDecimal(o.BUDG_reqamt):C}",
									Balance = $"{Convert.ToDecimal(o.BudgetBalance):C}",
									o.Id,
									o.BudgetBalance,
									o.BUDG_amount,
									o.BUDG_reqamt,
									o.BUDG_encamt,
									o.BUDG_waramt,
									o.BudgetCode
								})
							.ToDataTable();


					dt.DefaultView.RowFilter = sFilterText;

					GridTarget.BeginUpdate();
					GridTarget.DataSource = dt;

					lblProjectBudgetTotal.Text = $"{dt.Compute("SUM([unformattedBudgetAmount])", dt.DefaultView.RowFilter):C}";
					lblProjectEncumberedTotal.Text = $"{dt.Compute("SUM([unformattedEncumbered])", dt.DefaultView.RowFilter):C}";
					lblProjectExpenseTotal.Text = $"{dt.Compute("SUM([unformattedExpended])", dt.DefaultView.RowFilter):C}";
					lblProjectRequisitionedTotal.Text = $"{dt.Compute("SUM([unformattedReqAmount])", dt.DefaultView.RowFilter):C}";
					lblProjectBudgetBalance.Text = $"{dt.Compute("SUM([unformattedBalance])", dt.DefaultView.RowFilter):C}";

					lblFundBudgetTotal.Text = $"{dt.Compute("SUM([unformattedBudgetAmount])", string.Empty):C}";
					lblFundEncumberedTotal.Text = $"{dt.Compute("SUM([unformattedEncumbered])", string.Empty):C}";
					lblFundExpenseTotal.Text = $"{dt.Compute("SUM([unformattedExpended])", string.Empty):C}";
					lblFundRequisitionedTotal.Text = $"{dt.Compute("SUM([unformattedReqAmount])", string.Empty):C}";
					lblFundBudgetBalance.Text = $"{dt.Compute("SUM([unformattedBalance])", string.Empty):C}";

				}
				FormatGrid();

				// Runs after FormatGrid, so its column styles are set on the final layout.
				SetBudgetedColumns(GridSource);
				SetBudgetedColumns(GridTarget);

				GridSource.EndUpdate();
				GridTarget.EndUpdate();

				GridSource.Row = -1;

				GridSource.SelChange += GridSource_SelChange;

				// Rows.Count includes the header row, so a count above 1 means at least one data
				// row.
				if (GridSource.Rows.Count > 1)
				{
					GridSource.Row = 1;
				}
			}
			catch (Exception ex)
			{
				Logger.Here().Error(ex, "FillUserGrid(): Error loading budget information.");
				MessageBox.Show("FillUserGrid(): Error loading budget information: " + ex.Message);
			}
		}

		/// <summary>
		/// Colors account-dimension columns of the given grid with the csBudgeted style. Year,
		/// Fund, Prj, Func and Obj are colored as soon as GetAccountDims returns at least one
		/// entry. Pgm, Subj, Job and Site are colored only when an entry for column 6, 7, 8 or 9
		/// has ADIM_Bused_YN equal to -1. An empty list leaves every column unstyled.
		/// </summary>
		private void SetBudgetedColumns(C1.Win.C1FlexGrid.C1FlexGrid grid)
		{

			// The style is added to GridSource's collection but assigned to columns of whichever
			// grid is passed in.
			CellStyle budgetStyle = GridSource.Styles.Add("csBudgeted");
			budgetStyle.BackColor = Color.FromArgb(BudgetColor);

			IEnumerable<AcctDimsModel> acctDims;

			using (AccountsBLL accounts = new AccountsBLL(Logger, DataAccess))
			{
				acctDims = accounts.GetAccountDims(FiscalYear);
			}

			foreach (AcctDimsModel dims in acctDims)
			{
				grid.Cols["Year"].Style = budgetStyle;
				grid.Cols["Fund"].Style = budgetStyle;
				grid.Cols["Prj"].Style = budgetStyle;
				grid.Cols["Func"].Style = budgetStyle;
				grid.Cols["Obj"].Style = budgetStyle;

				if (dims.ADIM_Col_Number == 6 && dims.ADIM_Bused_YN == -1)
				{
					grid.Cols["Pgm"].Style = budgetStyle;
				}

				if (dims.ADIM_Col_Number == 7 && dims.ADIM_Bused_YN == -1)
				{
					grid.Cols["Subj"].Style = budgetStyle;
				}

				if (dims.ADIM_Col_Number == 8 && dims.ADIM_Bused_YN == -1)
				{
					grid.Cols["Job"].Style = budgetStyle;
				}

				if (dims.ADIM_Col_Number == 9 && dims.ADIM_Bused_YN == -1)
				{
					grid.Cols["Site"].Style = budgetStyle;
				}
			}

		}

		/// <summary>
		/// true shows the dimension columns 2 to 10 and hides the description column 1; false does
		/// the reverse. The amount columns 11 to 15 are not touched.
		/// </summary>
		private void ShowDimensions(bool value)
		{
			GridSource.Cols[1].Visible = !value;
			for (int x = 2; x <= 10; x++)
			{
				GridSource.Cols[x].Visible = value;
			}

			GridTarget.Cols[1].Visible = !value;
			for (int x = 2; x <= 10; x++)
			{
				GridTarget.Cols[x].Visible = value;
			}
		}

		/// <summary>
		/// Moves the typed amount from the source row's budget amount to the target row's. It
		/// rejects a missing selection, the same key on both sides, or an amount above the source
		/// balance. It then writes both amounts, updates the matching rows in both grids, refreshes
		/// lblBudgetBalance and adds one audit entry.
		/// </summary>
		private void TransferBudget()
		{
			//Get a reference to the highlighted row
			int sourceRowIndex = GridSource.Selection.TopRow;
			int targetRowIndex = GridTarget.Selection.TopRow;

			// A TopRow below zero means nothing is selected, and the method returns with no
			// message. Row 0, the header, is caught by the check inside the try.
			if (sourceRowIndex < 0 || targetRowIndex < 0)
			{
				return;
			}

			// Rows are taken through GridSource.Row and GridTarget.Row, the current row of each
			// grid.
			Row selectedSourceRow = GridSource.Rows[GridSource.Row];
			Row selectedTargetRow = GridTarget.Rows[GridTarget.Row];

			try
			{
				if (targetRowIndex < 1 || sourceRowIndex < 1)
				{
					MessageBox.Show("Please Select A Target Or Source Budget Code To Continue.", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return;
				}

				int sSourceBudgetKey;
				int sTargetBudgetKey;

				sSourceBudgetKey = int.Parse(selectedSourceRow["BudgKey"].ToString());
				sTargetBudgetKey = int.Parse(selectedTargetRow["BudgKey"].ToString());

				// Keys are compared rather than codes, so the same account picked on both sides is
				// refused even if the code labels differ.
				if (sSourceBudgetKey == sTargetBudgetKey)
				{
					MessageBox.Show("You can't transfer money one account to the same account. Please try again.");
					return;
				}

				// An empty box counts as 0, and "$150.00" parses to 150 under an en-US culture. A
				// zero amount passes every check below and leads to writes with unchanged amounts
				// and an audit entry for 0.
				decimal dTransferAmount = decimal.Parse(string.IsNullOrEmpty(this.txtTransferAmount.Text) || this.txtTransferAmount.Text == "" ? "0" : this.txtTransferAmount.Text, System.Globalization.NumberStyles.Currency);

				decimal dFromBudget = decimal.Parse(selectedSourceRow["unformattedBalance"].ToString());
				decimal dFromBudgetAmount = decimal.Parse(selectedSourceRow["unformattedBudgetAmount"].ToString());

				decimal dToBudget = decimal.Parse(selectedTargetRow["unformattedBalance"].ToString());
				decimal dToBudgetAmount = decimal.Parse(selectedTargetRow["unformattedBudgetAmount"].ToString());

				// Example: with a source budget of 1000 and balance of 400, a target budget of 500
				// and a move of 150, the new amounts are 850 and 650. The balances change by the
				// same 150, to 250 and to the target's balance plus 150.
				decimal dFromTransferBudget = dFromBudgetAmount - dTransferAmount;
				decimal dToTransferBudget = dToBudgetAmount + dTransferAmount;



				// The limit is the source balance, not its budget amount: with a balance of 400,
				// 400 is accepted and 400.01 is refused.
				if (dTransferAmount > dFromBudget)
				{
					MessageBox.Show("The Maximum Amount You Can Transfer For The Selected Account Is " + lblBudgetBalance.Text + "." + Environment.NewLine + Environment.NewLine + "Please Enter A New Amount And Try Again.", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					txtTransferAmount.Focus();
					return;
				}


				using (BudgetBLL budget = new BudgetBLL(Logger, DataAccess, FiscalYear))
				{
					// The source is written before the target, and the audit entry is added only
					// after both writes. If the second write throws, the source amount is written
					// back, the catch block reports the error, and neither the grid rows nor the
					// audit entry are updated.
					budget.EditBudgetAmount(sSourceBudgetKey, dFromTransferBudget);
					try
					{
						budget.EditBudgetAmount(sTargetBudgetKey, dToTransferBudget);
					}
					catch
					{
						budget.EditBudgetAmount(sSourceBudgetKey, dFromBudgetAmount);
						throw;
					}

					// The edited rows are updated in place, so no reload is needed. Each balance
					// moves by the amount, and Budgeted gets the new amount as currency text.
					selectedSourceRow["Balance"] = string.Format("{0:C}", Convert.ToDecimal(selectedSourceRow["UnformattedBalance"]) - dTransferAmount);
					selectedSourceRow["UnformattedBalance"] = Convert.ToDecimal(selectedSourceRow["UnformattedBalance"]) - dTransferAmount;
					selectedSourceRow["Budgeted"] = string.Format("{0:C}", Convert.ToDecimal(dFromTransferBudget));
					selectedSourceRow["unformattedBudgetAmount"] = dFromTransferBudget;

					selectedTargetRow["Balance"] = string.Format("{0:C}", Convert.ToDecimal(selectedTargetRow["UnformattedBalance"]) + dTransferAmount);
					selectedTargetRow["Budgeted"] = string.Format("{0:C}", Convert.ToDecimal(dToTransferBudget));
					selectedTargetRow["unformattedBudgetAmount"] = dToTransferBudget;
					selectedTargetRow["UnformattedBalance"] = Convert.ToDecimal(selectedTargetRow["UnformattedBalance"]) + dTransferAmount;


					// The same accounts can also appear in the other grid. The source and target
					// keys are looked up in GridSource, and the source key in GridTarget. These
					// helpers write with the N format, so any matched row shows plain numbers
					// without a currency sign in Budgeted and Balance.
					UpdateFromBudgetGrid(int.Parse(selectedSourceRow["BudgKey"].ToString()), dFromTransferBudget, Convert.ToDecimal(selectedSourceRow["UnformattedBalance"]));
					UpdateFromBudgetGrid(int.Parse(selectedTargetRow["BudgKey"].ToString()), dToTransferBudget, Convert.ToDecimal(selectedTargetRow["UnformattedBalance"]));
					UpdateToBudgetGrid(int.Parse(selectedSourceRow["BudgKey"].ToString()), dFromTransferBudget, Convert.ToDecimal(selectedSourceRow["UnformattedBalance"]));

					lblBudgetBalance.Text = string.Format("{0:C}", Convert.ToDecimal(selectedSourceRow["UnformattedBalance"]));

					// Add Audit record to BUDG_AUDIT
					DateTime budg_audit_now = DateTime.Now;
					// OLE Automation date number of the current local time: a double counting
					// days, with the time of day as the fraction.
					double Moved_Date = budg_audit_now.ToOADate();

					BudgetAuditModel budgetAudit = new BudgetAuditModel();

					budgetAudit.budg_audit_fisyr = this.FiscalYear;
					budgetAudit.Moved_Date = Moved_Date;
					budgetAudit.Moved_In = 5;
					budgetAudit.Frm_Actr_Autoinc_Key = sSourceBudgetKey;
					budgetAudit.To_Actr_Autoinc_Key = sTargetBudgetKey;
					// The audit entry records GlobalVars.UserID, not the PassId given to the
					// constructor.
					budgetAudit.Pass_Autoinc_key = GlobalVars.UserID;
					// Math.Abs keeps the recorded amount non-negative.
					budgetAudit.Amount_Moved = Math.Abs(dTransferAmount);

					budget.AddBudgetAuditEntry(budgetAudit);
				}
				

				// Shown only after both writes, the grid updates and the audit entry have all
				// succeeded.
				MessageBox.Show("Budget item transferred successfully.", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			catch (Exception ex)
			{
				// Any failure, including a rethrown target write, is logged and shown, and nothing
				// after the failing step runs.
				Logger.Here().Error(ex.Message);
				MessageBox.Show("Error saving transfer, please try again. Error Message: " + ex.Message);
			}
		}

		/// <summary>
		/// Finds the first GridTarget row whose BudgKey text equals the key. It overwrites that
		/// row's budgeted amount and balance, both as N-formatted text and as raw values. With no
		/// match, the grid is left as is.
		/// </summary>
		private void UpdateToBudgetGrid(int BudgKey, decimal BudgetAmount, decimal BudgetBalance)
		{
			foreach (Row trr in GridTarget.Rows)
			{
				if (trr["BudgKey"].ToString() == BudgKey.ToString())
				{
					trr["Budgeted"] = string.Format("{0:N}", Convert.ToDecimal(BudgetAmount));
					trr["unformattedBudgetAmount"] = BudgetAmount;
					trr["Balance"] = string.Format("{0:N}", Convert.ToDecimal(BudgetBalance));
					trr["unformattedBalance"] = BudgetBalance;
					break;
				}
			}
		}

		/// <summary>
		/// Same as UpdateToBudgetGrid, applied to GridSource.
		/// </summary>
		private void UpdateFromBudgetGrid(int BudgKey, decimal BudgetAmount, decimal BudgetBalance)
		{

			foreach (Row trr in GridSource.Rows)
			{
				if (trr["BudgKey"].ToString() == BudgKey.ToString())
				{
					trr["Budgeted"] = string.Format("{0:N}", Convert.ToDecimal(BudgetAmount));
					trr["unformattedBudgetAmount"] = BudgetAmount;
					trr["Balance"] = string.Format("{0:N}", Convert.ToDecimal(BudgetBalance));
					trr["unformattedBalance"] = BudgetBalance;
					break;
				}
			}
		}
		#endregion

		#region Private Properties

		private IBusinessLogic BusinessLogic { get; }

		private IDataAccess DataAccess { get; }

		private Serilog.ILogger Logger { get; }


		public bool AllowSharedBudget { get;  }

		/// <summary>
		/// Set only in FillReviewer; read by the transfer click, the Enter key handler and both
		/// selection handlers.
		/// </summary>
		private bool AllowTransfer { get; set; }

		private int FiscalYear { get; set; }
		/// <summary>
		/// Holds the fund id as text; set from the constructor and from cboFund.
		/// </summary>
		private string Fund { get; set; }
		private int PassId { get; set; }
		private int SubmitterId { get; set; }
		private int SubmitterGroupId { get; set; }
		private int SubmitterHasAllAccounts { get; set; }

		#endregion


		#region Widows Form Events

		/// <summary>
		/// Enter moves focus to Transfer rather than clicking it, and does so only when transfers
		/// are allowed.
		/// </summary>
		private void txtTransferAmount_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return && AllowTransfer)
			{
				btnTransfer.Focus();
			}
		}

		/// <summary>
		/// Lets through control keys, digits, '.', ',' and '$'. A second '.' or '$' is refused when
		/// the current text already holds one, even if that text is selected and about to be
		/// replaced. A minus sign cannot be typed.
		/// </summary>
		private void txtTransferAmount_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!(char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == ',' || e.KeyChar == '$'))
				e.Handled = true;
			// only allow one decimal point
			if (e.KeyChar == '.' && ((sender as TextBox).Text.IndexOf('.') > -1))
				e.Handled = true;
			// only allow one dollar sign
			if (e.KeyChar == '$' && (sender as TextBox).Text.IndexOf('$') > -1)
				e.Handled = true;
		}

		/// <summary>
		/// Normalizes the amount to currency text when focus leaves. Empty becomes "0", "1234.5"
		/// becomes "$1,234.50" under an en-US culture, and text that fails to parse becomes the
		/// currency form of 0.
		/// </summary>
		private void txtTransferAmount_Leave(object sender, EventArgs e)
		{
			try
			{
				(sender as TextBox).Text = (sender as TextBox).Text == "" ? "0" : (sender as TextBox).Text;
				(sender as TextBox).Text = string.Format("{0:C}", decimal.Parse((sender as TextBox).Text, System.Globalization.NumberStyles.Currency));
			}
			catch (Exception)
			{
				(sender as TextBox).Text = string.Format("{0:C}", Convert.ToDecimal("0"));
			}
		}

		/// <summary>
		/// Fixes the form at 1100 by 743, centers it and records that rectangle as the original
		/// size before the shared routines snapshot control sizes. The shrink-to-monitor call is
		/// started without being awaited, so Load does not wait for it. ResizeCustom is passed as
		/// the callback for the optimized resize.
		/// </summary>
		private void AdjustBudgetForm_Load(object sender, EventArgs e)
		{
			this.Size = new System.Drawing.Size(1100, 743);

			this.CenterToScreen();
			this.TopMost = false;
			this.originalFormSize = new System.Drawing.Rectangle(this.Location.X, this.Location.Y, 1100, 743);

			CommonFormRoutines.GetOriginalSizeControls(this, l_ControlList);
			_ = CommonFormRoutines.ResizeFormToSmallerMonitorAsync(this, originalFormSize, l_ControlList);
			CommonFormRoutines.EnableOptimizedResize(
				this,
				originalFormSize,
				l_ControlList,
				_ => this.ResizeCustom() // Call ResizeCustom after resizing controls
			);
		}

		/// <summary>
		/// Raised on every close, including when no transfer was made, so any subscriber can
		/// reload.
		/// </summary>
		private void AdjustBudgetForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Raise the custom RefreshNeeded event if someone is listening
			RefreshNeeded?.Invoke(this, EventArgs.Empty);
		}

		private void button1_Click(object sender, EventArgs e)
		{

		}

		private void chkShowDimensions_CheckedChanged(object sender, EventArgs e)
		{

		}

		#endregion
	}
}
