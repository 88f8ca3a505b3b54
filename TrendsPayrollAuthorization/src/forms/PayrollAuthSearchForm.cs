/*
 * Shows a grid of employees to pick from, searched by SSN or by purchase order according to the
 * flag passed to the constructor, and reports the pick through the EmployeeSelected event before
 * closing. A check box sets SpecialFlag, which picks one of four PayrollBLL lists: full or
 * last-four SSNs for the group in SSN mode, and the group's POs or all POs for the year in PO
 * mode. Each flag change reloads the grid, hides column 0 and the columns past 2 (showing column 3
 * again for the yearly PO list), and resizes the form to match. Typing drives an incremental grid
 * search, arrow keys move the grid row, and Enter, Select or a double-click picks the highlighted
 * row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.TrendsGlobals;
using CYBELIO.Winforms;
using C1.Win.C1FlexGrid;
using System.Drawing;
using Serilog;

namespace TrendsPayrollAuthorization.Forms
{
    public partial class PayrollAuthSearchForm : Form
    {
#pragma warning disable CS0436 // Type conflicts with imported type
        public PayrollAuthSearchForm(IBusinessLogic businessLogic, PayrollEmployeeModel currentSelected,
            PayrollGroupModel group, PayrollYearListModel year, bool ssnSearch)
#pragma warning restore CS0436 // Type conflicts with imported type
        {
            BusinessLogic = businessLogic;
            Logger = businessLogic.Logger;
            DataAccess = businessLogic.DataAccess;

            this.Employee = currentSelected;
            this.SSNSearch = ssnSearch;
            this.Group = group;
            this.Year = year;


            this.InitializeComponent();
            this.TopMost = false;

            CYBELIO.Trends.Data.TrendsGlobals.GlobalVars.ThemeChanged +=
                new CYBELIO.Trends.Data.TrendsGlobals.GlobalVars.ThemeChangedEventHandler(setTheme);
            // The handler is removed with a fresh delegate; delegate equality compares target and
            // method, so it matches the one added above and the global event stops calling into
            // the disposed form.
            this.Disposed += (s, e) => CYBELIO.Trends.Data.TrendsGlobals.GlobalVars.ThemeChanged -=
                new CYBELIO.Trends.Data.TrendsGlobals.GlobalVars.ThemeChangedEventHandler(setTheme);
            setTheme();

            // Starts with all text selected and the shared search counter at zero, the same state
            // that a click on the box restores.
            this.txtEmployeeSearch.SelectionStart = 0;
            this.txtEmployeeSearch.SelectionLength = this.txtEmployeeSearch.TextLength;
            CharacterCount = 0;
        }

        private IBusinessLogic BusinessLogic { get; }

        private IDataAccess DataAccess { get; }

        private ILogger Logger { get; }

        private PayrollGroupModel Group { get; set; }

        private PayrollYearListModel Year { get; set; }

        private PayrollEmployeeModel Employee { get; set; }

        private bool SSNSearch { get; set; }

        /// <summary>
        /// False on construction and set only from the check box. In SSN mode it means full SSNs
        /// instead of the last four; in PO mode it means all POs for the year instead of the
        /// group's.
        /// </summary>
        private bool SpecialFlag { get; set; }

        public event EventHandler<EmployeeSelectedEventArgs> EmployeeSelected;

        private void PayrollAuthSearchForm_Load(object sender, EventArgs e)
        {
            this.FormatPOandSSNsearch();
            this.FormatGrid();
            this.Text = SSNSearch ? "Find Employee by SSN" : "Find Employee by PO";
            this.chkfullSSN.Text = SSNSearch ? "Full SSN" : "All Groups";
            // In PO mode Checked changes from false to true, which raises CheckedChanged, sets
            // SpecialFlag and reloads the grid with all POs for the year. In SSN mode it stays
            // false, no event fires, and the last-four list loaded above remains.
            this.chkfullSSN.Checked = !SSNSearch;
            this.CenterToScreen();
        }

        private void FormatGrid()
        {
            try
            {
                // Each branch opens its own PayrollBLL in a using block and binds the returned
                // DataTable as the grid's data source. Only the yearly PO list reads Year; the
                // other three read Group.PayrollKey.
                if (this.SSNSearch == true && SpecialFlag == true)
                {
                    using (var bus = new CYBELIO.Trends.Data.BLL.PayrollBLL(Logger, DataAccess))
                    {
                        DataTable list = bus.GetListSSNPayrollGroup(Group.PayrollKey);
                        this.flxSearch.DataSource = list;
                    }
                }
                else if (this.SSNSearch == true && SpecialFlag == false)
                {
                    using (var bus = new CYBELIO.Trends.Data.BLL.PayrollBLL(Logger, DataAccess))
                    {
                        DataTable list = bus.GetListSSNPayrollGroupLastFour(Group.PayrollKey);
                        this.flxSearch.DataSource = list;
                    }
                }
                else
                {
                    if (SpecialFlag == true)
                    {
                        using (var bus = new CYBELIO.Trends.Data.BLL.PayrollBLL(Logger, DataAccess))
                        {
                            DataTable list = bus.GetListPOByYear(Year.PayrollYear);
                            this.flxSearch.DataSource = list;
                        }

                    }
                    else
                    {
                        using (var bus = new CYBELIO.Trends.Data.BLL.PayrollBLL(Logger, DataAccess))
                        {
                            DataTable list = bus.GetListPOPayrollGroup(Group.PayrollKey);
                            this.flxSearch.DataSource = list;
                        }


                    }
                }


                this.flxSearch.Cols[1].TextAlign = TextAlignEnum.CenterCenter;
                this.flxSearch.Cols[2].TextAlign = TextAlignEnum.CenterCenter;
                // Column 1 is sized to its contents, and column 2 gets a star width so it
                // stretches over the width that is left.
                this.flxSearch.AutoSizeCols(1, 1, 0);

                this.flxSearch.Cols[2].StarWidth = "2*";
                Application.DoEvents();

                // Column 0 and every column past 2 are hidden and editing is turned off column by
                // column; column 3 is set again just below.
                foreach (Column col in this.flxSearch.Cols)
                {
                    if (col.Index > 2 || col.Index == 0) { this.flxSearch.Cols[col.Index].Visible = false; }

                    this.flxSearch.Cols[col.Index].AllowEditing = false;
                }

                // Only the yearly PO list shows column 3, so only it gets the 446-wide grid and
                // the wide layout; every other list uses a 338-wide grid and the narrow layout.
                if (SSNSearch == false && SpecialFlag == true)
                {
                    this.flxSearch.Cols[3].TextAlign = TextAlignEnum.CenterCenter;
                    this.flxSearch.Cols[3].Visible = true;
                    this.flxSearch.Size = new Size(446, 365);

                    this.FormatPOsearchAll();
                }
                else
                {
                    this.flxSearch.Cols[3].Visible = false;
                    this.flxSearch.Size = new Size(338, 365);

                    this.FormatPOandSSNsearch();

                }

                this.txtEmployeeSearch.Focus();
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                MessageBox.Show("An issue occurred loading search screen, please try again. " +
                    "Error Message: " + ex.Message);
                return;
            }
        }


        /// <summary>
        /// Reads the event into a local once, so the null check and the call use the same delegate.
        /// Exceptions thrown by subscribers are logged and not passed on.
        /// </summary>
        private void RaiseEmployeeSelected(string Employee, string PO, string Group)
        {
            try
            {
                var handler = this.EmployeeSelected;
                handler?.Invoke(this, new EmployeeSelectedEventArgs(Employee, PO, Group));

            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }

        private void SelectEmployee()
        {
            int row = flxSearch.Selection.TopRow;
            try
            {
                Row r = this.flxSearch.Rows[row];
                // SSN mode passes only the employee. PO mode passes the first five characters of
                // the PO column, and the yearly list also passes its Payroll column as the group.
                // A PO shorter than five characters makes Substring throw; the catch reports it
                // and the form stays open.
                if (this.SSNSearch == true)
                {
                    this.RaiseEmployeeSelected(r["Employee"].ToString(), "", "");
                }
                else if (SpecialFlag == true)
                {
                    this.RaiseEmployeeSelected(r["Employee"].ToString(), r["PO"].ToString().Substring(0, 5),
                      r["Payroll"].ToString());
                }
                else
                {
                    this.RaiseEmployeeSelected(r["Employee"].ToString(), r["PO"].ToString().Substring(0, 5), "");
                }

                // The event was raised before Close, so subscribers handle it while the form still
                // exists.
                this.Close();
                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                MessageBox.Show("An issue occurred selecting employee, please try again. " +
                    "Error Message: " + ex.Message);
                return;
            }
        }

        private void setTheme()
        {
            try
            {
                this.c1ThemeController1.Theme = GlobalVars.ThemeName;
            }
            catch (Exception theException)
            {
                Console.WriteLine(theException.Message);
            }
        }

        private void chkfullSSN_CheckedChanged(object sender, EventArgs e)
        {

            SpecialFlag = chkfullSSN.Checked ? true : false;
            FormatGrid();

        }

        private void flxSearch_SelChange(object sender, EventArgs e)
        {
            // -1 means no row is selected, so the text box is left unchanged.
            int row = this.flxSearch.Selection.TopRow;
            if (row == -1) { return; }
            try
            {
                Row r = this.flxSearch.Rows[row];
                // Copies the chosen row's key into the search box, using the column that matches
                // the list FormatGrid loaded.
                if (this.SSNSearch == true && SpecialFlag == true)
                {
                    this.txtEmployeeSearch.Text = r["SSN"].ToString();
                }
                else if (this.SSNSearch == true && SpecialFlag == false)
                {
                    this.txtEmployeeSearch.Text = r["LastFour"].ToString();
                }
                else
                {
                    this.txtEmployeeSearch.Text = r["PO"].ToString();
                }
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            this.SelectEmployee();
        }

        private void flxSearch_DoubleClick(object sender, EventArgs e)
        {
            this.SelectEmployee();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region Word-Style Highlight on Search Textbox
        /// <summary>
        /// Static, so a single count is shared by every instance of this form. It is passed by
        /// reference to SearchSelectGrid, and a click on the box or on the grid resets it to zero.
        /// </summary>
        private static int CharacterCount;
        private void txtEmployeeSearch_Click(object sender, EventArgs e)
        {
            this.txtEmployeeSearch.SelectionStart = 0;
            this.txtEmployeeSearch.SelectionLength = this.txtEmployeeSearch.TextLength;
            CharacterCount = 0;
        }

        private void flxSearch_Click(object sender, EventArgs e)
        {
            CharacterCount = 0;
        }

        #endregion
        private void txtEmployeeSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // && binds tighter than ||, so this reads (SpecialFlag && SSNSearch) ||
                // !SSNSearch. PO mode and full-SSN mode search column 1, and only the last-four
                // SSN list searches column 4; for example, SSNSearch true with SpecialFlag false
                // gives 4.
                int SearchColumn = this.SpecialFlag == true && this.SSNSearch == true || this.SSNSearch == false ? 1 : 4;
                CommonFormRoutines.SearchSelectGrid(ref this.flxSearch, ref this.txtEmployeeSearch,
                    SearchColumn, SearchColumn, ref CharacterCount, e.KeyChar, false);
                // Marked handled so the text box does not insert the character itself; the box and
                // the key are passed to SearchSelectGrid instead.
                e.Handled = true;

            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }


        }

        private void txtEmployeeSearch_KeyDown(object sender, KeyEventArgs e)
        {
            int row = this.flxSearch.Selection.TopRow;
            if (e.KeyCode == Keys.Return)
            {
                this.SelectEmployee();
                return;
            }


            else if (e.KeyCode == Keys.Down)
            {
                try
                {
                    // Moves the selection one row from its top row. Any exception from
                    // GetCellRange or Select is swallowed, and the selection stays where it was.
                    CellRange rng = this.flxSearch.GetCellRange(row + 1, 0);
                    this.flxSearch.Select(rng);
                }
                catch { }
            }


            else if (e.KeyCode == Keys.Up)
            {
                try
                {
                    CellRange rng = this.flxSearch.GetCellRange(row - 1, 0);
                    this.flxSearch.Select(rng);
                }
                catch { }
            }
        }

        private void FormatPOsearchAll()
        {
            try
            {
                // Wide layout for the yearly PO list, fitting the 446-wide grid with its third
                // visible column.
                this.Size = new System.Drawing.Size(465, 481);
                this.txtEmployeeSearch.Size = new Size(338, 29);
                this.chkfullSSN.Location = new System.Drawing.Point(346, 6);
                this.btnCancel.Location = new System.Drawing.Point(298, 406);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        private void FormatPOandSSNsearch()
        {
            try
            {
                // Narrow layout for every other list, fitting the 338-wide grid; Load also runs it
                // before the grid is first filled.
                this.Size = new System.Drawing.Size(358, 481);
                this.txtEmployeeSearch.Size = new Size(240, 29);
                this.chkfullSSN.Location = new System.Drawing.Point(246, 6);
                this.btnCancel.Location = new System.Drawing.Point(191, 406);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Carries the pick to EmployeeSelected subscribers, with values set once in the
        /// constructor and exposed read-only. PO and Group are empty strings in the modes that do
        /// not supply them.
        /// </summary>
        public class EmployeeSelectedEventArgs : EventArgs
        {
            private readonly string _EmployeeName;
            private readonly string _PO;
            private readonly string _Group;

            public EmployeeSelectedEventArgs(string EmployeeName, string PO, string Group)
            {
                this._EmployeeName = EmployeeName;
                this._PO = PO;
                this._Group = Group;
            }

            public string EmployeeName { get { return this._EmployeeName; } }
            public string PO { get { return this._PO; } }
            public string Group { get { return this._Group; } }

        }

    }
}
