/*
 * Drives a payroll report picker: a list of report names on the left selects a page of a tabless
 * tab control, and showing a page reloads that page's employee grid, year combos and other lookups
 * from GeneralLookupsBLL. Tabs share one set of grid and search handlers, which find the visible
 * grid and search box through two tab-name switches, so every tab follows the same layout: column
 * 1 holds a check state and column 2 an EmployeeListModel. Load reads the system settings before
 * filling any combo, because the year preselection compares against the fiscal year in those
 * settings. A static character count links the search box, the shared search routine and the
 * grid's row-change handler so the typed prefix stays unselected.
 */
using CYBELIO.Trends.Business;
using CYBELIO.Trends.Common;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models.LookupModels;
using TrendsGlobals = CYBELIO.Trends.Data.TrendsGlobals;
using CYBELIO.Winforms;
using CYBELIO.Winforms.Controls;
using System.IO;
using System.Linq;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace TrendsPayrollReports.Forms
{
	public class MainForm : Form
	{
		/// <summary>
		/// Reference bounds captured on Load (the fixed 1127x645 size at the centred location);
		/// every later scaling of controls is computed against these.
		/// </summary>
		private System.Drawing.Rectangle originalFormSize;

		/// <summary>
		/// Original bounds of each control, filled once by GetOriginalSizeControls;
		/// ResizeControlList scales from these, not from current sizes, so repeated resizes do not
		/// compound.
		/// </summary>
		private List<ControlItem> l_ControlList = new List<ControlItem>();
		/// <summary>
		/// Static, so it is shared by every tab's search box and any other instance of the form; it
		/// is passed by reference to SearchSelectGrid and reset to 0 whenever a grid or search box
		/// is clicked.
		/// </summary>
		private static int CharacterCount = 0;
			/// <summary>
			/// Set to true only by careerTechSpecific, which Load calls when the district letter in
			/// system settings is "V".
			/// </summary>
			private bool CareerTech = false;
			private bool UsesRequisitions = false;

		const int BudgetUsedColorCode = unchecked((int)0xFF00FF00); // -16711936

		/// <summary>
		/// InitializeComponent must run before setTheme, because setTheme uses the theme controller
		/// and report list box it creates; the theme is applied once here and again on every global
		/// ThemeChanged event.
		/// </summary>
		public MainForm(IBusinessLogic businessLogic)
		{
			BusinessLogic = businessLogic;

			Logger = businessLogic.Logger;
			DataAccess = businessLogic.DataAccess;

			InitializeComponent();

			TopMost = false;
			TrendsGlobals.GlobalVars.ThemeChanged += new TrendsGlobals.GlobalVars.ThemeChangedEventHandler(setTheme);
			setTheme();
		}


		/// <summary>
		/// Order matters: settings first so year combos can be preselected, the size snapshot after
		/// centring, the Resize hook only after the snapshot, and the grid handlers before the
		/// first fill so row changes update the search box.
		/// </summary>
		private void MainForm_Load(object sender, EventArgs e)
		{
			Size = new System.Drawing.Size(1127, 645);

			CenterToScreen();

			GetSystemSettings();

			// The list index doubles as the tab index in lbReports_SelectedIndexChanged, so these
			// entries must stay in the same order as the pages in tablessControlSelection.
			AddReportsToListBox();
			// Selecting index 0 raises lbReports_SelectedIndexChanged, which sets tab 0 and the
			// header label before the explicit assignment below.
			lbReports.SetSelected(0, true);
			lblReportName.Text = "Workers Compensation";

			originalFormSize = new System.Drawing.Rectangle(Location.X, Location.Y, 1127, 645);
			CommonFormRoutines.GetOriginalSizeControls(this, l_ControlList);

			// When the form had to shrink to fit the monitor, the controls are scaled once here,
			// because the Resize handler is not attached yet.
			if (CommonFormRoutines.ResizeFormToSmallerMonitor(this, originalFormSize))
				CommonFormRoutines.ResizeControlList(this, originalFormSize, l_ControlList);
			this.Resize += new System.EventHandler(ResizeCustom);

			//This set's the Organization variables
			if (SystemSettings.SYSI_dist_letter == "V") { careerTechSpecific(); }

			// Only tabs 0, 1 and 3 get grid and search handlers; calling this a second time would
			// attach each handler twice.
			HookupEventsInitial();

			UpdateWorkersCompControls();
		}

		/// <summary>
		/// Wires the shared click, double-click, row-change and key handlers for the three employee
		/// grids, plus period radio handlers for tabs 0 and 3; each handler looks up the active
		/// tab's controls itself.
		/// </summary>
		private void HookupEventsInitial()
		{
			flxEmployeeTab1.Click += new System.EventHandler(this.EmployeeGrid_Click);
			flxEmployeeTab1.DoubleClick += new System.EventHandler(this.EmployeeGrid_DoubleClick);
			flxEmployeeTab1.RowColChange += new System.EventHandler(this.EmployeeGrid_RowColChange);
			txtSearchTab1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyDown);
			txtSearchTab1.Click += new System.EventHandler(this.SearchBox_Click);
			txtSearchTab1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearch_KeyPress);

			//Workers Comp
			flxEmployeeTab0.Click += new System.EventHandler(this.EmployeeGrid_Click);
			flxEmployeeTab0.DoubleClick += new System.EventHandler(this.EmployeeGrid_DoubleClick);
			flxEmployeeTab0.RowColChange += new System.EventHandler(this.EmployeeGrid_RowColChange);
			txtSearchTab0.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyDown);
			txtSearchTab0.Click += new System.EventHandler(this.SearchBox_Click);
			txtSearchTab0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearch_KeyPress);
			rbCalendarTab0.CheckedChanged += new System.EventHandler(this.PeriodChangedTab0_CheckedChanged);
			rbFiscalTab0.CheckedChanged += new System.EventHandler(this.PeriodChangedTab0_CheckedChanged);
			rbMonthlyTab0.CheckedChanged += new System.EventHandler(this.PeriodChangedTab0_CheckedChanged);
			rbQuarterTab0.CheckedChanged += new System.EventHandler(this.PeriodChangedTab0_CheckedChanged);

			//Accum Earnings
			flxEmployeeTab3.Click += new System.EventHandler(this.EmployeeGrid_Click);
			flxEmployeeTab3.DoubleClick += new System.EventHandler(this.EmployeeGrid_DoubleClick);
			flxEmployeeTab3.RowColChange += new System.EventHandler(this.EmployeeGrid_RowColChange);
			txtSearchTab3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyDown);
			txtSearchTab3.Click += new System.EventHandler(this.SearchBox_Click);
			txtSearchTab3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearch_KeyPress);
			rbCalendarTab3.CheckedChanged += new System.EventHandler(this.PeriodChangedTab3_CheckedChanged);
			rbFiscalTab3.CheckedChanged += new System.EventHandler(this.PeriodChangedTab3_CheckedChanged);
			rbMonthlyTab3.CheckedChanged += new System.EventHandler(this.PeriodChangedTab3_CheckedChanged);
			rbQuarterTab3.CheckedChanged += new System.EventHandler(this.PeriodChangedTab3_CheckedChanged);
		}

		#region Properties
		/// <summary>
		/// Set once in the constructor; Logger and DataAccess are handed to each GeneralLookupsBLL
		/// created in a using block.
		/// </summary>
		private IBusinessLogic BusinessLogic { get; }
		private IDataAccess DataAccess { get; }
		private Serilog.ILogger Logger { get; }
		/// <summary>
		/// Switch keys must match the tab pages' Name strings; the 941, encumbrance and W-2 pages
		/// all map to the tab 0 grid, and any unlisted page yields null.
		/// </summary>
		private C1FlexGrid SelectedTabEmployeeGrid
		{
			get
			{
				switch (tablessControlSelection.SelectedTab.Name)
				{
					case "tabWorkComp": return flxEmployeeTab0;
					case "tabFringeAnnuityDeduct": return flxEmployeeTab1;
					case "tabQuarterly941": return flxEmployeeTab0;
					case "tabAccumEarnings": return flxEmployeeTab3;
					case "tabEmpEncumExp": return flxEmployeeTab0;
					case "tabW2": return flxEmployeeTab0;
					default: return null;
				}
			}
		}

		/// <summary>
		/// Must stay in step with SelectedTabEmployeeGrid, so that EmployeeGrid_RowColChange writes
		/// into the box that belongs to the grid being moved.
		/// </summary>
		private TextBox SelectedTabEmployeeSearchBox
		{
			get
			{
				switch (tablessControlSelection.SelectedTab.Name)
				{
					case "tabWorkComp": return txtSearchTab0;
					case "tabFringeAnnuityDeduct": return txtSearchTab1;
					case "tabQuarterly941": return txtSearchTab0;
					case "tabAccumEarnings": return txtSearchTab3;
					case "tabEmpEncumExp": return txtSearchTab0;
					case "tabW2": return txtSearchTab0;
					default: return null;
				}
			}
		}

		/// <summary>
		/// Null until GetSystemSettings runs on Load; SetComboYearFromSystemSettings and the career
		/// tech check both read it.
		/// </summary>
		private SystemInfoModel SystemSettings { get; set; }
		#endregion

		/// <summary>
		/// Change Theme On Event change
		/// </summary>
		private void setTheme()
		{
			// Copies the form's back colour to the borderless report list so it blends in after a
			// theme change; failures are only written to the console.
			try
			{
				this.c1ThemeController1.Theme = TrendsGlobals.GlobalVars.ThemeName;
				lbReports.BackColor = this.BackColor;
				if (TrendsGlobals.GlobalVars.ThemeDarkLight == "Dark")
				{
				}
				else
				{
				}
			}
			catch (Exception ex)
			{
				Console.WriteLine(ex.Message);
			}
		}

		/// <summary>
		/// Each refresh reloads from the database whenever its page is shown, so check marks and
		/// combo choices on that page are reset; the encumbrance and W-2 pages are not refreshed.
		/// </summary>
		private void tablessControlSelection_SelectedIndexChanged(object sender, EventArgs e)
		{
			switch (tablessControlSelection.SelectedTab.Name)
			{
				case "tabWorkComp":
					UpdateWorkersCompControls();
					break;
				case "tabFringeAnnuityDeduct":
					UpdateFringeAnnuityDeductControls();
					break;
				case "tabQuarterly941":
					Update941Controls();
					break;
				case "tabAccumEarnings":
					UpdateAccumulativeEarningsControls();
					break;
				case "tabEmpEncumExp":
					break;
				case "tabW2":
					break;
				default:
					break;
			}
		}

		private void careerTechSpecific()
		{
			CareerTech = true;
		}

		/// <summary>
		/// Picks the first item whose ACTR_year text equals SYSI_fisyr; setting -1 before i forces
		/// SelectedIndexChanged even when index i was already selected by binding. With an empty
		/// year or no match, the binding's own selection stays. Items must be YearListModel or the
		/// cast throws.
		/// </summary>
		private void SetComboYearFromSystemSettings(ComboBox combo)
		{
			if (SystemSettings.SYSI_fisyr != "")
			{
				for (int i = 0; i <= combo.Items.Count - 1; i++)
				{
					if (SystemSettings.SYSI_fisyr == ((YearListModel)combo.Items[i]).ACTR_year.ToString())
					{
						combo.SelectedIndex = -1;
						combo.SelectedIndex = i;
						break;
					}
				}
			}
		}

		/// <summary>
		/// Keeps only the last row returned; when there are none, SystemSettings stays null.
		/// </summary>
		private void GetSystemSettings()
		{
			using (GeneralLookupsBLL generalBLL = new GeneralLookupsBLL(Logger, DataAccess))
			{
				var results = generalBLL.GetSystemSettings();
				foreach (var result in results)
				{
					SystemSettings = result;
				}
			}
		}

		private void AddReportsToListBox()
		{
			lbReports.Items.Clear();
			lbReports.Items.Add("Workers Compensation");
			lbReports.Items.Add("Fringe/Annuity/Deduction");
			lbReports.Items.Add("Quarterly/941 Worksheet");
			lbReports.Items.Add("Accumulative Earnings");
			lbReports.Items.Add("Employee Encumb/Expense");
			lbReports.Items.Add("Reprint Payroll Reports/Files");
			lbReports.Items.Add("Payroll Hourly Report");
			lbReports.Items.Add("Teacher Retirement Reporting");
			lbReports.Items.Add("Employee W-2");
			lbReports.Items.Add("1095-C Reporting");
		}

		/// <summary>
		/// Clears the active grid to zero rows, hides column 0, makes column 1 an editable Boolean
		/// check column and column 2 a read-only column that takes the remaining width.
		/// </summary>
		private void FormatflxEmployee()
		{
			try
			{
				C1FlexGrid flx = SelectedTabEmployeeGrid;
				flx.Clear();
				flx.Rows.Count = 0;
				flx.Cols[0].Visible = false;
				flx.Cols[1].DataType = typeof(System.Boolean);
				flx.Cols[1].AllowEditing = true;
				flx.Cols[1].TextAlign = TextAlignEnum.LeftCenter;
				flx.Cols[2].AllowEditing = false;
				flx.Cols[2].StarWidth = "1*";
				System.Windows.Forms.Application.DoEvents();
			}
			catch (Exception er)
			{
				Logger.Here().Error(er.Message);
			}
		}

		/// <summary>
		/// Loads all non-archived employees into the active grid. With 250 employees, Rows.Add(250)
		/// after formatting gives rows 0 to 249 (the grids have no fixed rows), each with 0 in
		/// column 1 and the model in column 2. DoEvents per row lets other events run mid-fill. On
		/// an exception the grid is reformatted empty; all checks are cleared at the end.
		/// </summary>
		private void FillFlxEmployee()
		{

			int counter = 0;
			C1FlexGrid flx = SelectedTabEmployeeGrid;
			try
			{
				flx.SuspendLayout();
								using (GeneralLookupsBLL generalBLL = new GeneralLookupsBLL(Logger, DataAccess))
				{
					var results = generalBLL.GetAllNonArchivedEmployees();
					FormatflxEmployee();
					int counts = results.Count();
					// Formatting left the row count at 0, so this makes it exactly one row per
					// employee.
					flx.Rows.Add(counts);
					foreach (var emp in results)
					{
						flx[counter, 1] = 0;
						flx[counter, 2] = emp;
						counter++;
						System.Windows.Forms.Application.DoEvents();
					}
					flx.AutoSizeCol(1);
				}
			}
			catch (Exception er)
			{
				FormatflxEmployee();
			}
						finally
			{
				flx.ResumeLayout();
			}
			SetGridStatus(false);
		}

		/// <summary>
		/// FindString returns the first item starting with the selected text; since no report name
		/// is a prefix of another, this is the selected index, which becomes the tab index.
		/// </summary>
		private void lbReports_SelectedIndexChanged(object sender, EventArgs e)
		{
			string sel = "";
			if (lbReports.SelectedItem != null) { sel = lbReports.SelectedItem.ToString(); };
			int idx = lbReports.FindString(sel);
			tablessControlSelection.SelectedIndex = idx;
			lblReportName.Text = lbReports.SelectedItem.ToString();
			System.Windows.Forms.Application.DoEvents();
		}

		/// <summary>
		/// Scales from the stored originals on every resize, then repaints.
		/// </summary>
		private void ResizeCustom(object sender, System.EventArgs e)
		{
			CommonFormRoutines.ResizeControlList(this, originalFormSize, l_ControlList);
			this.Refresh();
		}

		/// <summary>
		/// Turns Enter (key value 13) into a Tab keystroke so focus moves to the next control.
		/// </summary>
		private void dtp_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyValue == 13) { System.Windows.Forms.SendKeys.Send("{TAB}"); }
		}

		/// <summary>
		/// Lets through control keys, digits, '.' and ','; a second '.' is rejected when the text
		/// already has one, so typing '.' into "12.5" does nothing. Commas are not limited.
		/// </summary>
		private void Decimal_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if ((!char.IsControl(e.KeyChar)) && (!char.IsDigit(e.KeyChar)) && (e.KeyChar != '.' && e.KeyChar != ','))
			{
				e.Handled = true;
			}
			// only allow one decimal point
			if ((e.KeyChar == '.') && ((sender as System.Windows.Forms.TextBox).Text.IndexOf('.') > -1))
			{
				e.Handled = true;
			}
		}

		/// <summary>
		/// Lets through only control keys and digits.
		/// </summary>
		private void Integer_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if ((!char.IsControl(e.KeyChar)) && (!char.IsDigit(e.KeyChar)))
			{
				e.Handled = true;
			}
		}

		private void SelectAllClick(object sender, System.EventArgs e)
		{
			(sender as System.Windows.Forms.TextBox).SelectAll();
		}

		/// <summary>
		/// Empty text becomes "0.00"; otherwise the text is parsed and written back with the scale
		/// the user typed, so "5" stays "5" and "5.50" stays "5.50". Unparseable text becomes
		/// "0.00".
		/// </summary>
		private void txtLeaveDecimal(object sender, System.EventArgs e)
		{
			try
			{
				(sender as System.Windows.Forms.TextBox).Text = ((sender as System.Windows.Forms.TextBox).Text == "") ? "0.00" : (sender as System.Windows.Forms.TextBox).Text;
				(sender as System.Windows.Forms.TextBox).Text = string.Format("{0}", decimal.Parse((sender as System.Windows.Forms.TextBox).Text)); ;
			}
			catch (Exception ex)
			{
				(sender as System.Windows.Forms.TextBox).Text = "0.00";
			}
		}

		/// <summary>
		/// Clamps to 0 to 100: "150" becomes "100", "-5" becomes "0", and unparseable text becomes
		/// "0"; values in range are left exactly as typed.
		/// </summary>
		private void txtLeavePercentage(object sender, System.EventArgs e)
		{
			try
			{
				if (decimal.Parse((sender as System.Windows.Forms.TextBox).Text) > 100)
				{
					(sender as System.Windows.Forms.TextBox).Text = "100";
				}
				if (decimal.Parse((sender as System.Windows.Forms.TextBox).Text) < 0)
				{
					(sender as System.Windows.Forms.TextBox).Text = "0";
				}
			}
			catch (Exception ex)
			{
				(sender as System.Windows.Forms.TextBox).Text = "0";
			}
		}

		/// <summary>
		/// Negative or unparseable text becomes "0"; other values, including fractions such as
		/// "2.5", are left as typed.
		/// </summary>
		private void txtLeaveInt(object sender, System.EventArgs e)
		{
			try
			{
				if (decimal.Parse((sender as System.Windows.Forms.TextBox).Text) < 0)
				{
					(sender as System.Windows.Forms.TextBox).Text = "0";
				}
			}
			catch (Exception ex)
			{
				(sender as System.Windows.Forms.TextBox).Text = "0";
			}
		}

		private void Percentage_TextChanged(object sender, System.EventArgs e)
		{

		}

		private void dimControls_Click(object sender, EventArgs e)
		{
			TextBox txt = (TextBox)sender;
			txt.SelectAll();
		}

		/// <summary>
		/// Writes 1 or 0 into column 1 of every row of the active grid; FormatflxEmployee typed
		/// that column Boolean, and ReverseGridSelection and SelectedEmployeeKeys compare its text
		/// with "True".
		/// </summary>
		private void SetGridStatus(bool Checked)
		{
			try
			{
				C1FlexGrid flx = SelectedTabEmployeeGrid;
				foreach (Row r in flx.Rows)
				{
					r[1] = Checked ? 1 : 0;
				}
			}
			catch (Exception er)
			{
				Logger.Here().Error(er.Message);
			}
		}

		/// <summary>
		/// Flips each row of the active grid: "True" becomes 0 and anything else 1; an exception
		/// stops the loop and is logged.
		/// </summary>
		private void ReverseGridSelection()
		{
			try
			{
				C1FlexGrid flx = SelectedTabEmployeeGrid;
				foreach (Row r in flx.Rows)
				{
					r[1] = r[1].ToString() == "True" ? 0 : 1;
				}
			}
			catch (Exception er)
			{
				Logger.Here().Error(er.Message);
			}
		}

		/// <summary>
		/// Toggles the check of the top selected row of the grid that raised the event, parsing the
		/// cell's current text as a Boolean.
		/// </summary>
		private void EmployeeGrid_DoubleClick(object sender, EventArgs e)
		{
			try
			{
				C1FlexGrid flx = ((C1FlexGrid)sender);
				int row = flx.Selection.TopRow;
				if (row > -1)
				{
					flx[row, 1] = !Boolean.Parse(flx.GetData(row, 1).ToString());

				}
			}
			catch (Exception er)
			{
				Logger.Here().Error(er.Message);
			}
		}

		/// <summary>
		/// Resets the shared count so the next typed search starts from an empty prefix.
		/// </summary>
		private void EmployeeGrid_Click(object sender, EventArgs e)
		{
			CharacterCount = 0;
		}

		/// <summary>
		/// Selects the whole box text and resets the shared count, so the next key starts a new
		/// search.
		/// </summary>
		private void SearchBox_Click(object sender, EventArgs e)
		{
			TextBox txtSearch = (TextBox)sender;
			txtSearch.SelectionStart = 0;
			txtSearch.SelectionLength = txtSearch.TextLength;
			CharacterCount = 0;
		}

		/// <summary>
		/// Column 2 is the employee column passed to SearchSelectGrid along with the shared count
		/// by reference; the key is marked handled so the TextBox does not insert it, and the box
		/// text is instead rewritten by EmployeeGrid_RowColChange when the selection moves.
		/// </summary>
		private void txtSearch_KeyPress(object sender, KeyPressEventArgs e)
		{
			try
			{
				TextBox txtSearch = (TextBox)sender;
				C1FlexGrid flx = SelectedTabEmployeeGrid;
				CommonFormRoutines.SearchSelectGrid(ref flx, ref txtSearch, 2, 0, ref CharacterCount, e.KeyChar, false);
				e.Handled = true;
			}
			catch (Exception er)
			{
				Logger.Here().Error(er.Message);
			}
		}

		/// <summary>
		/// Up and Down move the grid selection one row from the current top row while focus stays
		/// in the search box; exceptions from the move are swallowed by the inner catches.
		/// </summary>
		private void txtSearch_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				C1FlexGrid flx = SelectedTabEmployeeGrid;
				int row = flx.Selection.TopRow;
				if (e.KeyCode == Keys.Down)  // Navigate down the menu using down arrow
				{
					try
					{
						var selRange = flx.GetCellRange(row + 1, 0);
						flx.Select(selRange);
					}
					catch { }
				}
				else if (e.KeyCode == Keys.Up)  // Navigate up the menu using up arrow
				{
					try
					{
						var selRange = flx.GetCellRange(row - 1, 0);
						flx.Select(selRange);
					}
					catch { }
				}
			}
			catch (Exception er)
			{
				Logger.Here().Error(er.Message);
			}
		}

		/// <summary>
		/// Shows the selected employee's text in the matching search box and selects everything
		/// after the first CharacterCount characters. With CharacterCount 3 and an 11-character
		/// text, Select(3, 8) leaves the typed three unselected.
		/// </summary>
		private void EmployeeGrid_RowColChange(object sender, EventArgs e)
		{
			try
			{
				TextBox txtSelectedSearch = SelectedTabEmployeeSearchBox;
				C1FlexGrid flxSelectedEmp = SelectedTabEmployeeGrid;

				int target = flxSelectedEmp.Selection.TopRow;
				if (target > -1)
				{
					var row = flxSelectedEmp.Rows[target];
					var empModel = (EmployeeListModel)row[2];
					if (empModel == null) { txtSelectedSearch.Text = ""; return; }
					txtSelectedSearch.Text = empModel.ToString();
					txtSelectedSearch.Select(CharacterCount, txtSelectedSearch.Text.Length - CharacterCount);
				}
			}
			catch (Exception er)
			{
				Logger.Here().Error(er.Message);
			}
		}

		/// <summary>
		/// Selecting a row raises EmployeeGrid_RowColChange, which rewrites the box, so SelectAll
		/// must come after the selection; any failure is ignored.
		/// </summary>
		private void SelectRowEmployeeSearch(int Index)
		{
			try
			{
				C1FlexGrid flxSelectedEmp = SelectedTabEmployeeGrid;
				var selRange = flxSelectedEmp.GetCellRange(Index, 0);
				flxSelectedEmp.Select(selRange);
				TextBox txtSearchBoxSelected = SelectedTabEmployeeSearchBox;
				txtSearchBoxSelected.SelectAll();
			}
			catch (Exception er) { }
		}

		/// <summary>
		/// The finally block restores the cursor and re-enables the button even when reading the
		/// selection throws.
		/// </summary>
		private void btnPrint_Click(object sender, EventArgs e)
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				btnPrint.Enabled = false;
				string SelReport = lbReports.SelectedItem.ToString();
			}
			catch (Exception oEx)
			{
				MessageBox.Show(oEx.Message);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
				btnPrint.Enabled = true;
				System.Windows.Forms.Application.DoEvents();
			}
		}

		#region Tab Specific Controls and Functions

		#region WorkComp
		/// <summary>
		/// Quarter and month group boxes sit at the same position on the page; Monthly shows
		/// months, Quarter shows quarters, and Calendar or Fiscal year hide both.
		/// </summary>
		private void PeriodChangedTab0_CheckedChanged(object sender, EventArgs e)
		{
			switch ((sender as RadioButton).Name)
			{
				case "rbCalendarTab0":
					gbMonthsTab0.Visible = false;
					gbQuartersTab0.Visible = false;
					break;
				case "rbFiscalTab0":
					gbMonthsTab0.Visible = false;
					gbQuartersTab0.Visible = false;
					break;
				case "rbMonthlyTab0":
					gbMonthsTab0.Visible = true;
					gbQuartersTab0.Visible = false;
					break;
				case "rbQuarterTab0":
					gbMonthsTab0.Visible = false;
					gbQuartersTab0.Visible = true;
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// A year change reloads the whole Workers Compensation page.
		/// </summary>
		private async void cboYearTab0_SelectedIndexChanged(object sender, EventArgs e)
		{
			UpdateWorkersCompControls();
		}

		private void btnSelectAllTab0_Click(object sender, EventArgs e)
		{
			SetGridStatus(true);
		}

		private void btnReverseSelectionTab0_Click(object sender, EventArgs e)
		{
			ReverseGridSelection();
		}

		/// <summary>
		/// The grid is filled before row 0 is selected, so the search box shows the first employee.
		/// </summary>
		private void UpdateWorkersCompControls()
		{
			FillFlxEmployee();
			FillYearComboTab0();
			SelectRowEmployeeSearch(0);
		}

		/// <summary>
		/// Checking the Monthly button raises PeriodChangedTab0, which shows the month list.
		/// </summary>
		private void SetWorkersCompDefaults()
		{
			rbMonthlyTab0.Checked = true;
			chkCSVAuditTab0.Checked = false;
		}

		private void FillYearComboTab0()
		{
			// Detaching first keeps rebinding and the preselection from calling
			// UpdateWorkersCompControls, which would run this method again.
			cboYearTab0.SelectedIndexChanged -= new EventHandler(cboYearTab0_SelectedIndexChanged);
			using (GeneralLookupsBLL generalBLL = new GeneralLookupsBLL(Logger, DataAccess))
			{
				cboYearTab0.DataSource = generalBLL.GetYearList();
				cboYearTab0.DisplayMember = "Text";
				cboYearTab0.ValueMember = "ACTR_year";
				SetComboYearFromSystemSettings(cboYearTab0);
			}
		}
		#endregion

		#region FringeAnnuityDeduct
		private void btnSelectAllTab1_Click(object sender, EventArgs e)
		{
			SetGridStatus(true);
		}

		private void btnReverseSelectionTab1_Click(object sender, EventArgs e)
		{
			ReverseGridSelection();
		}

		/// <summary>
		/// Years must be loaded before LoadMonthsTab1, which parses the selected values of the from
		/// and to year combos.
		/// </summary>
		private void UpdateFringeAnnuityDeductControls()
		{
			FillFlxEmployee();
			SelectRowEmployeeSearch(0);
			FillYearComboTab1();
			LoadMonthsTab1();
			LoadVendorComboTab1();
		}

		/// <summary>
		/// Value and display members are set before each data source so binding uses them at once;
		/// both month combos then select the current month number. Any failure, such as a year
		/// combo with no selection, is ignored and leaves the combos as they were.
		/// </summary>
		private void LoadMonthsTab1()
		{
			try
			{
				using (GeneralLookupsBLL generalBLL = new GeneralLookupsBLL(Logger, DataAccess))
				{
					cboFromMonthTab1.ValueMember = "MonthNumber";
					cboFromMonthTab1.DisplayMember = "MonthName";
					cboFromMonthTab1.DataSource = generalBLL.GetMonths(int.Parse(cboFromYearTab1.SelectedValue.ToString()));
					cboToMonthTab1.ValueMember = "MonthNumber";
					cboToMonthTab1.DisplayMember = "MonthName";
					cboToMonthTab1.DataSource = generalBLL.GetMonths(int.Parse(cboToYearTab1.SelectedValue.ToString()));
				}
				cboFromMonthTab1.SelectedValue = DateTime.Now.Month;
				cboToMonthTab1.SelectedValue = DateTime.Now.Month;
			}
			catch (Exception ex)
			{ }
		}

		/// <summary>
		/// Selecting index 0 throws when the vendor list is empty; that exception is ignored.
		/// </summary>
		private void LoadVendorComboTab1()
		{
			try
			{
				using (GeneralLookupsBLL generalBLL = new GeneralLookupsBLL(Logger, DataAccess))
				{
					cboVendorsTab1.ValueMember = "vend_id_num";
					cboVendorsTab1.DisplayMember = "vend_name";
					cboVendorsTab1.DataSource = generalBLL.GetPayrollVendorList();
				}
				cboVendorsTab1.SelectedIndex = 0;
			}
			catch (Exception ex)
			{ }
		}

		/// <summary>
		/// Binds the from, to and fiscal year combos to year lists, then preselects the configured
		/// fiscal year in each.
		/// </summary>
		private void FillYearComboTab1()
		{
			using (GeneralLookupsBLL generalBLL = new GeneralLookupsBLL(Logger, DataAccess))
			{
				cboFromYearTab1.DataSource = generalBLL.GetYearList();
				cboFromYearTab1.DisplayMember = "Text";
				cboFromYearTab1.ValueMember = "ACTR_year";

				cboToYearTab1.DataSource = generalBLL.GetYearList();
				cboToYearTab1.DisplayMember = "Text";
				cboToYearTab1.ValueMember = "ACTR_year";

				cboFYTab1.DataSource = generalBLL.GetYearList();
				cboFYTab1.DisplayMember = "Text";
				cboFYTab1.ValueMember = "ACTR_year";

				SetComboYearFromSystemSettings(cboFromYearTab1);
				SetComboYearFromSystemSettings(cboToYearTab1);
				SetComboYearFromSystemSettings(cboFYTab1);
			}
		}
		#endregion

		#region 941Quarterly
		/// <summary>
		/// This page has no employee grid, so only the year combo is reloaded.
		/// </summary>
		private void Update941Controls()
		{
			FillYearComboTab2();
		}

		private void FillYearComboTab2()
		{
			using (GeneralLookupsBLL generalBLL = new GeneralLookupsBLL(Logger, DataAccess))
			{
				cboYearsTab2.DataSource = generalBLL.GetYearList();
				cboYearsTab2.DisplayMember = "Text";
				cboYearsTab2.ValueMember = "ACTR_year";
				SetComboYearFromSystemSettings(cboYearsTab2);
			}
		}
		#endregion

		#region AccumEarnings
		/// <summary>
		/// Same visibility rules as PeriodChangedTab0, applied to the Accumulative Earnings
		/// controls.
		/// </summary>
		private void PeriodChangedTab3_CheckedChanged(object sender, EventArgs e)
		{
			switch ((sender as RadioButton).Name)
			{
				case "rbCalendarTab3":
					gbMonthsTab3.Visible = false;
					gbQuartersTab3.Visible = false;
					break;
				case "rbFiscalTab3":
					gbMonthsTab3.Visible = false;
					gbQuartersTab3.Visible = false;
					break;
				case "rbMonthlyTab3":
					gbMonthsTab3.Visible = true;
					gbQuartersTab3.Visible = false;
					break;
				case "rbQuarterTab3":
					gbMonthsTab3.Visible = false;
					gbQuartersTab3.Visible = true;
					break;
			}
		}

		private void btnSelectAllTab3_Click(object sender, EventArgs e)
		{
			SetGridStatus(true);
		}

		private void btnReverseSelectionTab3_Click(object sender, EventArgs e)
		{
			ReverseGridSelection();
		}

		/// <summary>
		/// Same order as the Workers Compensation refresh: grid, years, then first row.
		/// </summary>
		private void UpdateAccumulativeEarningsControls()
		{
			FillFlxEmployee();
			FillYearComboTab3();
			SelectRowEmployeeSearch(0);
		}

		/// <summary>
		/// Checking the Monthly button raises PeriodChangedTab3, which shows the month list.
		/// </summary>
		private void SetAccumulativeEarningsDefaults()
		{
			rbMonthlyTab3.Checked = true;
			chkIncludeIncomeTab3.Checked = false;
		}

		/// <summary>
		/// Binds the page's year combo and preselects the configured fiscal year.
		/// </summary>
		private void FillYearComboTab3()
		{
			using (GeneralLookupsBLL generalBLL = new GeneralLookupsBLL(Logger, DataAccess))
			{
				cboYearTab3.DataSource = generalBLL.GetYearList();
				cboYearTab3.DisplayMember = "Text";
				cboYearTab3.ValueMember = "ACTR_year";
				SetComboYearFromSystemSettings(cboYearTab3);
			}
		}
		#endregion
		#endregion

		#region Utility and Common Functions
		/// <summary>
		/// Lists Selected Employees
		/// </summary>
		/// <param name="grid"></param>
		/// <returns>List<string></returns>
		private List<string> SelectedEmployeeKeys(C1FlexGrid grid)
		{
			// Collects EMPL_autoinc_key text of checked rows in grid order: rows 0 and 2 checked
			// with keys 17 and 42 give ["17", "42"]. No checks give an empty list, while any
			// exception gives null, so callers must tell null from empty.
			List<string> returnList = new List<string>();
			try
			{
				foreach (Row r in grid.Rows)
				{
					if (r[1].ToString() == "True")
						returnList.Add(((EmployeeListModel)r[2]).EMPL_autoinc_key.ToString());
				}
				return returnList;
			}
			catch (Exception er)
			{
				return null;
			}
		}

		#endregion

		#region Windows Form Designer generated code

		/// <summary>
		/// Disposed in Dispose together with the components it holds.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Holds the ten report pages in the same order as the lbReports entries.
		/// </summary>
		private CYBELIO.Winforms.Controls.TablessControl tablessControlSelection;
		private System.Windows.Forms.TabPage tabWorkComp;
		private System.Windows.Forms.Label lblReportName;
		private System.Windows.Forms.Label lblReportSelectionInfo;
		private System.Windows.Forms.TabPage tabFringeAnnuityDeduct;
		private System.Windows.Forms.TabPage tabQuarterly941;
		private System.Windows.Forms.TabPage tabEmpEncumExp;
		private System.Windows.Forms.TabPage tabReprintPayrollReps;
		private System.Windows.Forms.TabPage tabTRS;
		private System.Windows.Forms.TabPage tabW2;
		private System.Windows.Forms.TabPage tab1095C;
		private System.Windows.Forms.Panel pnlFinancialAnalysis;
		private System.Windows.Forms.Panel pnlFunctionSummary;
		private System.Windows.Forms.Panel pnlAPReport;
		private System.Windows.Forms.Panel pnlFedRpt;
		private System.Windows.Forms.Panel pnlBoldCode;
		private System.Windows.Forms.TabPage tabPayrollHourly;
		private System.Windows.Forms.Button btnPrint;
		private System.Windows.Forms.Panel pnlBudgetReport;
		private System.Windows.Forms.Panel pnlEncumBoardApp;
		private System.Windows.Forms.Panel pnlCodeSummary;
		private System.Windows.Forms.Panel pnlAPSigReg;
		private C1.Win.C1Themes.C1ThemeController c1ThemeController1;
		private System.Windows.Forms.ListBox lbReports;
		private System.Windows.Forms.TabPage tabAccumEarnings;
		private System.Windows.Forms.Panel pnlReqRep;
		private System.Windows.Forms.CheckBox chkCSVAuditTab0;
		private System.Windows.Forms.GroupBox gbQuartersTab0;
		private System.Windows.Forms.RadioButton rbQ4Tab0;
		private System.Windows.Forms.RadioButton rbQ3Tab0;
		private System.Windows.Forms.RadioButton rbQ2Tab0;
		private System.Windows.Forms.RadioButton rbQ1Tab0;
		private System.Windows.Forms.GroupBox gbMonthsTab0;
		private System.Windows.Forms.ListBox lbMonthsTab0;
		private System.Windows.Forms.ComboBox cboYearTab0;
		private System.Windows.Forms.Label lblYearTab0;
		private System.Windows.Forms.GroupBox gbSelectPeriodTab0;
		private System.Windows.Forms.RadioButton rbMonthlyTab0;
		private System.Windows.Forms.RadioButton rbCalendarTab0;
		private System.Windows.Forms.RadioButton rbFiscalTab0;
		private System.Windows.Forms.RadioButton rbQuarterTab0;
		private System.Windows.Forms.Panel pnlEmployeesTab0;
		private System.Windows.Forms.Label lblOptionalEmployeeSearchTab0;
		private C1.Win.C1FlexGrid.C1FlexGrid flxEmployeeTab0;
		private System.Windows.Forms.TextBox txtSearchTab0;
		private System.Windows.Forms.Button btnSelectAllTab0;
		private System.Windows.Forms.Button btnReverseSelectionTab0;
		private System.Windows.Forms.Panel pnlEmployeesTab1;
		private System.Windows.Forms.Label lblOptionalEmployeeSearchTab1;
		private C1.Win.C1FlexGrid.C1FlexGrid flxEmployeeTab1;
		private System.Windows.Forms.TextBox txtSearchTab1;
		private System.Windows.Forms.Button btnSelectAllTab1;
		private System.Windows.Forms.Button btnReverseSelectionTab1;
		private System.Windows.Forms.ComboBox cboToMonthTab1;
		private System.Windows.Forms.ComboBox cboFromMonthTab1;
		private System.Windows.Forms.ComboBox cboFromYearTab1;
		private System.Windows.Forms.ComboBox cboToYearTab1;
		private System.Windows.Forms.Label lblEndingDateTab1;
		private System.Windows.Forms.Label lblBeginningDateTab1;
		private System.Windows.Forms.GroupBox gbReportTypeTab1;
		private System.Windows.Forms.RadioButton rbTaxableBenefitsTab1;
		private System.Windows.Forms.RadioButton rbDeductionsTab1;
		private System.Windows.Forms.RadioButton rbAnnuitiesTab1;
		private System.Windows.Forms.RadioButton rbFringesTab1;
		private System.Windows.Forms.Label lblFYTab1;
		private System.Windows.Forms.ComboBox cboFYTab1;
		private System.Windows.Forms.RadioButton rbFlexInfoTab1;
		private System.Windows.Forms.Label lblVendorInfoTab1;
		private System.Windows.Forms.ComboBox cboVendorsTab1;
		private System.Windows.Forms.ComboBox cboYearsTab2;
		private System.Windows.Forms.Label lblYearTab2;
		private System.Windows.Forms.GroupBox gbQuartersTab2;
		private System.Windows.Forms.RadioButton rbQ4Tab2;
		private System.Windows.Forms.RadioButton rbQ3Tab2;
		private System.Windows.Forms.RadioButton rbQ2Tab2;
		private System.Windows.Forms.RadioButton rbQ1Tab2;
		private System.Windows.Forms.GroupBox gbQuartersTab3;
		private System.Windows.Forms.RadioButton rbQ4Tab3;
		private System.Windows.Forms.RadioButton rbQ3Tab3;
		private System.Windows.Forms.RadioButton rbQ2Tab3;
		private System.Windows.Forms.RadioButton rbQ1Tab3;
		private System.Windows.Forms.GroupBox gbMonthsTab3;
		private System.Windows.Forms.ListBox lbMonthsTab3;
		private System.Windows.Forms.ComboBox cboYearTab3;
		private System.Windows.Forms.Label lblYearTab3;
		private System.Windows.Forms.GroupBox gbSelectPeriodTab3;
		private System.Windows.Forms.RadioButton rbMonthlyTab3;
		private System.Windows.Forms.RadioButton rbCalendarTab3;
		private System.Windows.Forms.RadioButton rbFiscalTab3;
		private System.Windows.Forms.RadioButton rbQuarterTab3;
		private System.Windows.Forms.CheckBox chkIncludeIncomeTab3;
		private System.Windows.Forms.Panel pnlEmployeesTab3;
		private System.Windows.Forms.Label lblOptionalEmployeeSearchTab3;
		private C1.Win.C1FlexGrid.C1FlexGrid flxEmployeeTab3;
		private System.Windows.Forms.TextBox txtSearchTab3;
		private System.Windows.Forms.Button btnSelectAllTab3;
		private System.Windows.Forms.Button btnReverseSelectionTab3;
		private System.Windows.Forms.Panel pnlEmployeesTab4;
		private System.Windows.Forms.Label lblOptionalEmployeeSearchTab4;
		private C1.Win.C1FlexGrid.C1FlexGrid flxEmployeeTab4;
		private System.Windows.Forms.TextBox txtSearchTab4;
		private System.Windows.Forms.Button btnSelectAllTab4;
		private System.Windows.Forms.Button btnReverseSelectionTab4;

		/// <summary>
		/// Releases the component container when disposing explicitly, then lets the base form
		/// dispose its controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates every control and its layout; the employee grids start with three columns and
		/// nine rows, no fixed rows and row selection, and both Monthly buttons start checked.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.lblReportSelectionInfo = new System.Windows.Forms.Label();
			this.lblReportName = new System.Windows.Forms.Label();
			this.btnPrint = new System.Windows.Forms.Button();
			this.c1ThemeController1 = new C1.Win.C1Themes.C1ThemeController();
			this.tabWorkComp = new System.Windows.Forms.TabPage();
			this.pnlFinancialAnalysis = new System.Windows.Forms.Panel();
			this.pnlEmployeesTab0 = new System.Windows.Forms.Panel();
			this.lblOptionalEmployeeSearchTab0 = new System.Windows.Forms.Label();
			this.flxEmployeeTab0 = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.txtSearchTab0 = new System.Windows.Forms.TextBox();
			this.btnSelectAllTab0 = new System.Windows.Forms.Button();
			this.btnReverseSelectionTab0 = new System.Windows.Forms.Button();
			this.chkCSVAuditTab0 = new System.Windows.Forms.CheckBox();
			this.gbQuartersTab0 = new System.Windows.Forms.GroupBox();
			this.rbQ4Tab0 = new System.Windows.Forms.RadioButton();
			this.rbQ3Tab0 = new System.Windows.Forms.RadioButton();
			this.rbQ2Tab0 = new System.Windows.Forms.RadioButton();
			this.rbQ1Tab0 = new System.Windows.Forms.RadioButton();
			this.gbMonthsTab0 = new System.Windows.Forms.GroupBox();
			this.lbMonthsTab0 = new System.Windows.Forms.ListBox();
			this.cboYearTab0 = new System.Windows.Forms.ComboBox();
			this.lblYearTab0 = new System.Windows.Forms.Label();
			this.gbSelectPeriodTab0 = new System.Windows.Forms.GroupBox();
			this.rbMonthlyTab0 = new System.Windows.Forms.RadioButton();
			this.rbCalendarTab0 = new System.Windows.Forms.RadioButton();
			this.rbFiscalTab0 = new System.Windows.Forms.RadioButton();
			this.rbQuarterTab0 = new System.Windows.Forms.RadioButton();
			this.tabFringeAnnuityDeduct = new System.Windows.Forms.TabPage();
			this.pnlFunctionSummary = new System.Windows.Forms.Panel();
			this.lblVendorInfoTab1 = new System.Windows.Forms.Label();
			this.cboVendorsTab1 = new System.Windows.Forms.ComboBox();
			this.lblFYTab1 = new System.Windows.Forms.Label();
			this.cboFYTab1 = new System.Windows.Forms.ComboBox();
			this.lblEndingDateTab1 = new System.Windows.Forms.Label();
			this.lblBeginningDateTab1 = new System.Windows.Forms.Label();
			this.gbReportTypeTab1 = new System.Windows.Forms.GroupBox();
			this.rbFlexInfoTab1 = new System.Windows.Forms.RadioButton();
			this.rbTaxableBenefitsTab1 = new System.Windows.Forms.RadioButton();
			this.rbDeductionsTab1 = new System.Windows.Forms.RadioButton();
			this.rbAnnuitiesTab1 = new System.Windows.Forms.RadioButton();
			this.rbFringesTab1 = new System.Windows.Forms.RadioButton();
			this.cboToYearTab1 = new System.Windows.Forms.ComboBox();
			this.cboFromYearTab1 = new System.Windows.Forms.ComboBox();
			this.cboToMonthTab1 = new System.Windows.Forms.ComboBox();
			this.cboFromMonthTab1 = new System.Windows.Forms.ComboBox();
			this.pnlEmployeesTab1 = new System.Windows.Forms.Panel();
			this.lblOptionalEmployeeSearchTab1 = new System.Windows.Forms.Label();
			this.flxEmployeeTab1 = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.txtSearchTab1 = new System.Windows.Forms.TextBox();
			this.btnSelectAllTab1 = new System.Windows.Forms.Button();
			this.btnReverseSelectionTab1 = new System.Windows.Forms.Button();
			this.tabQuarterly941 = new System.Windows.Forms.TabPage();
			this.pnlAPReport = new System.Windows.Forms.Panel();
			this.cboYearsTab2 = new System.Windows.Forms.ComboBox();
			this.lblYearTab2 = new System.Windows.Forms.Label();
			this.gbQuartersTab2 = new System.Windows.Forms.GroupBox();
			this.rbQ4Tab2 = new System.Windows.Forms.RadioButton();
			this.rbQ3Tab2 = new System.Windows.Forms.RadioButton();
			this.rbQ2Tab2 = new System.Windows.Forms.RadioButton();
			this.rbQ1Tab2 = new System.Windows.Forms.RadioButton();
			this.tabEmpEncumExp = new System.Windows.Forms.TabPage();
			this.pnlFedRpt = new System.Windows.Forms.Panel();
			this.pnlEmployeesTab4 = new System.Windows.Forms.Panel();
			this.lblOptionalEmployeeSearchTab4 = new System.Windows.Forms.Label();
			this.flxEmployeeTab4 = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.txtSearchTab4 = new System.Windows.Forms.TextBox();
			this.btnSelectAllTab4 = new System.Windows.Forms.Button();
			this.btnReverseSelectionTab4 = new System.Windows.Forms.Button();
			this.tabReprintPayrollReps = new System.Windows.Forms.TabPage();
			this.pnlBoldCode = new System.Windows.Forms.Panel();
			this.tabPayrollHourly = new System.Windows.Forms.TabPage();
			this.pnlBudgetReport = new System.Windows.Forms.Panel();
			this.tabTRS = new System.Windows.Forms.TabPage();
			this.pnlEncumBoardApp = new System.Windows.Forms.Panel();
			this.tabW2 = new System.Windows.Forms.TabPage();
			this.pnlCodeSummary = new System.Windows.Forms.Panel();
			this.tab1095C = new System.Windows.Forms.TabPage();
			this.pnlAPSigReg = new System.Windows.Forms.Panel();
			this.tabAccumEarnings = new System.Windows.Forms.TabPage();
			this.pnlReqRep = new System.Windows.Forms.Panel();
			this.gbQuartersTab3 = new System.Windows.Forms.GroupBox();
			this.rbQ4Tab3 = new System.Windows.Forms.RadioButton();
			this.rbQ3Tab3 = new System.Windows.Forms.RadioButton();
			this.rbQ2Tab3 = new System.Windows.Forms.RadioButton();
			this.rbQ1Tab3 = new System.Windows.Forms.RadioButton();
			this.gbMonthsTab3 = new System.Windows.Forms.GroupBox();
			this.lbMonthsTab3 = new System.Windows.Forms.ListBox();
			this.cboYearTab3 = new System.Windows.Forms.ComboBox();
			this.lblYearTab3 = new System.Windows.Forms.Label();
			this.gbSelectPeriodTab3 = new System.Windows.Forms.GroupBox();
			this.rbMonthlyTab3 = new System.Windows.Forms.RadioButton();
			this.rbCalendarTab3 = new System.Windows.Forms.RadioButton();
			this.rbFiscalTab3 = new System.Windows.Forms.RadioButton();
			this.rbQuarterTab3 = new System.Windows.Forms.RadioButton();
			this.chkIncludeIncomeTab3 = new System.Windows.Forms.CheckBox();
			this.pnlEmployeesTab3 = new System.Windows.Forms.Panel();
			this.lblOptionalEmployeeSearchTab3 = new System.Windows.Forms.Label();
			this.flxEmployeeTab3 = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.txtSearchTab3 = new System.Windows.Forms.TextBox();
			this.btnSelectAllTab3 = new System.Windows.Forms.Button();
			this.btnReverseSelectionTab3 = new System.Windows.Forms.Button();
			this.tablessControlSelection = new CYBELIO.Winforms.Controls.TablessControl();
			this.lbReports = new System.Windows.Forms.ListBox();
			((System.ComponentModel.ISupportInitialize)(this.c1ThemeController1)).BeginInit();
			this.tabWorkComp.SuspendLayout();
			this.pnlFinancialAnalysis.SuspendLayout();
			this.pnlEmployeesTab0.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.flxEmployeeTab0)).BeginInit();
			this.gbQuartersTab0.SuspendLayout();
			this.gbMonthsTab0.SuspendLayout();
			this.gbSelectPeriodTab0.SuspendLayout();
			this.tabFringeAnnuityDeduct.SuspendLayout();
			this.pnlFunctionSummary.SuspendLayout();
			this.gbReportTypeTab1.SuspendLayout();
			this.pnlEmployeesTab1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.flxEmployeeTab1)).BeginInit();
			this.tabQuarterly941.SuspendLayout();
			this.pnlAPReport.SuspendLayout();
			this.gbQuartersTab2.SuspendLayout();
			this.tabEmpEncumExp.SuspendLayout();
			this.pnlFedRpt.SuspendLayout();
			this.pnlEmployeesTab4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.flxEmployeeTab4)).BeginInit();
			this.tabReprintPayrollReps.SuspendLayout();
			this.tabPayrollHourly.SuspendLayout();
			this.tabTRS.SuspendLayout();
			this.tabW2.SuspendLayout();
			this.tab1095C.SuspendLayout();
			this.tabAccumEarnings.SuspendLayout();
			this.pnlReqRep.SuspendLayout();
			this.gbQuartersTab3.SuspendLayout();
			this.gbMonthsTab3.SuspendLayout();
			this.gbSelectPeriodTab3.SuspendLayout();
			this.pnlEmployeesTab3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.flxEmployeeTab3)).BeginInit();
			this.tablessControlSelection.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblReportSelectionInfo
			// 
			this.lblReportSelectionInfo.AutoSize = true;
			this.lblReportSelectionInfo.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblReportSelectionInfo.Location = new System.Drawing.Point(8, 152);
			this.lblReportSelectionInfo.Name = "lblReportSelectionInfo";
			this.lblReportSelectionInfo.Size = new System.Drawing.Size(140, 21);
			this.lblReportSelectionInfo.TabIndex = 8;
			this.lblReportSelectionInfo.Text = "Report Selection:";
			this.c1ThemeController1.SetTheme(this.lblReportSelectionInfo, "(default)");
			// 
			// lblReportName
			// 
			this.lblReportName.BackColor = System.Drawing.SystemColors.ControlDark;
			this.lblReportName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lblReportName.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblReportName.ForeColor = System.Drawing.Color.White;
			this.lblReportName.Location = new System.Drawing.Point(288, 15);
			this.lblReportName.Name = "lblReportName";
			this.lblReportName.Size = new System.Drawing.Size(801, 29);
			this.lblReportName.TabIndex = 3;
			this.lblReportName.Text = "Report Name Coincides with Selected Report in CLB Reports";
			this.lblReportName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnPrint
			// 
			this.btnPrint.Location = new System.Drawing.Point(12, 527);
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Size = new System.Drawing.Size(265, 45);
			this.btnPrint.TabIndex = 9;
			this.btnPrint.Text = "Preview Report";
			this.c1ThemeController1.SetTheme(this.btnPrint, "(default)");
			this.btnPrint.UseVisualStyleBackColor = true;
			this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
			// 
			// tabWorkComp
			// 
			this.tabWorkComp.Controls.Add(this.pnlFinancialAnalysis);
			this.tabWorkComp.Location = new System.Drawing.Point(4, 30);
			this.tabWorkComp.Name = "tabWorkComp";
			this.tabWorkComp.Padding = new System.Windows.Forms.Padding(3);
			this.tabWorkComp.Size = new System.Drawing.Size(967, 516);
			this.tabWorkComp.TabIndex = 0;
			this.tabWorkComp.Text = "WorkComp";
			this.c1ThemeController1.SetTheme(this.tabWorkComp, "(default)");
			// 
			// pnlFinancialAnalysis
			// 
			this.pnlFinancialAnalysis.Controls.Add(this.pnlEmployeesTab0);
			this.pnlFinancialAnalysis.Controls.Add(this.chkCSVAuditTab0);
			this.pnlFinancialAnalysis.Controls.Add(this.gbQuartersTab0);
			this.pnlFinancialAnalysis.Controls.Add(this.gbMonthsTab0);
			this.pnlFinancialAnalysis.Controls.Add(this.cboYearTab0);
			this.pnlFinancialAnalysis.Controls.Add(this.lblYearTab0);
			this.pnlFinancialAnalysis.Controls.Add(this.gbSelectPeriodTab0);
			this.pnlFinancialAnalysis.Location = new System.Drawing.Point(5, 2);
			this.pnlFinancialAnalysis.Name = "pnlFinancialAnalysis";
			this.pnlFinancialAnalysis.Size = new System.Drawing.Size(801, 500);
			this.pnlFinancialAnalysis.TabIndex = 23;
			this.c1ThemeController1.SetTheme(this.pnlFinancialAnalysis, "(default)");
			// 
			// pnlEmployeesTab0
			// 
			this.pnlEmployeesTab0.Controls.Add(this.lblOptionalEmployeeSearchTab0);
			this.pnlEmployeesTab0.Controls.Add(this.flxEmployeeTab0);
			this.pnlEmployeesTab0.Controls.Add(this.txtSearchTab0);
			this.pnlEmployeesTab0.Controls.Add(this.btnSelectAllTab0);
			this.pnlEmployeesTab0.Controls.Add(this.btnReverseSelectionTab0);
			this.pnlEmployeesTab0.Location = new System.Drawing.Point(451, 33);
			this.pnlEmployeesTab0.Name = "pnlEmployeesTab0";
			this.pnlEmployeesTab0.Size = new System.Drawing.Size(326, 464);
			this.pnlEmployeesTab0.TabIndex = 39;
			this.c1ThemeController1.SetTheme(this.pnlEmployeesTab0, "(default)");
			// 
			// lblOptionalEmployeeSearchTab0
			// 
			this.lblOptionalEmployeeSearchTab0.AutoSize = true;
			this.lblOptionalEmployeeSearchTab0.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblOptionalEmployeeSearchTab0.Location = new System.Drawing.Point(12, 14);
			this.lblOptionalEmployeeSearchTab0.Name = "lblOptionalEmployeeSearchTab0";
			this.lblOptionalEmployeeSearchTab0.Size = new System.Drawing.Size(226, 21);
			this.lblOptionalEmployeeSearchTab0.TabIndex = 37;
			this.lblOptionalEmployeeSearchTab0.Text = "Select Employees(Optional):";
			this.c1ThemeController1.SetTheme(this.lblOptionalEmployeeSearchTab0, "(default)");
			// 
			// flxEmployeeTab0
			// 
			this.flxEmployeeTab0.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
			this.flxEmployeeTab0.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
			this.flxEmployeeTab0.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
			this.flxEmployeeTab0.ColumnInfo = "3,1,0,0,0,-1,Columns:0{Visible:False;}\t1{Style:\"TextAlign:GeneralCenter;ImageAlign:CenterCenter;\";}\t";
			this.flxEmployeeTab0.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
			this.flxEmployeeTab0.Location = new System.Drawing.Point(16, 63);
			this.flxEmployeeTab0.Name = "flxEmployeeTab0";
			this.flxEmployeeTab0.Rows.Count = 9;
			this.flxEmployeeTab0.Rows.Fixed = 0;
			this.flxEmployeeTab0.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.flxEmployeeTab0.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			this.flxEmployeeTab0.ShowThemedHeaders = C1.Win.C1FlexGrid.ShowThemedHeadersEnum.Rows;
			this.flxEmployeeTab0.Size = new System.Drawing.Size(298, 352);
			this.flxEmployeeTab0.TabIndex = 36;
			this.c1ThemeController1.SetTheme(this.flxEmployeeTab0, "(default)");
			// 
			// txtSearchTab0
			// 
			this.txtSearchTab0.Location = new System.Drawing.Point(16, 38);
			this.txtSearchTab0.Name = "txtSearchTab0";
			this.txtSearchTab0.Size = new System.Drawing.Size(298, 29);
			this.txtSearchTab0.TabIndex = 33;
			this.c1ThemeController1.SetTheme(this.txtSearchTab0, "(default)");
			// 
			// btnSelectAllTab0
			// 
			this.btnSelectAllTab0.Location = new System.Drawing.Point(166, 421);
			this.btnSelectAllTab0.Name = "btnSelectAllTab0";
			this.btnSelectAllTab0.Size = new System.Drawing.Size(148, 30);
			this.btnSelectAllTab0.TabIndex = 35;
			this.btnSelectAllTab0.Text = "Select All";
			this.c1ThemeController1.SetTheme(this.btnSelectAllTab0, "(default)");
			this.btnSelectAllTab0.UseVisualStyleBackColor = true;
			this.btnSelectAllTab0.Click += new System.EventHandler(this.btnSelectAllTab0_Click);
			// 
			// btnReverseSelectionTab0
			// 
			this.btnReverseSelectionTab0.Location = new System.Drawing.Point(16, 421);
			this.btnReverseSelectionTab0.Name = "btnReverseSelectionTab0";
			this.btnReverseSelectionTab0.Size = new System.Drawing.Size(148, 30);
			this.btnReverseSelectionTab0.TabIndex = 34;
			this.btnReverseSelectionTab0.Text = "Reverse";
			this.c1ThemeController1.SetTheme(this.btnReverseSelectionTab0, "(default)");
			this.btnReverseSelectionTab0.UseVisualStyleBackColor = true;
			this.btnReverseSelectionTab0.Click += new System.EventHandler(this.btnReverseSelectionTab0_Click);
			// 
			// chkCSVAuditTab0
			// 
			this.chkCSVAuditTab0.AutoSize = true;
			this.chkCSVAuditTab0.Location = new System.Drawing.Point(260, 405);
			this.chkCSVAuditTab0.Name = "chkCSVAuditTab0";
			this.chkCSVAuditTab0.Size = new System.Drawing.Size(169, 25);
			this.chkCSVAuditTab0.TabIndex = 38;
			this.chkCSVAuditTab0.Text = "Write CSV Audit File";
			this.c1ThemeController1.SetTheme(this.chkCSVAuditTab0, "(default)");
			this.chkCSVAuditTab0.UseVisualStyleBackColor = true;
			// 
			// gbQuartersTab0
			// 
			this.gbQuartersTab0.Controls.Add(this.rbQ4Tab0);
			this.gbQuartersTab0.Controls.Add(this.rbQ3Tab0);
			this.gbQuartersTab0.Controls.Add(this.rbQ2Tab0);
			this.gbQuartersTab0.Controls.Add(this.rbQ1Tab0);
			this.gbQuartersTab0.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.gbQuartersTab0.Location = new System.Drawing.Point(77, 80);
			this.gbQuartersTab0.Name = "gbQuartersTab0";
			this.gbQuartersTab0.Size = new System.Drawing.Size(146, 247);
			this.gbQuartersTab0.TabIndex = 37;
			this.gbQuartersTab0.TabStop = false;
			this.gbQuartersTab0.Text = "Select Quarter";
			this.c1ThemeController1.SetTheme(this.gbQuartersTab0, "(default)");
			this.gbQuartersTab0.Visible = false;
			// 
			// rbQ4Tab0
			// 
			this.rbQ4Tab0.AutoSize = true;
			this.rbQ4Tab0.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.rbQ4Tab0.Location = new System.Drawing.Point(17, 195);
			this.rbQ4Tab0.Name = "rbQ4Tab0";
			this.rbQ4Tab0.Size = new System.Drawing.Size(95, 25);
			this.rbQ4Tab0.TabIndex = 7;
			this.rbQ4Tab0.TabStop = true;
			this.rbQ4Tab0.Text = "Quarter 4";
			this.c1ThemeController1.SetTheme(this.rbQ4Tab0, "(default)");
			this.rbQ4Tab0.UseVisualStyleBackColor = true;
			// 
			// rbQ3Tab0
			// 
			this.rbQ3Tab0.AutoSize = true;
			this.rbQ3Tab0.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.rbQ3Tab0.Location = new System.Drawing.Point(17, 147);
			this.rbQ3Tab0.Name = "rbQ3Tab0";
			this.rbQ3Tab0.Size = new System.Drawing.Size(95, 25);
			this.rbQ3Tab0.TabIndex = 6;
			this.rbQ3Tab0.TabStop = true;
			this.rbQ3Tab0.Text = "Quarter 3";
			this.c1ThemeController1.SetTheme(this.rbQ3Tab0, "(default)");
			this.rbQ3Tab0.UseVisualStyleBackColor = true;
			// 
			// rbQ2Tab0
			// 
			this.rbQ2Tab0.AutoSize = true;
			this.rbQ2Tab0.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.rbQ2Tab0.Location = new System.Drawing.Point(17, 100);
			this.rbQ2Tab0.Name = "rbQ2Tab0";
			this.rbQ2Tab0.Size = new System.Drawing.Size(95, 25);
			this.rbQ2Tab0.TabIndex = 5;
			this.rbQ2Tab0.TabStop = true;
			this.rbQ2Tab0.Text = "Quarter 2";
			this.c1ThemeController1.SetTheme(this.rbQ2Tab0, "(default)");
			this.rbQ2Tab0.UseVisualStyleBackColor = true;
			// 
			// rbQ1Tab0
			// 
			this.rbQ1Tab0.AutoSize = true;
			this.rbQ1Tab0.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.rbQ1Tab0.Location = new System.Drawing.Point(17, 52);
			this.rbQ1Tab0.Name = "rbQ1Tab0";
			this.rbQ1Tab0.Size = new System.Drawing.Size(95, 25);
			this.rbQ1Tab0.TabIndex = 4;
			this.rbQ1Tab0.TabStop = true;
			this.rbQ1Tab0.Text = "Quarter 1";
			this.c1ThemeController1.SetTheme(this.rbQ1Tab0, "(default)");
			this.rbQ1Tab0.UseVisualStyleBackColor = true;
			// 
			// gbMonthsTab0
			// 
			this.gbMonthsTab0.Controls.Add(this.lbMonthsTab0);
			this.gbMonthsTab0.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.gbMonthsTab0.Location = new System.Drawing.Point(77, 80);
			this.gbMonthsTab0.Name = "gbMonthsTab0";
			this.gbMonthsTab0.Size = new System.Drawing.Size(131, 292);
			this.gbMonthsTab0.TabIndex = 36;
			this.gbMonthsTab0.TabStop = false;
			this.gbMonthsTab0.Text = "Select Month";
			this.c1ThemeController1.SetTheme(this.gbMonthsTab0, "(default)");
			// 
			// lbMonthsTab0
			// 
			this.lbMonthsTab0.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lbMonthsTab0.FormattingEnabled = true;
			this.lbMonthsTab0.ItemHeight = 21;
			this.lbMonthsTab0.Items.AddRange(new object[] {
			"January",
			"February",
			"March",
			"April",
			"May",
			"June",
			"July",
			"August",
			"September",
			"October",
			"November",
			"December"});
			this.lbMonthsTab0.Location = new System.Drawing.Point(6, 28);
			this.lbMonthsTab0.Name = "lbMonthsTab0";
			this.lbMonthsTab0.Size = new System.Drawing.Size(119, 256);
			this.lbMonthsTab0.TabIndex = 0;
			this.c1ThemeController1.SetTheme(this.lbMonthsTab0, "(default)");
			// 
			// cboYearTab0
			// 
			this.cboYearTab0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboYearTab0.FormattingEnabled = true;
			this.cboYearTab0.Location = new System.Drawing.Point(77, 401);
			this.cboYearTab0.Name = "cboYearTab0";
			this.cboYearTab0.Size = new System.Drawing.Size(121, 29);
			this.cboYearTab0.TabIndex = 34;
			this.c1ThemeController1.SetTheme(this.cboYearTab0, "(default)");
			// 
			// lblYearTab0
			// 
			this.lblYearTab0.AutoSize = true;
			this.lblYearTab0.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblYearTab0.Location = new System.Drawing.Point(73, 377);
			this.lblYearTab0.Name = "lblYearTab0";
			this.lblYearTab0.Size = new System.Drawing.Size(48, 21);
			this.lblYearTab0.TabIndex = 35;
			this.lblYearTab0.Text = "Year:";
			this.c1ThemeController1.SetTheme(this.lblYearTab0, "(default)");
			// 
			// gbSelectPeriodTab0
			// 
			this.gbSelectPeriodTab0.Controls.Add(this.rbMonthlyTab0);
			this.gbSelectPeriodTab0.Controls.Add(this.rbCalendarTab0);
			this.gbSelectPeriodTab0.Controls.Add(this.rbFiscalTab0);
			this.gbSelectPeriodTab0.Controls.Add(this.rbQuarterTab0);
			this.gbSelectPeriodTab0.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.gbSelectPeriodTab0.Location = new System.Drawing.Point(229, 80);
			this.gbSelectPeriodTab0.Name = "gbSelectPeriodTab0";
			this.gbSelectPeriodTab0.Size = new System.Drawing.Size(200, 247);
			this.gbSelectPeriodTab0.TabIndex = 33;
			this.gbSelectPeriodTab0.TabStop = false;
			this.gbSelectPeriodTab0.Text = "Select Period";
			this.c1ThemeController1.SetTheme(this.gbSelectPeriodTab0, "(default)");
			// 
			// rbMonthlyTab0
			// 
			this.rbMonthlyTab0.AutoSize = true;
			this.rbMonthlyTab0.Checked = true;
			this.rbMonthlyTab0.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.rbMonthlyTab0.Location = new System.Drawing.Point(35, 195);
			this.rbMonthlyTab0.Name = "rbMonthlyTab0";
			this.rbMonthlyTab0.Size = new System.Drawing.Size(86, 25);
			this.rbMonthlyTab0.TabIndex = 3;
			this.rbMonthlyTab0.TabStop = true;
			this.rbMonthlyTab0.Text = "Monthly";
			this.c1ThemeController1.SetTheme(this.rbMonthlyTab0, "(default)");
			this.rbMonthlyTab0.UseVisualStyleBackColor = true;
			// 
			// rbCalendarTab0
			// 
			this.rbCalendarTab0.AutoSize = true;
			this.rbCalendarTab0.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.rbCalendarTab0.Location = new System.Drawing.Point(35, 147);
			this.rbCalendarTab0.Name = "rbCalendarTab0";
			this.rbCalendarTab0.Size = new System.Drawing.Size(124, 25);
			this.rbCalendarTab0.TabIndex = 2;
			this.rbCalendarTab0.Text = "Calendar Year";
			this.c1ThemeController1.SetTheme(this.rbCalendarTab0, "(default)");
			this.rbCalendarTab0.UseVisualStyleBackColor = true;
			// 
			// rbFiscalTab0
			// 
			this.rbFiscalTab0.AutoSize = true;
			this.rbFiscalTab0.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.rbFiscalTab0.Location = new System.Drawing.Point(35, 100);
			this.rbFiscalTab0.Name = "rbFiscalTab0";
			this.rbFiscalTab0.Size = new System.Drawing.Size(100, 25);
			this.rbFiscalTab0.TabIndex = 1;
			this.rbFiscalTab0.Text = "Fiscal Year";
			this.c1ThemeController1.SetTheme(this.rbFiscalTab0, "(default)");
			this.rbFiscalTab0.UseVisualStyleBackColor = true;
			// 
			// rbQuarterTab0
			// 
			this.rbQuarterTab0.AutoSize = true;
			this.rbQuarterTab0.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.rbQuarterTab0.Location = new System.Drawing.Point(35, 52);
			this.rbQuarterTab0.Name = "rbQuarterTab0";
			this.rbQuarterTab0.Size = new System.Drawing.Size(82, 25);
			this.rbQuarterTab0.TabIndex = 0;
			this.rbQuarterTab0.Text = "Quarter";
			this.c1ThemeController1.SetTheme(this.rbQuarterTab0, "(default)");
			this.rbQuarterTab0.UseVisualStyleBackColor = true;
			// 
			// tabFringeAnnuityDeduct
			// 
			this.tabFringeAnnuityDeduct.Controls.Add(this.pnlFunctionSummary);
			this.tabFringeAnnuityDeduct.Location = new System.Drawing.Point(4, 22);
			this.tabFringeAnnuityDeduct.Name = "tabFringeAnnuityDeduct";
			this.tabFringeAnnuityDeduct.Size = new System.Drawing.Size(967, 524);
			this.tabFringeAnnuityDeduct.TabIndex = 1;
			this.tabFringeAnnuityDeduct.Text = "FringeAnnuityDeduct";
			this.c1ThemeController1.SetTheme(this.tabFringeAnnuityDeduct, "(default)");
			// 
			// pnlFunctionSummary
			// 
			this.pnlFunctionSummary.Controls.Add(this.lblVendorInfoTab1);
			this.pnlFunctionSummary.Controls.Add(this.cboVendorsTab1);
			this.pnlFunctionSummary.Controls.Add(this.lblFYTab1);
			this.pnlFunctionSummary.Controls.Add(this.cboFYTab1);
			this.pnlFunctionSummary.Controls.Add(this.lblEndingDateTab1);
			this.pnlFunctionSummary.Controls.Add(this.lblBeginningDateTab1);
			this.pnlFunctionSummary.Controls.Add(this.gbReportTypeTab1);
			this.pnlFunctionSummary.Controls.Add(this.cboToYearTab1);
			this.pnlFunctionSummary.Controls.Add(this.cboFromYearTab1);
			this.pnlFunctionSummary.Controls.Add(this.cboToMonthTab1);
			this.pnlFunctionSummary.Controls.Add(this.cboFromMonthTab1);
			this.pnlFunctionSummary.Controls.Add(this.pnlEmployeesTab1);
			this.pnlFunctionSummary.Location = new System.Drawing.Point(5, 2);
			this.pnlFunctionSummary.Name = "pnlFunctionSummary";
			this.pnlFunctionSummary.Size = new System.Drawing.Size(801, 586);
			this.pnlFunctionSummary.TabIndex = 2;
			this.c1ThemeController1.SetTheme(this.pnlFunctionSummary, "(default)");
			// 
			// lblVendorInfoTab1
			// 
			this.lblVendorInfoTab1.AutoSize = true;
			this.lblVendorInfoTab1.Location = new System.Drawing.Point(221, 427);
			this.lblVendorInfoTab1.Name = "lblVendorInfoTab1";
			this.lblVendorInfoTab1.Size = new System.Drawing.Size(70, 21);
			this.lblVendorInfoTab1.TabIndex = 49;
			this.lblVendorInfoTab1.Text = "Vendors:";
			this.c1ThemeController1.SetTheme(this.lblVendorInfoTab1, "(default)");
			// 
			// cboVendorsTab1
			// 
			this.cboVendorsTab1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboVendorsTab1.DropDownWidth = 350;
			this.cboVendorsTab1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cboVendorsTab1.FormattingEnabled = true;
			this.cboVendorsTab1.Location = new System.Drawing.Point(225, 454);
			this.cboVendorsTab1.Name = "cboVendorsTab1";
			this.cboVendorsTab1.Size = new System.Drawing.Size(220, 29);
			this.cboVendorsTab1.TabIndex = 48;
			this.c1ThemeController1.SetTheme(this.cboVendorsTab1, "(default)");
			// 
			// lblFYTab1
			// 
			this.lblFYTab1.AutoSize = true;
			this.lblFYTab1.Location = new System.Drawing.Point(306, 47);
			this.lblFYTab1.Name = "lblFYTab1";
			this.lblFYTab1.Size = new System.Drawing.Size(139, 21);
			this.lblFYTab1.TabIndex = 47;
			this.lblFYTab1.Text = "Include Fiscal Year:";
			this.c1ThemeController1.SetTheme(this.lblFYTab1, "(default)");
			// 
			// cboFYTab1
			// 
			this.cboFYTab1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboFYTab1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cboFYTab1.FormattingEnabled = true;
			this.cboFYTab1.Location = new System.Drawing.Point(327, 71);
			this.cboFYTab1.Name = "cboFYTab1";
			this.cboFYTab1.Size = new System.Drawing.Size(96, 29);
			this.cboFYTab1.TabIndex = 46;
			this.c1ThemeController1.SetTheme(this.cboFYTab1, "(default)");
			// 
			// lblEndingDateTab1
			// 
			this.lblEndingDateTab1.AutoSize = true;
			this.lblEndingDateTab1.Location = new System.Drawing.Point(43, 117);
			this.lblEndingDateTab1.Name = "lblEndingDateTab1";
			this.lblEndingDateTab1.Size = new System.Drawing.Size(97, 21);
			this.lblEndingDateTab1.TabIndex = 45;
			this.lblEndingDateTab1.Text = "Ending Date:";
			this.c1ThemeController1.SetTheme(this.lblEndingDateTab1, "(default)");
			// 
			// lblBeginningDateTab1
			// 
			this.lblBeginningDateTab1.AutoSize = true;
			this.lblBeginningDateTab1.Location = new System.Drawing.Point(43, 47);
			this.lblBeginningDateTab1.Name = "lblBeginningDateTab1";
			this.lblBeginningDateTab1.Size = new System.Drawing.Size(119, 21);
			this.lblBeginningDateTab1.TabIndex = 44;
			this.lblBeginningDateTab1.Text = "Beginning Date:";
			this.c1ThemeController1.SetTheme(this.lblBeginningDateTab1, "(default)");
			// 
			// gbReportTypeTab1
			// 
			this.gbReportTypeTab1.Controls.Add(this.rbFlexInfoTab1);
			this.gbReportTypeTab1.Controls.Add(this.rbTaxableBenefitsTab1);
			this.gbReportTypeTab1.Controls.Add(this.rbDeductionsTab1);
			this.gbReportTypeTab1.Controls.Add(this.rbAnnuitiesTab1);
			this.gbReportTypeTab1.Controls.Add(this.rbFringesTab1);
			this.gbReportTypeTab1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.gbReportTypeTab1.Location = new System.Drawing.Point(47, 195);
			this.gbReportTypeTab1.Name = "gbReportTypeTab1";
			this.gbReportTypeTab1.Size = new System.Drawing.Size(172, 289);
			this.gbReportTypeTab1.TabIndex = 43;
			this.gbReportTypeTab1.TabStop = false;
			this.gbReportTypeTab1.Text = "Select Report Type";
			this.c1ThemeController1.SetTheme(this.gbReportTypeTab1, "(default)");
			// 
			// rbFlexInfoTab1
			// 
			this.rbFlexInfoTab1.AutoSize = true;
			this.rbFlexInfoTab1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.rbFlexInfoTab1.Location = new System.Drawing.Point(17, 236);
			this.rbFlexInfoTab1.Name = "rbFlexInfoTab1";
			this.rbFlexInfoTab1.Size = new System.Drawing.Size(141, 25);
			this.rbFlexInfoTab1.TabIndex = 8;
			this.rbFlexInfoTab1.Text = "Flex Information";
			this.c1ThemeController1.SetTheme(this.rbFlexInfoTab1, "(default)");
			this.rbFlexInfoTab1.UseVisualStyleBackColor = true;
			// 
			// rbTaxableBenefitsTab1
			// 
			this.rbTaxableBenefitsTab1.AutoSize = true;
			this.rbTaxableBenefitsTab1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.rbTaxableBenefitsTab1.Location = new System.Drawing.Point(17, 188);
			this.rbTaxableBenefitsTab1.Name = "rbTaxableBenefitsTab1";
			this.rbTaxableBenefitsTab1.Size = new System.Drawing.Size(137, 25);
			this.rbTaxableBenefitsTab1.TabIndex = 7;
			this.rbTaxableBenefitsTab1.Text = "Taxable Benefits";
			this.c1ThemeController1.SetTheme(this.rbTaxableBenefitsTab1, "(default)");
			this.rbTaxableBenefitsTab1.UseVisualStyleBackColor = true;
			// 
			// rbDeductionsTab1
			// 
			this.rbDeductionsTab1.AutoSize = true;
			this.rbDeductionsTab1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.rbDeductionsTab1.Location = new System.Drawing.Point(17, 140);
			this.rbDeductionsTab1.Name = "rbDeductionsTab1";
			this.rbDeductionsTab1.Size = new System.Drawing.Size(106, 25);
			this.rbDeductionsTab1.TabIndex = 6;
			this.rbDeductionsTab1.Text = "Deductions";
			this.c1ThemeController1.SetTheme(this.rbDeductionsTab1, "(default)");
			this.rbDeductionsTab1.UseVisualStyleBackColor = true;
			// 
			// rbAnnuitiesTab1
			// 
			this.rbAnnuitiesTab1.AutoSize = true;
			this.rbAnnuitiesTab1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.rbAnnuitiesTab1.Location = new System.Drawing.Point(17, 93);
			this.rbAnnuitiesTab1.Name = "rbAnnuitiesTab1";
			this.rbAnnuitiesTab1.Size = new System.Drawing.Size(93, 25);
			this.rbAnnuitiesTab1.TabIndex = 5;
			this.rbAnnuitiesTab1.Text = "Annuities";
			this.c1ThemeController1.SetTheme(this.rbAnnuitiesTab1, "(default)");
			this.rbAnnuitiesTab1.UseVisualStyleBackColor = true;
			// 
			// rbFringesTab1
			// 
			this.rbFringesTab1.AutoSize = true;
			this.rbFringesTab1.Checked = true;
			this.rbFringesTab1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.rbFringesTab1.Location = new System.Drawing.Point(17, 45);
			this.rbFringesTab1.Name = "rbFringesTab1";
			this.rbFringesTab1.Size = new System.Drawing.Size(79, 25);
			this.rbFringesTab1.TabIndex = 4;
			this.rbFringesTab1.TabStop = true;
			this.rbFringesTab1.Text = "Fringes";
			this.c1ThemeController1.SetTheme(this.rbFringesTab1, "(default)");
			this.rbFringesTab1.UseVisualStyleBackColor = true;
			// 
			// cboToYearTab1
			// 
			this.cboToYearTab1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboToYearTab1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cboToYearTab1.FormattingEnabled = true;
			this.cboToYearTab1.Location = new System.Drawing.Point(197, 141);
			this.cboToYearTab1.Name = "cboToYearTab1";
			this.cboToYearTab1.Size = new System.Drawing.Size(96, 29);
			this.cboToYearTab1.TabIndex = 42;
			this.c1ThemeController1.SetTheme(this.cboToYearTab1, "(default)");
			// 
			// cboFromYearTab1
			// 
			this.cboFromYearTab1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboFromYearTab1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cboFromYearTab1.FormattingEnabled = true;
			this.cboFromYearTab1.Location = new System.Drawing.Point(197, 71);
			this.cboFromYearTab1.Name = "cboFromYearTab1";
			this.cboFromYearTab1.Size = new System.Drawing.Size(96, 29);
			this.cboFromYearTab1.TabIndex = 41;
			this.c1ThemeController1.SetTheme(this.cboFromYearTab1, "(default)");
			// 
			// cboToMonthTab1
			// 
			this.cboToMonthTab1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboToMonthTab1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cboToMonthTab1.FormattingEnabled = true;
			this.cboToMonthTab1.Location = new System.Drawing.Point(47, 141);
			this.cboToMonthTab1.Name = "cboToMonthTab1";
			this.cboToMonthTab1.Size = new System.Drawing.Size(144, 29);
			this.cboToMonthTab1.TabIndex = 40;
			this.c1ThemeController1.SetTheme(this.cboToMonthTab1, "(default)");
			// 
			// cboFromMonthTab1
			// 
			this.cboFromMonthTab1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboFromMonthTab1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cboFromMonthTab1.FormattingEnabled = true;
			this.cboFromMonthTab1.Location = new System.Drawing.Point(47, 71);
			this.cboFromMonthTab1.Name = "cboFromMonthTab1";
			this.cboFromMonthTab1.Size = new System.Drawing.Size(144, 29);
			this.cboFromMonthTab1.TabIndex = 39;
			this.c1ThemeController1.SetTheme(this.cboFromMonthTab1, "(default)");
			// 
			// pnlEmployeesTab1
			// 
			this.pnlEmployeesTab1.Controls.Add(this.lblOptionalEmployeeSearchTab1);
			this.pnlEmployeesTab1.Controls.Add(this.flxEmployeeTab1);
			this.pnlEmployeesTab1.Controls.Add(this.txtSearchTab1);
			this.pnlEmployeesTab1.Controls.Add(this.btnSelectAllTab1);
			this.pnlEmployeesTab1.Controls.Add(this.btnReverseSelectionTab1);
			this.pnlEmployeesTab1.Location = new System.Drawing.Point(451, 33);
			this.pnlEmployeesTab1.Name = "pnlEmployeesTab1";
			this.pnlEmployeesTab1.Size = new System.Drawing.Size(326, 464);
			this.pnlEmployeesTab1.TabIndex = 38;
			this.c1ThemeController1.SetTheme(this.pnlEmployeesTab1, "(default)");
			// 
			// lblOptionalEmployeeSearchTab1
			// 
			this.lblOptionalEmployeeSearchTab1.AutoSize = true;
			this.lblOptionalEmployeeSearchTab1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblOptionalEmployeeSearchTab1.Location = new System.Drawing.Point(12, 14);
			this.lblOptionalEmployeeSearchTab1.Name = "lblOptionalEmployeeSearchTab1";
			this.lblOptionalEmployeeSearchTab1.Size = new System.Drawing.Size(226, 21);
			this.lblOptionalEmployeeSearchTab1.TabIndex = 42;
			this.lblOptionalEmployeeSearchTab1.Text = "Select Employees(Optional):";
			this.c1ThemeController1.SetTheme(this.lblOptionalEmployeeSearchTab1, "(default)");
			// 
			// flxEmployeeTab1
			// 
			this.flxEmployeeTab1.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
			this.flxEmployeeTab1.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
			this.flxEmployeeTab1.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
			this.flxEmployeeTab1.ColumnInfo = "3,1,0,0,0,-1,Columns:0{Visible:False;}\t1{Style:\"TextAlign:GeneralCenter;ImageAlign:CenterCenter;\";}\t";
			this.flxEmployeeTab1.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
			this.flxEmployeeTab1.Location = new System.Drawing.Point(16, 63);
			this.flxEmployeeTab1.Name = "flxEmployeeTab1";
			this.flxEmployeeTab1.Rows.Count = 9;
			this.flxEmployeeTab1.Rows.Fixed = 0;
			this.flxEmployeeTab1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.flxEmployeeTab1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			this.flxEmployeeTab1.ShowThemedHeaders = C1.Win.C1FlexGrid.ShowThemedHeadersEnum.Rows;
			this.flxEmployeeTab1.Size = new System.Drawing.Size(298, 352);
			this.flxEmployeeTab1.TabIndex = 41;
			this.c1ThemeController1.SetTheme(this.flxEmployeeTab1, "(default)");
			// 
			// txtSearchTab1
			// 
			this.txtSearchTab1.Location = new System.Drawing.Point(16, 38);
			this.txtSearchTab1.Name = "txtSearchTab1";
			this.txtSearchTab1.Size = new System.Drawing.Size(298, 29);
			this.txtSearchTab1.TabIndex = 38;
			this.c1ThemeController1.SetTheme(this.txtSearchTab1, "(default)");
			// 
			// btnSelectAllTab1
			// 
			this.btnSelectAllTab1.Location = new System.Drawing.Point(166, 421);
			this.btnSelectAllTab1.Name = "btnSelectAllTab1";
			this.btnSelectAllTab1.Size = new System.Drawing.Size(148, 30);
			this.btnSelectAllTab1.TabIndex = 40;
			this.btnSelectAllTab1.Text = "Select All";
			this.c1ThemeController1.SetTheme(this.btnSelectAllTab1, "(default)");
			this.btnSelectAllTab1.UseVisualStyleBackColor = true;
			this.btnSelectAllTab1.Click += new System.EventHandler(this.btnSelectAllTab1_Click);
			// 
			// btnReverseSelectionTab1
			// 
			this.btnReverseSelectionTab1.Location = new System.Drawing.Point(16, 421);
			this.btnReverseSelectionTab1.Name = "btnReverseSelectionTab1";
			this.btnReverseSelectionTab1.Size = new System.Drawing.Size(148, 30);
			this.btnReverseSelectionTab1.TabIndex = 39;
			this.btnReverseSelectionTab1.Text = "Reverse";
			this.c1ThemeController1.SetTheme(this.btnReverseSelectionTab1, "(default)");
			this.btnReverseSelectionTab1.UseVisualStyleBackColor = true;
			this.btnReverseSelectionTab1.Click += new System.EventHandler(this.btnReverseSelectionTab1_Click);
			// 
			// tabQuarterly941
			// 
			this.tabQuarterly941.Controls.Add(this.pnlAPReport);
			this.tabQuarterly941.Location = new System.Drawing.Point(4, 22);
			this.tabQuarterly941.Name = "tabQuarterly941";
			this.tabQuarterly941.Size = new System.Drawing.Size(967, 524);
			this.tabQuarterly941.TabIndex = 2;
			this.tabQuarterly941.Text = "Quartlerly941";
			this.c1ThemeController1.SetTheme(this.tabQuarterly941, "(default)");
			// 
			// pnlAPReport
			// 
			this.pnlAPReport.Controls.Add(this.cboYearsTab2);
			this.pnlAPReport.Controls.Add(this.lblYearTab2);
			this.pnlAPReport.Controls.Add(this.gbQuartersTab2);
			this.pnlAPReport.Location = new System.Drawing.Point(5, 2);
			this.pnlAPReport.Name = "pnlAPReport";
			this.pnlAPReport.Size = new System.Drawing.Size(839, 605);
			this.pnlAPReport.TabIndex = 18;
			this.c1ThemeController1.SetTheme(this.pnlAPReport, "(default)");
			// 
			// cboYearsTab2
			// 
			this.cboYearsTab2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboYearsTab2.FormattingEnabled = true;
			this.cboYearsTab2.Location = new System.Drawing.Point(176, 151);
			this.cboYearsTab2.Name = "cboYearsTab2";
			this.cboYearsTab2.Size = new System.Drawing.Size(121, 29);
			this.cboYearsTab2.TabIndex = 39;
			this.c1ThemeController1.SetTheme(this.cboYearsTab2, "(default)");
			// 
			// lblYearTab2
			// 
			this.lblYearTab2.AutoSize = true;
			this.lblYearTab2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblYearTab2.Location = new System.Drawing.Point(172, 127);
			this.lblYearTab2.Name = "lblYearTab2";
			this.lblYearTab2.Size = new System.Drawing.Size(48, 21);
			this.lblYearTab2.TabIndex = 40;
			this.lblYearTab2.Text = "Year:";
			this.c1ThemeController1.SetTheme(this.lblYearTab2, "(default)");
			// 
			// gbQuartersTab2
			// 
			this.gbQuartersTab2.Controls.Add(this.rbQ4Tab2);
			this.gbQuartersTab2.Controls.Add(this.rbQ3Tab2);
			this.gbQuartersTab2.Controls.Add(this.rbQ2Tab2);
			this.gbQuartersTab2.Controls.Add(this.rbQ1Tab2);
			this.gbQuartersTab2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.gbQuartersTab2.Location = new System.Drawing.Point(303, 140);
			this.gbQuartersTab2.Name = "gbQuartersTab2";
			this.gbQuartersTab2.Size = new System.Drawing.Size(279, 247);
			this.gbQuartersTab2.TabIndex = 38;
			this.gbQuartersTab2.TabStop = false;
			this.gbQuartersTab2.Text = "Select Quarter";
			this.c1ThemeController1.SetTheme(this.gbQuartersTab2, "(default)");
			// 
			// rbQ4Tab2
			// 
			this.rbQ4Tab2.AutoSize = true;
			this.rbQ4Tab2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.rbQ4Tab2.Location = new System.Drawing.Point(96, 191);
			this.rbQ4Tab2.Name = "rbQ4Tab2";
			this.rbQ4Tab2.Size = new System.Drawing.Size(95, 25);
			this.rbQ4Tab2.TabIndex = 7;
			this.rbQ4Tab2.TabStop = true;
			this.rbQ4Tab2.Text = "Quarter 4";
			this.c1ThemeController1.SetTheme(this.rbQ4Tab2, "(default)");
			this.rbQ4Tab2.UseVisualStyleBackColor = true;
			// 
			// rbQ3Tab2
			// 
			this.rbQ3Tab2.AutoSize = true;
			this.rbQ3Tab2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.rbQ3Tab2.Location = new System.Drawing.Point(96, 143);
			this.rbQ3Tab2.Name = "rbQ3Tab2";
			this.rbQ3Tab2.Size = new System.Drawing.Size(95, 25);
			this.rbQ3Tab2.TabIndex = 6;
			this.rbQ3Tab2.TabStop = true;
			this.rbQ3Tab2.Text = "Quarter 3";
			this.c1ThemeController1.SetTheme(this.rbQ3Tab2, "(default)");
			this.rbQ3Tab2.UseVisualStyleBackColor = true;
			// 
			// rbQ2Tab2
			// 
			this.rbQ2Tab2.AutoSize = true;
			this.rbQ2Tab2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.rbQ2Tab2.Location = new System.Drawing.Point(96, 96);
			this.rbQ2Tab2.Name = "rbQ2Tab2";
			this.rbQ2Tab2.Size = new System.Drawing.Size(95, 25);
			this.rbQ2Tab2.TabIndex = 5;
			this.rbQ2Tab2.TabStop = true;
			this.rbQ2Tab2.Text = "Quarter 2";
			this.c1ThemeController1.SetTheme(this.rbQ2Tab2, "(default)");
			this.rbQ2Tab2.UseVisualStyleBackColor = true;
			// 
			// rbQ1Tab2
			// 
			this.rbQ1Tab2.AutoSize = true;
			this.rbQ1Tab2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.rbQ1Tab2.Location = new System.Drawing.Point(96, 48);
			this.rbQ1Tab2.Name = "rbQ1Tab2";
			this.rbQ1Tab2.Size = new System.Drawing.Size(95, 25);
			this.rbQ1Tab2.TabIndex = 4;
			this.rbQ1Tab2.TabStop = true;
			this.rbQ1Tab2.Text = "Quarter 1";
			this.c1ThemeController1.SetTheme(this.rbQ1Tab2, "(default)");
			this.rbQ1Tab2.UseVisualStyleBackColor = true;
			// 
			// tabEmpEncumExp
			// 
			this.tabEmpEncumExp.Controls.Add(this.pnlFedRpt);
			this.tabEmpEncumExp.Location = new System.Drawing.Point(4, 22);
			this.tabEmpEncumExp.Name = "tabEmpEncumExp";
			this.tabEmpEncumExp.Size = new System.Drawing.Size(967, 524);
			this.tabEmpEncumExp.TabIndex = 3;
			this.tabEmpEncumExp.Text = "EmpEncumExp";
			this.c1ThemeController1.SetTheme(this.tabEmpEncumExp, "(default)");
			// 
			// pnlFedRpt
			// 
			this.pnlFedRpt.Controls.Add(this.pnlEmployeesTab4);
			this.pnlFedRpt.Location = new System.Drawing.Point(5, 2);
			this.pnlFedRpt.Name = "pnlFedRpt";
			this.pnlFedRpt.Size = new System.Drawing.Size(801, 586);
			this.pnlFedRpt.TabIndex = 13;
			this.c1ThemeController1.SetTheme(this.pnlFedRpt, "(default)");
			// 
			// pnlEmployeesTab4
			// 
			this.pnlEmployeesTab4.Controls.Add(this.lblOptionalEmployeeSearchTab4);
			this.pnlEmployeesTab4.Controls.Add(this.flxEmployeeTab4);
			this.pnlEmployeesTab4.Controls.Add(this.txtSearchTab4);
			this.pnlEmployeesTab4.Controls.Add(this.btnSelectAllTab4);
			this.pnlEmployeesTab4.Controls.Add(this.btnReverseSelectionTab4);
			this.pnlEmployeesTab4.Location = new System.Drawing.Point(451, 33);
			this.pnlEmployeesTab4.Name = "pnlEmployeesTab4";
			this.pnlEmployeesTab4.Size = new System.Drawing.Size(326, 464);
			this.pnlEmployeesTab4.TabIndex = 61;
			this.c1ThemeController1.SetTheme(this.pnlEmployeesTab4, "(default)");
			// 
			// lblOptionalEmployeeSearchTab4
			// 
			this.lblOptionalEmployeeSearchTab4.AutoSize = true;
			this.lblOptionalEmployeeSearchTab4.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblOptionalEmployeeSearchTab4.Location = new System.Drawing.Point(12, 14);
			this.lblOptionalEmployeeSearchTab4.Name = "lblOptionalEmployeeSearchTab4";
			this.lblOptionalEmployeeSearchTab4.Size = new System.Drawing.Size(226, 21);
			this.lblOptionalEmployeeSearchTab4.TabIndex = 42;
			this.lblOptionalEmployeeSearchTab4.Text = "Select Employees(Optional):";
			this.c1ThemeController1.SetTheme(this.lblOptionalEmployeeSearchTab4, "(default)");
			// 
			// flxEmployeeTab4
			// 
			this.flxEmployeeTab4.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
			this.flxEmployeeTab4.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
			this.flxEmployeeTab4.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
			this.flxEmployeeTab4.ColumnInfo = "3,1,0,0,0,-1,Columns:0{Visible:False;}\t1{Style:\"TextAlign:GeneralCenter;ImageAlign:CenterCenter;\";}\t";
			this.flxEmployeeTab4.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
			this.flxEmployeeTab4.Location = new System.Drawing.Point(16, 63);
			this.flxEmployeeTab4.Name = "flxEmployeeTab4";
			this.flxEmployeeTab4.Rows.Count = 9;
			this.flxEmployeeTab4.Rows.Fixed = 0;
			this.flxEmployeeTab4.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.flxEmployeeTab4.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			this.flxEmployeeTab4.ShowThemedHeaders = C1.Win.C1FlexGrid.ShowThemedHeadersEnum.Rows;
			this.flxEmployeeTab4.Size = new System.Drawing.Size(298, 352);
			this.flxEmployeeTab4.TabIndex = 41;
			this.c1ThemeController1.SetTheme(this.flxEmployeeTab4, "(default)");
			// 
			// txtSearchTab4
			// 
			this.txtSearchTab4.Location = new System.Drawing.Point(16, 38);
			this.txtSearchTab4.Name = "txtSearchTab4";
			this.txtSearchTab4.Size = new System.Drawing.Size(298, 29);
			this.txtSearchTab4.TabIndex = 38;
			this.c1ThemeController1.SetTheme(this.txtSearchTab4, "(default)");
			// 
			// btnSelectAllTab4
			// 
			this.btnSelectAllTab4.Location = new System.Drawing.Point(166, 421);
			this.btnSelectAllTab4.Name = "btnSelectAllTab4";
			this.btnSelectAllTab4.Size = new System.Drawing.Size(148, 30);
			this.btnSelectAllTab4.TabIndex = 40;
			this.btnSelectAllTab4.Text = "Select All";
			this.c1ThemeController1.SetTheme(this.btnSelectAllTab4, "(default)");
			this.btnSelectAllTab4.UseVisualStyleBackColor = true;
			// 
			// btnReverseSelectionTab4
			// 
			this.btnReverseSelectionTab4.Location = new System.Drawing.Point(16, 421);
			this.btnReverseSelectionTab4.Name = "btnReverseSelectionTab4";
			this.btnReverseSelectionTab4.Size = new System.Drawing.Size(148, 30);
			this.btnReverseSelectionTab4.TabIndex = 39;
			this.btnReverseSelectionTab4.Text = "Reverse";
			this.c1ThemeController1.SetTheme(this.btnReverseSelectionTab4, "(default)");
			this.btnReverseSelectionTab4.UseVisualStyleBackColor = true;
			// 
			// tabReprintPayrollReps
			// 
			this.tabReprintPayrollReps.Controls.Add(this.pnlBoldCode);
			this.tabReprintPayrollReps.Location = new System.Drawing.Point(4, 22);
			this.tabReprintPayrollReps.Name = "tabReprintPayrollReps";
			this.tabReprintPayrollReps.Size = new System.Drawing.Size(967, 524);
			this.tabReprintPayrollReps.TabIndex = 4;
			this.tabReprintPayrollReps.Text = "ReprintPayrollReps";
			this.c1ThemeController1.SetTheme(this.tabReprintPayrollReps, "(default)");
			// 
			// pnlBoldCode
			// 
			this.pnlBoldCode.Location = new System.Drawing.Point(5, 2);
			this.pnlBoldCode.Name = "pnlBoldCode";
			this.pnlBoldCode.Size = new System.Drawing.Size(801, 586);
			this.pnlBoldCode.TabIndex = 11;
			this.c1ThemeController1.SetTheme(this.pnlBoldCode, "(default)");
			// 
			// tabPayrollHourly
			// 
			this.tabPayrollHourly.Controls.Add(this.pnlBudgetReport);
			this.tabPayrollHourly.Location = new System.Drawing.Point(4, 22);
			this.tabPayrollHourly.Name = "tabPayrollHourly";
			this.tabPayrollHourly.Size = new System.Drawing.Size(967, 524);
			this.tabPayrollHourly.TabIndex = 10;
			this.tabPayrollHourly.Text = "PayrollHourly";
			this.c1ThemeController1.SetTheme(this.tabPayrollHourly, "(default)");
			// 
			// pnlBudgetReport
			// 
			this.pnlBudgetReport.Location = new System.Drawing.Point(5, 2);
			this.pnlBudgetReport.Name = "pnlBudgetReport";
			this.pnlBudgetReport.Size = new System.Drawing.Size(801, 586);
			this.pnlBudgetReport.TabIndex = 12;
			this.c1ThemeController1.SetTheme(this.pnlBudgetReport, "(default)");
			// 
			// tabTRS
			// 
			this.tabTRS.Controls.Add(this.pnlEncumBoardApp);
			this.tabTRS.Location = new System.Drawing.Point(4, 22);
			this.tabTRS.Name = "tabTRS";
			this.tabTRS.Padding = new System.Windows.Forms.Padding(3);
			this.tabTRS.Size = new System.Drawing.Size(967, 524);
			this.tabTRS.TabIndex = 5;
			this.tabTRS.Text = "TRS";
			this.c1ThemeController1.SetTheme(this.tabTRS, "(default)");
			// 
			// pnlEncumBoardApp
			// 
			this.pnlEncumBoardApp.Location = new System.Drawing.Point(5, 2);
			this.pnlEncumBoardApp.Name = "pnlEncumBoardApp";
			this.pnlEncumBoardApp.Size = new System.Drawing.Size(801, 586);
			this.pnlEncumBoardApp.TabIndex = 14;
			this.c1ThemeController1.SetTheme(this.pnlEncumBoardApp, "(default)");
			// 
			// tabW2
			// 
			this.tabW2.Controls.Add(this.pnlCodeSummary);
			this.tabW2.Location = new System.Drawing.Point(4, 22);
			this.tabW2.Name = "tabW2";
			this.tabW2.Size = new System.Drawing.Size(967, 524);
			this.tabW2.TabIndex = 6;
			this.tabW2.Text = "W-2";
			this.c1ThemeController1.SetTheme(this.tabW2, "(default)");
			// 
			// pnlCodeSummary
			// 
			this.pnlCodeSummary.Location = new System.Drawing.Point(5, 2);
			this.pnlCodeSummary.Name = "pnlCodeSummary";
			this.pnlCodeSummary.Size = new System.Drawing.Size(801, 586);
			this.pnlCodeSummary.TabIndex = 3;
			this.c1ThemeController1.SetTheme(this.pnlCodeSummary, "(default)");
			// 
			// tab1095C
			// 
			this.tab1095C.Controls.Add(this.pnlAPSigReg);
			this.tab1095C.Location = new System.Drawing.Point(4, 22);
			this.tab1095C.Name = "tab1095C";
			this.tab1095C.Size = new System.Drawing.Size(967, 524);
			this.tab1095C.TabIndex = 7;
			this.tab1095C.Text = "1095-C";
			this.c1ThemeController1.SetTheme(this.tab1095C, "(default)");
			// 
			// pnlAPSigReg
			// 
			this.pnlAPSigReg.Location = new System.Drawing.Point(5, 2);
			this.pnlAPSigReg.Name = "pnlAPSigReg";
			this.pnlAPSigReg.Size = new System.Drawing.Size(801, 586);
			this.pnlAPSigReg.TabIndex = 4;
			this.c1ThemeController1.SetTheme(this.pnlAPSigReg, "(default)");
			// 
			// tabAccumEarnings
			// 
			this.tabAccumEarnings.Controls.Add(this.pnlReqRep);
			this.tabAccumEarnings.Location = new System.Drawing.Point(4, 22);
			this.tabAccumEarnings.Name = "tabAccumEarnings";
			this.tabAccumEarnings.Padding = new System.Windows.Forms.Padding(3);
			this.tabAccumEarnings.Size = new System.Drawing.Size(967, 524);
			this.tabAccumEarnings.TabIndex = 11;
			this.tabAccumEarnings.Text = "AccumEarnings";
			this.c1ThemeController1.SetTheme(this.tabAccumEarnings, "(default)");
			// 
			// pnlReqRep
			// 
			this.pnlReqRep.Controls.Add(this.gbQuartersTab3);
			this.pnlReqRep.Controls.Add(this.gbMonthsTab3);
			this.pnlReqRep.Controls.Add(this.cboYearTab3);
			this.pnlReqRep.Controls.Add(this.lblYearTab3);
			this.pnlReqRep.Controls.Add(this.gbSelectPeriodTab3);
			this.pnlReqRep.Controls.Add(this.chkIncludeIncomeTab3);
			this.pnlReqRep.Controls.Add(this.pnlEmployeesTab3);
			this.pnlReqRep.Location = new System.Drawing.Point(5, 2);
			this.pnlReqRep.Name = "pnlReqRep";
			this.pnlReqRep.Size = new System.Drawing.Size(801, 586);
			this.pnlReqRep.TabIndex = 19;
			this.c1ThemeController1.SetTheme(this.pnlReqRep, "(default)");
			// 
			// gbQuartersTab3
			// 
			this.gbQuartersTab3.Controls.Add(this.rbQ4Tab3);
			this.gbQuartersTab3.Controls.Add(this.rbQ3Tab3);
			this.gbQuartersTab3.Controls.Add(this.rbQ2Tab3);
			this.gbQuartersTab3.Controls.Add(this.rbQ1Tab3);
			this.gbQuartersTab3.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.gbQuartersTab3.Location = new System.Drawing.Point(77, 79);
			this.gbQuartersTab3.Name = "gbQuartersTab3";
			this.gbQuartersTab3.Size = new System.Drawing.Size(146, 247);
			this.gbQuartersTab3.TabIndex = 59;
			this.gbQuartersTab3.TabStop = false;
			this.gbQuartersTab3.Text = "Select Quarter";
			this.c1ThemeController1.SetTheme(this.gbQuartersTab3, "(default)");
			this.gbQuartersTab3.Visible = false;
			// 
			// rbQ4Tab3
			// 
			this.rbQ4Tab3.AutoSize = true;
			this.rbQ4Tab3.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.rbQ4Tab3.Location = new System.Drawing.Point(17, 195);
			this.rbQ4Tab3.Name = "rbQ4Tab3";
			this.rbQ4Tab3.Size = new System.Drawing.Size(95, 25);
			this.rbQ4Tab3.TabIndex = 7;
			this.rbQ4Tab3.TabStop = true;
			this.rbQ4Tab3.Text = "Quarter 4";
			this.c1ThemeController1.SetTheme(this.rbQ4Tab3, "(default)");
			this.rbQ4Tab3.UseVisualStyleBackColor = true;
			// 
			// rbQ3Tab3
			// 
			this.rbQ3Tab3.AutoSize = true;
			this.rbQ3Tab3.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.rbQ3Tab3.Location = new System.Drawing.Point(17, 147);
			this.rbQ3Tab3.Name = "rbQ3Tab3";
			this.rbQ3Tab3.Size = new System.Drawing.Size(95, 25);
			this.rbQ3Tab3.TabIndex = 6;
			this.rbQ3Tab3.TabStop = true;
			this.rbQ3Tab3.Text = "Quarter 3";
			this.c1ThemeController1.SetTheme(this.rbQ3Tab3, "(default)");
			this.rbQ3Tab3.UseVisualStyleBackColor = true;
			// 
			// rbQ2Tab3
			// 
			this.rbQ2Tab3.AutoSize = true;
			this.rbQ2Tab3.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.rbQ2Tab3.Location = new System.Drawing.Point(17, 100);
			this.rbQ2Tab3.Name = "rbQ2Tab3";
			this.rbQ2Tab3.Size = new System.Drawing.Size(95, 25);
			this.rbQ2Tab3.TabIndex = 5;
			this.rbQ2Tab3.TabStop = true;
			this.rbQ2Tab3.Text = "Quarter 2";
			this.c1ThemeController1.SetTheme(this.rbQ2Tab3, "(default)");
			this.rbQ2Tab3.UseVisualStyleBackColor = true;
			// 
			// rbQ1Tab3
			// 
			this.rbQ1Tab3.AutoSize = true;
			this.rbQ1Tab3.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.rbQ1Tab3.Location = new System.Drawing.Point(17, 52);
			this.rbQ1Tab3.Name = "rbQ1Tab3";
			this.rbQ1Tab3.Size = new System.Drawing.Size(95, 25);
			this.rbQ1Tab3.TabIndex = 4;
			this.rbQ1Tab3.TabStop = true;
			this.rbQ1Tab3.Text = "Quarter 1";
			this.c1ThemeController1.SetTheme(this.rbQ1Tab3, "(default)");
			this.rbQ1Tab3.UseVisualStyleBackColor = true;
			// 
			// gbMonthsTab3
			// 
			this.gbMonthsTab3.Controls.Add(this.lbMonthsTab3);
			this.gbMonthsTab3.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.gbMonthsTab3.Location = new System.Drawing.Point(77, 79);
			this.gbMonthsTab3.Name = "gbMonthsTab3";
			this.gbMonthsTab3.Size = new System.Drawing.Size(131, 292);
			this.gbMonthsTab3.TabIndex = 58;
			this.gbMonthsTab3.TabStop = false;
			this.gbMonthsTab3.Text = "Select Month";
			this.c1ThemeController1.SetTheme(this.gbMonthsTab3, "(default)");
			// 
			// lbMonthsTab3
			// 
			this.lbMonthsTab3.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lbMonthsTab3.FormattingEnabled = true;
			this.lbMonthsTab3.ItemHeight = 21;
			this.lbMonthsTab3.Items.AddRange(new object[] {
			"January",
			"February",
			"March",
			"April",
			"May",
			"June",
			"July",
			"August",
			"September",
			"October",
			"November",
			"December"});
			this.lbMonthsTab3.Location = new System.Drawing.Point(6, 28);
			this.lbMonthsTab3.Name = "lbMonthsTab3";
			this.lbMonthsTab3.Size = new System.Drawing.Size(119, 256);
			this.lbMonthsTab3.TabIndex = 0;
			this.c1ThemeController1.SetTheme(this.lbMonthsTab3, "(default)");
			// 
			// cboYearTab3
			// 
			this.cboYearTab3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboYearTab3.FormattingEnabled = true;
			this.cboYearTab3.Location = new System.Drawing.Point(77, 400);
			this.cboYearTab3.Name = "cboYearTab3";
			this.cboYearTab3.Size = new System.Drawing.Size(121, 29);
			this.cboYearTab3.TabIndex = 56;
			this.c1ThemeController1.SetTheme(this.cboYearTab3, "(default)");
			// 
			// lblYearTab3
			// 
			this.lblYearTab3.AutoSize = true;
			this.lblYearTab3.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblYearTab3.Location = new System.Drawing.Point(73, 376);
			this.lblYearTab3.Name = "lblYearTab3";
			this.lblYearTab3.Size = new System.Drawing.Size(48, 21);
			this.lblYearTab3.TabIndex = 57;
			this.lblYearTab3.Text = "Year:";
			this.c1ThemeController1.SetTheme(this.lblYearTab3, "(default)");
			// 
			// gbSelectPeriodTab3
			// 
			this.gbSelectPeriodTab3.Controls.Add(this.rbMonthlyTab3);
			this.gbSelectPeriodTab3.Controls.Add(this.rbCalendarTab3);
			this.gbSelectPeriodTab3.Controls.Add(this.rbFiscalTab3);
			this.gbSelectPeriodTab3.Controls.Add(this.rbQuarterTab3);
			this.gbSelectPeriodTab3.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.gbSelectPeriodTab3.Location = new System.Drawing.Point(229, 79);
			this.gbSelectPeriodTab3.Name = "gbSelectPeriodTab3";
			this.gbSelectPeriodTab3.Size = new System.Drawing.Size(200, 247);
			this.gbSelectPeriodTab3.TabIndex = 55;
			this.gbSelectPeriodTab3.TabStop = false;
			this.gbSelectPeriodTab3.Text = "Select Period";
			this.c1ThemeController1.SetTheme(this.gbSelectPeriodTab3, "(default)");
			// 
			// rbMonthlyTab3
			// 
			this.rbMonthlyTab3.AutoSize = true;
			this.rbMonthlyTab3.Checked = true;
			this.rbMonthlyTab3.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.rbMonthlyTab3.Location = new System.Drawing.Point(35, 195);
			this.rbMonthlyTab3.Name = "rbMonthlyTab3";
			this.rbMonthlyTab3.Size = new System.Drawing.Size(86, 25);
			this.rbMonthlyTab3.TabIndex = 3;
			this.rbMonthlyTab3.TabStop = true;
			this.rbMonthlyTab3.Text = "Monthly";
			this.c1ThemeController1.SetTheme(this.rbMonthlyTab3, "(default)");
			this.rbMonthlyTab3.UseVisualStyleBackColor = true;
			// 
			// rbCalendarTab3
			// 
			this.rbCalendarTab3.AutoSize = true;
			this.rbCalendarTab3.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.rbCalendarTab3.Location = new System.Drawing.Point(35, 147);
			this.rbCalendarTab3.Name = "rbCalendarTab3";
			this.rbCalendarTab3.Size = new System.Drawing.Size(124, 25);
			this.rbCalendarTab3.TabIndex = 2;
			this.rbCalendarTab3.Text = "Calendar Year";
			this.c1ThemeController1.SetTheme(this.rbCalendarTab3, "(default)");
			this.rbCalendarTab3.UseVisualStyleBackColor = true;
			// 
			// rbFiscalTab3
			// 
			this.rbFiscalTab3.AutoSize = true;
			this.rbFiscalTab3.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.rbFiscalTab3.Location = new System.Drawing.Point(35, 100);
			this.rbFiscalTab3.Name = "rbFiscalTab3";
			this.rbFiscalTab3.Size = new System.Drawing.Size(100, 25);
			this.rbFiscalTab3.TabIndex = 1;
			this.rbFiscalTab3.Text = "Fiscal Year";
			this.c1ThemeController1.SetTheme(this.rbFiscalTab3, "(default)");
			this.rbFiscalTab3.UseVisualStyleBackColor = true;
			// 
			// rbQuarterTab3
			// 
			this.rbQuarterTab3.AutoSize = true;
			this.rbQuarterTab3.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.rbQuarterTab3.Location = new System.Drawing.Point(35, 52);
			this.rbQuarterTab3.Name = "rbQuarterTab3";
			this.rbQuarterTab3.Size = new System.Drawing.Size(82, 25);
			this.rbQuarterTab3.TabIndex = 0;
			this.rbQuarterTab3.Text = "Quarter";
			this.c1ThemeController1.SetTheme(this.rbQuarterTab3, "(default)");
			this.rbQuarterTab3.UseVisualStyleBackColor = true;
			// 
			// chkIncludeIncomeTab3
			// 
			this.chkIncludeIncomeTab3.AutoSize = true;
			this.chkIncludeIncomeTab3.Location = new System.Drawing.Point(77, 459);
			this.chkIncludeIncomeTab3.Name = "chkIncludeIncomeTab3";
			this.chkIncludeIncomeTab3.Size = new System.Drawing.Size(278, 25);
			this.chkIncludeIncomeTab3.TabIndex = 54;
			this.chkIncludeIncomeTab3.Text = "Include all income on contract gross";
			this.c1ThemeController1.SetTheme(this.chkIncludeIncomeTab3, "(default)");
			this.chkIncludeIncomeTab3.UseVisualStyleBackColor = true;
			// 
			// pnlEmployeesTab3
			// 
			this.pnlEmployeesTab3.Controls.Add(this.lblOptionalEmployeeSearchTab3);
			this.pnlEmployeesTab3.Controls.Add(this.flxEmployeeTab3);
			this.pnlEmployeesTab3.Controls.Add(this.txtSearchTab3);
			this.pnlEmployeesTab3.Controls.Add(this.btnSelectAllTab3);
			this.pnlEmployeesTab3.Controls.Add(this.btnReverseSelectionTab3);
			this.pnlEmployeesTab3.Location = new System.Drawing.Point(451, 33);
			this.pnlEmployeesTab3.Name = "pnlEmployeesTab3";
			this.pnlEmployeesTab3.Size = new System.Drawing.Size(326, 464);
			this.pnlEmployeesTab3.TabIndex = 51;
			this.c1ThemeController1.SetTheme(this.pnlEmployeesTab3, "(default)");
			// 
			// lblOptionalEmployeeSearchTab3
			// 
			this.lblOptionalEmployeeSearchTab3.AutoSize = true;
			this.lblOptionalEmployeeSearchTab3.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblOptionalEmployeeSearchTab3.Location = new System.Drawing.Point(12, 14);
			this.lblOptionalEmployeeSearchTab3.Name = "lblOptionalEmployeeSearchTab3";
			this.lblOptionalEmployeeSearchTab3.Size = new System.Drawing.Size(226, 21);
			this.lblOptionalEmployeeSearchTab3.TabIndex = 42;
			this.lblOptionalEmployeeSearchTab3.Text = "Select Employees(Optional):";
			this.c1ThemeController1.SetTheme(this.lblOptionalEmployeeSearchTab3, "(default)");
			// 
			// flxEmployeeTab3
			// 
			this.flxEmployeeTab3.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
			this.flxEmployeeTab3.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
			this.flxEmployeeTab3.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
			this.flxEmployeeTab3.ColumnInfo = "3,1,0,0,0,-1,Columns:0{Visible:False;}\t1{Style:\"TextAlign:GeneralCenter;ImageAlign:CenterCenter;\";}\t";
			this.flxEmployeeTab3.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
			this.flxEmployeeTab3.Location = new System.Drawing.Point(16, 63);
			this.flxEmployeeTab3.Name = "flxEmployeeTab3";
			this.flxEmployeeTab3.Rows.Count = 9;
			this.flxEmployeeTab3.Rows.Fixed = 0;
			this.flxEmployeeTab3.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.flxEmployeeTab3.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			this.flxEmployeeTab3.ShowThemedHeaders = C1.Win.C1FlexGrid.ShowThemedHeadersEnum.Rows;
			this.flxEmployeeTab3.Size = new System.Drawing.Size(298, 352);
			this.flxEmployeeTab3.TabIndex = 41;
			this.c1ThemeController1.SetTheme(this.flxEmployeeTab3, "(default)");
			// 
			// txtSearchTab3
			// 
			this.txtSearchTab3.Location = new System.Drawing.Point(16, 38);
			this.txtSearchTab3.Name = "txtSearchTab3";
			this.txtSearchTab3.Size = new System.Drawing.Size(298, 29);
			this.txtSearchTab3.TabIndex = 38;
			this.c1ThemeController1.SetTheme(this.txtSearchTab3, "(default)");
			// 
			// btnSelectAllTab3
			// 
			this.btnSelectAllTab3.Location = new System.Drawing.Point(166, 421);
			this.btnSelectAllTab3.Name = "btnSelectAllTab3";
			this.btnSelectAllTab3.Size = new System.Drawing.Size(148, 30);
			this.btnSelectAllTab3.TabIndex = 40;
			this.btnSelectAllTab3.Text = "Select All";
			this.c1ThemeController1.SetTheme(this.btnSelectAllTab3, "(default)");
			this.btnSelectAllTab3.UseVisualStyleBackColor = true;
			this.btnSelectAllTab3.Click += new System.EventHandler(this.btnSelectAllTab3_Click);
			// 
			// btnReverseSelectionTab3
			// 
			this.btnReverseSelectionTab3.Location = new System.Drawing.Point(16, 421);
			this.btnReverseSelectionTab3.Name = "btnReverseSelectionTab3";
			this.btnReverseSelectionTab3.Size = new System.Drawing.Size(148, 30);
			this.btnReverseSelectionTab3.TabIndex = 39;
			this.btnReverseSelectionTab3.Text = "Reverse";
			this.c1ThemeController1.SetTheme(this.btnReverseSelectionTab3, "(default)");
			this.btnReverseSelectionTab3.UseVisualStyleBackColor = true;
			this.btnReverseSelectionTab3.Click += new System.EventHandler(this.btnReverseSelectionTab3_Click);
			// 
			// tablessControlSelection
			// 
			this.tablessControlSelection.Controls.Add(this.tabWorkComp);
			this.tablessControlSelection.Controls.Add(this.tabFringeAnnuityDeduct);
			this.tablessControlSelection.Controls.Add(this.tabQuarterly941);
			this.tablessControlSelection.Controls.Add(this.tabAccumEarnings);
			this.tablessControlSelection.Controls.Add(this.tabEmpEncumExp);
			this.tablessControlSelection.Controls.Add(this.tabReprintPayrollReps);
			this.tablessControlSelection.Controls.Add(this.tabPayrollHourly);
			this.tablessControlSelection.Controls.Add(this.tabTRS);
			this.tablessControlSelection.Controls.Add(this.tabW2);
			this.tablessControlSelection.Controls.Add(this.tab1095C);
			this.tablessControlSelection.Location = new System.Drawing.Point(283, 40);
			this.tablessControlSelection.Name = "tablessControlSelection";
			this.tablessControlSelection.SelectedIndex = 0;
			this.tablessControlSelection.Size = new System.Drawing.Size(975, 550);
			this.tablessControlSelection.TabIndex = 2;
			this.tablessControlSelection.SelectedIndexChanged += new System.EventHandler(this.tablessControlSelection_SelectedIndexChanged);
			// 
			// lbReports
			// 
			this.lbReports.BackColor = System.Drawing.SystemColors.Control;
			this.lbReports.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lbReports.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lbReports.FormattingEnabled = true;
			this.lbReports.ItemHeight = 25;
			this.lbReports.Items.AddRange(new object[] {
			"Workers Compensation",
			"Fringe/Annuity/Deduction",
			"Quarterly/941 Worksheet",
			"Accumulative Earnings",
			"Employee Encumb/Expense",
			"Reprint Payroll Reports/Files",
			"Payroll Hourly Report",
			"Teacher Retirement Reporting",
			"Employee W-2",
			"1095-C Reporting"});
			this.lbReports.Location = new System.Drawing.Point(12, 176);
			this.lbReports.Name = "lbReports";
			this.lbReports.Size = new System.Drawing.Size(264, 350);
			this.lbReports.TabIndex = 10;
			this.lbReports.SelectedIndexChanged += new System.EventHandler(this.lbReports_SelectedIndexChanged);
			// 
			// MainForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(1515, 606);
			this.Controls.Add(this.lbReports);
			this.Controls.Add(this.btnPrint);
			this.Controls.Add(this.lblReportName);
			this.Controls.Add(this.tablessControlSelection);
			this.Controls.Add(this.lblReportSelectionInfo);
			this.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.Name = "MainForm";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Payroll Reports";
			this.c1ThemeController1.SetTheme(this, "(default)");
			this.Load += new System.EventHandler(this.MainForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.c1ThemeController1)).EndInit();
			this.tabWorkComp.ResumeLayout(false);
			this.pnlFinancialAnalysis.ResumeLayout(false);
			this.pnlFinancialAnalysis.PerformLayout();
			this.pnlEmployeesTab0.ResumeLayout(false);
			this.pnlEmployeesTab0.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.flxEmployeeTab0)).EndInit();
			this.gbQuartersTab0.ResumeLayout(false);
			this.gbQuartersTab0.PerformLayout();
			this.gbMonthsTab0.ResumeLayout(false);
			this.gbSelectPeriodTab0.ResumeLayout(false);
			this.gbSelectPeriodTab0.PerformLayout();
			this.tabFringeAnnuityDeduct.ResumeLayout(false);
			this.pnlFunctionSummary.ResumeLayout(false);
			this.pnlFunctionSummary.PerformLayout();
			this.gbReportTypeTab1.ResumeLayout(false);
			this.gbReportTypeTab1.PerformLayout();
			this.pnlEmployeesTab1.ResumeLayout(false);
			this.pnlEmployeesTab1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.flxEmployeeTab1)).EndInit();
			this.tabQuarterly941.ResumeLayout(false);
			this.pnlAPReport.ResumeLayout(false);
			this.pnlAPReport.PerformLayout();
			this.gbQuartersTab2.ResumeLayout(false);
			this.gbQuartersTab2.PerformLayout();
			this.tabEmpEncumExp.ResumeLayout(false);
			this.pnlFedRpt.ResumeLayout(false);
			this.pnlEmployeesTab4.ResumeLayout(false);
			this.pnlEmployeesTab4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.flxEmployeeTab4)).EndInit();
			this.tabReprintPayrollReps.ResumeLayout(false);
			this.tabPayrollHourly.ResumeLayout(false);
			this.tabTRS.ResumeLayout(false);
			this.tabW2.ResumeLayout(false);
			this.tab1095C.ResumeLayout(false);
			this.tabAccumEarnings.ResumeLayout(false);
			this.pnlReqRep.ResumeLayout(false);
			this.pnlReqRep.PerformLayout();
			this.gbQuartersTab3.ResumeLayout(false);
			this.gbQuartersTab3.PerformLayout();
			this.gbMonthsTab3.ResumeLayout(false);
			this.gbSelectPeriodTab3.ResumeLayout(false);
			this.gbSelectPeriodTab3.PerformLayout();
			this.pnlEmployeesTab3.ResumeLayout(false);
			this.pnlEmployeesTab3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.flxEmployeeTab3)).EndInit();
			this.tablessControlSelection.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
