/*
 * Lists the employees that can be added to a payroll payee, lets the user find one by typing or
 * with the arrow keys, asks for an amount, and writes one detail-edit line through PayrollBLL. On
 * load, FormatGrid binds the grid from GetPayrollQuickEntryAddEmployeeList and shows only columns
 * 1 to 4, and SetGridColors highlights the PO cell of flagged rows. Eight fire-and-forget loaders
 * fill dimension lists 2 to 9, which AddToolTip later uses to explain the account code under the
 * mouse. The button, a double-click and Enter all run PreSelectEmployee, which stores the typed
 * amount in Amount and then calls SelectEmployee; that saves the line, raises EmployeeSelected on
 * success and closes the form. CharacterCount is static state shared with the type-ahead search
 * routine.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.TrendsGlobals;
using CYBELIO.Winforms;
using C1.Win.C1FlexGrid;
using Serilog;

namespace TrendsPayrollQuickEntry.Forms
{
    public partial class FrmAddEmployee : Form
    {
        #region Variables

        /// <summary>
        /// Set by PreSelectEmployee just before SelectEmployee reads it; zero stands for "no usable
        /// amount", which covers unparsable input, and SelectEmployee refuses it.
        /// </summary>
        private decimal Amount = 0;

        #endregion

        #region Constructors

        /// <summary>
        /// payee must not be null, because its VendorName and PAYE_descr build the window title.
        /// </summary>
        public FrmAddEmployee(IBusinessLogic businessLogic, PayrollEmployeeModel currentSelected, PayrollGroupModel group, PayrollYearListModel year, PayrollPayeeModel payee, PayrollQuickEntryType type)
        {
            BusinessLogic = businessLogic;
            Logger = businessLogic.Logger;
            DataAccess = businessLogic.DataAccess;
            Employee = currentSelected;
            Payee = payee;
            Type = type;
            Group = group;
            Year = year;
            // Must run before setTheme, which uses c1ThemeController1, and that controller is
            // created inside InitializeComponent.
            InitializeComponent();
            TopMost = false;
            Text = "Add an Employee to " + payee.VendorName + " " + payee.PAYE_descr;
            // setTheme runs once now so the theme applies before the form is first shown, and
            // again whenever GlobalVars.ThemeChanged fires later.
            GlobalVars.ThemeChanged += setTheme;
            setTheme();
        }

        #endregion

        #region Methods

        /// <summary>
        /// async void, so Load cannot await it; the query runs on the thread pool, and
        /// ConfigureAwait(true) resumes on the UI thread before LstDimension2 is assigned. The
        /// await sits inside the using block, so bll is disposed only after Fill finishes. On
        /// failure the error is logged and the list stays null.
        /// </summary>
        private async void FillDimension2Async()
        {
            try
            {
                using (var bll = new DimensionBLL(Logger, BusinessLogic.DataAccess, Year.PayrollYear))
                {
                    LstDimension2 = await Task.Run(() => bll.Fill(2).ToList()).ConfigureAwait(true);
                }
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }

        /// <summary>
        /// Same pattern as FillDimension2Async, for dimension 3.
        /// </summary>
        private async void FillDimension3Async()
        {
            try
            {
                using (var bll = new DimensionBLL(Logger, BusinessLogic.DataAccess, Year.PayrollYear))
                {
                    LstDimension3 = await Task.Run(() => bll.Fill(3).ToList()).ConfigureAwait(true);
                }
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }

        /// <summary>
        /// Same pattern, for dimension 4.
        /// </summary>
        private async void FillDimension4Async()
        {
            try
            {
                using (var bll = new DimensionBLL(Logger, BusinessLogic.DataAccess, Year.PayrollYear))
                {
                    LstDimension4 = await Task.Run(() => bll.Fill(4).ToList()).ConfigureAwait(true);
                }
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }

        /// <summary>
        /// Same pattern, for dimension 5.
        /// </summary>
        private async void FillDimension5Async()
        {
            try
            {
                using (var bll = new DimensionBLL(Logger, BusinessLogic.DataAccess, Year.PayrollYear))
                {
                    LstDimension5 = await Task.Run(() => bll.Fill(5).ToList()).ConfigureAwait(true);
                }
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }

        /// <summary>
        /// Same pattern, for dimension 6.
        /// </summary>
        private async void FillDimension6Async()
        {
            try
            {
                using (var bll = new DimensionBLL(Logger, BusinessLogic.DataAccess, Year.PayrollYear))
                {
                    LstDimension6 = await Task.Run(() => bll.Fill(6).ToList()).ConfigureAwait(true);
                }
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }
        /// <summary>
        /// Same pattern, for dimension 7.
        /// </summary>
        private async void FillDimension7Async()
        {
            try
            {
                using (var bll = new DimensionBLL(Logger, BusinessLogic.DataAccess, Year.PayrollYear))
                {
                    LstDimension7 = await Task.Run(() => bll.Fill(7).ToList()).ConfigureAwait(true);
                }
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }
        /// <summary>
        /// Same pattern, for dimension 8.
        /// </summary>
        private async void FillDimension8Async()
        {
            try
            {
                using (var bll = new DimensionBLL(Logger, BusinessLogic.DataAccess, Year.PayrollYear))
                {
                    LstDimension8 = await Task.Run(() => bll.Fill(8).ToList()).ConfigureAwait(true);
                }
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }
        /// <summary>
        /// Same pattern, for dimension 9; together the eight loaders give AddToolTip its lookup
        /// tables for the dash-separated segments 2 to 9.
        /// </summary>
        private async void FillDimension9Async()
        {
            try
            {
                using (var bll = new DimensionBLL(Logger, BusinessLogic.DataAccess, Year.PayrollYear))
                {
                    LstDimension9 = await Task.Run(() => bll.Fill(9).ToList()).ConfigureAwait(true);
                }
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }

        #endregion
        #region Event Handlers

        /// <summary>
        /// Raised only when UpdateDetailEditSingleLine returns true; the args carry no data, so
        /// subscribers must reload whatever they show themselves.
        /// </summary>
        public event EventHandler<EmployeeSelectedEventArgs> EmployeeSelected;

        /// <summary>
        /// Static, so every instance of this form shares it; it is passed by ref to
        /// SearchSelectGrid and reset to 0 on a click in the text box, a click in the grid, and
        /// Up/Down moves.
        /// </summary>
        private static int CharacterCount;

        #endregion

        #region Properties

        private IBusinessLogic BusinessLogic { get; }
        private IDataAccess DataAccess { get; }
        private ILogger Logger { get; }
        private PayrollGroupModel Group { get; set; }
        private PayrollYearListModel Year { get; set; }
        private PayrollEmployeeModel Employee { get; set; }
        /// <summary>
        /// Rebuilt on every read from the top row of the grid selection, with a database refresh
        /// each time, so PreSelectEmployee and SelectEmployee each cause their own query.
        /// </summary>
        private PayrollEmployeeModel SelectedEmployee
        {
            get
            {
                var encRow = flxSearch.Selection.TopRow;
                if (encRow == -1)
                {
                    return null;
                }

                var row = flxSearch.Rows[encRow];
                // encRow > 0 skips the fixed header row 0, so selecting the header yields null
                // just as no selection (-1) does.
                if (encRow > 0 
                    && row != null 
                    && row["empl_autoinc_key"] != null)
                {
                    var model = new PayrollEmployeeModel
                    {
                        EmployeeKey = int.Parse(row["empl_autoinc_key"].ToString())
                    };

                    // Without Group or Year the returned model carries only EmployeeKey.
                    if (model != null && Group != null && Year != null)
                    {
                        using (var bll = new PayrollBLL(Logger, DataAccess))
                        {
                            model = bll.RefreshPayrollEmployeeInfo(model, Year.PayrollYear, Group.PayrollKey);
                        }
                    }

                    return model;
                }

                return null;
            }
        }

        private PayrollPayeeModel Payee { get; set; }
        private PayrollQuickEntryType Type { get; set; }

        private List<DimensionModel> LstDimension2 { get; set; }
        private List<DimensionModel> LstDimension3 { get; set; }
        private List<DimensionModel> LstDimension4 { get; set; }
        private List<DimensionModel> LstDimension5 { get; set; }
        private List<DimensionModel> LstDimension6 { get; set; }
        private List<DimensionModel> LstDimension7 { get; set; }
        private List<DimensionModel> LstDimension8 { get; set; }
        private List<DimensionModel> LstDimension9 { get; set; }

        #endregion

        #region Functions

        /// <summary>
        /// The grid is bound first and the dimension loaders are only started, not awaited, so a
        /// tooltip requested before they finish finds a null list; AddToolTip then catches the
        /// error and shows nothing.
        /// </summary>
        private void PayrollAuthSearchForm_Load(object sender, EventArgs e)
        {
            FormatGrid();
            CenterToScreen();
            FillDimension2Async();
            FillDimension3Async();
            FillDimension4Async();
            FillDimension5Async();
            FillDimension6Async();
            FillDimension7Async();
            FillDimension8Async();
            FillDimension9Async();
        }

        /// <summary>
        /// Binds the add-employee query result, captions and aligns the four visible columns, hides
        /// the rest, and applies the highlights.
        /// </summary>
        private void FormatGrid()
        {
            try
            {
                using (var bll = new PayrollBLL(Logger, DataAccess))
                {
                    DataTable dt = bll.GetPayrollQuickEntryAddEmployeeList(Type, Payee, Year, Group);
                    flxSearch.DataSource = dt;
                }

                var titles = "Employee|Account|Position|PO";
                // Starts at 1 because column 0 is hidden by the designer's ColumnInfo; the four
                // captions go to columns 1 to 4 in order.
                var i = 1;

                foreach (var t in titles.Split('|'))
                {
                    flxSearch.Cols[i].Caption = t;
                    i++;
                }

                flxSearch.Cols[1].TextAlign = TextAlignEnum.LeftCenter;
                flxSearch.Cols[2].TextAlign = TextAlignEnum.CenterCenter;
                flxSearch.Cols[3].TextAlign = TextAlignEnum.LeftCenter;
                flxSearch.Cols[4].TextAlign = TextAlignEnum.CenterCenter;
                flxSearch.AutoSizeCols(5);
                flxSearch.ExtendLastCol = true;
                // ExtendLastCol plus star widths split the spare width 2:1 between Position and
                // PO.
                flxSearch.Cols[3].StarWidth = "2*";
                flxSearch.Cols[4].StarWidth = "1*";
                Application.DoEvents();

                // Columns 0 and above 4 are hidden but stay bound, so values such as
                // empl_autoinc_key, prat_autoinc_key, DetailEditHighlight, PRAT_encnum and PerName
                // can still be read by name from each row.
                foreach (Column col in flxSearch.Cols)
                {
                    if (col.Index > 4 || col.Index == 0)
                        flxSearch.Cols[col.Index].Visible = false;
                    flxSearch.Cols[col.Index].AllowEditing = false;
                }
                txtEmployeeSearch.Focus();
                SetGridColors();
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                // On failure the user is told and the form stays open with whatever the grid
                // holds.
                MessageBox.Show(@"An issue occurred loading select screen, please try again. Error Message: " + ex.Message);
            }
        }

        /// <summary>
        /// Styles only column 4 (PO) of data rows: yellow and bold where DetailEditHighlight is
        /// "1", otherwise the grid's normal style. The reset branch matters because the method runs
        /// again after each sort, and a cell styled for one record must lose that style when it now
        /// shows another.
        /// </summary>
        private void SetGridColors()
        {
            foreach (Row row in flxSearch.Rows)
            {
                if (row.Index >= 1)
                {
                    // A per-row try means a row whose DetailEditHighlight cannot be read is logged
                    // and the loop carries on.
                    try
                    {
                        if (row["DetailEditHighlight"].ToString() == "1")
                        {
                            flxSearch.GetCellRange(row.Index, 4).StyleNew.BackColor = System.Drawing.Color.Yellow;
                            flxSearch.GetCellRange(row.Index, 4).StyleNew.ForeColor = System.Drawing.Color.Black;
                            flxSearch.GetCellRange(row.Index, 4).StyleNew.Font = new Font(flxSearch.Styles.Normal.Font, FontStyle.Bold);
                        }
                        else
                        {
                            flxSearch.GetCellRange(row.Index, 4).StyleNew.BackColor = flxSearch.Styles.Normal.BackColor;
                            flxSearch.GetCellRange(row.Index, 4).StyleNew.ForeColor = flxSearch.Styles.Normal.ForeColor;
                            flxSearch.GetCellRange(row.Index, 4).StyleNew.Font = flxSearch.Styles.Normal.Font;
                        }
                    }
                    catch (Exception ex)
                    {
                        Logger.Here().Error(ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Copies the delegate to a local so the null check and the call use the same value; a
        /// subscriber's exception is logged, so SelectEmployee still goes on to close the form.
        /// </summary>
        private void RaiseEmployeeSelected()
        {
            try
            {
                EventHandler<EmployeeSelectedEventArgs> handler = EmployeeSelected;
                handler?.Invoke(this, (new EmployeeSelectedEventArgs()));
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }

        /// <summary>
        /// Needs Amount set first. Monthly is Amount divided by Group.PayFactor and rounded to 2
        /// places, for example 1000 / 12 = 83.333… giving 83.33, while the full Amount goes to
        /// empyMonthlyAmount.
        /// </summary>
        private void SelectEmployee()
        {
            var prlPk = flxSearch.Selection.TopRow;
            try
            {
                if (Amount != 0)
                {
                    var row = flxSearch.Rows[prlPk];
                    var model = new PayrollDetailEditModel();
                    model.Monthly = Math.Round(decimal.Parse((double.Parse(Amount.ToString()) / Group.PayFactor).ToString()), 2);
                    model.empyMonthlyAmount = Amount;
                    model.empyTempAdjAmount = 0;
                    using (var bll = new PayrollBLL(Logger, DataAccess))
                    {
                        // prat_autoinc_key comes from the same top row as SelectedEmployee, so the
                        // detail line and the employee match.
                        if (bll.UpdateDetailEditSingleLine(model, int.Parse(row["prat_autoinc_key"].ToString()), SelectedEmployee, Payee, Type, true))
                        {
                            RaiseEmployeeSelected();
                        }
                    }
                }
                else
                {
                    // Returns before Close, so the user can pick again or re-enter the amount.
                    MessageBox.Show("You must enter an amount to add an employee.", "Payroll Quick Entry");
                    return;
                }
                // Reached whether the update returned true or false; the event is raised only on
                // true.
                Close(); Application.DoEvents();
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                MessageBox.Show(@"An issue occurred selecting employee, please try again. Error Message: " + ex.Message);
            }
        }

        /// <summary>
        /// Splits an account code on '-': segment 1 becomes a fiscal-year line, and segments 2 to 9
        /// each add one line from the matching dimension list. Any failure, such as a list not
        /// loaded yet or no match so that FirstOrDefault is null, empties the whole tooltip.
        /// </summary>
        private string AddToolTip(string code)
        {
            var lstDimension = new List<DimensionModel>();
            string tooltip = "";
            var dashCount = 1;
            try
            {
                string[] split = code.Split('-');

                // dashCount is always i + 1, so it picks the dimension list for each segment;
                // segments beyond the ninth match no case and are dropped.
                for (var i = 0; i < split.Length; i++, dashCount++)
                {
                    var dimension = split[i];
                    switch (dashCount)
                    {
                        case 1:
                            tooltip = $"Fiscal Year - {Year.PayrollYear}\r\n";
                            break;
                        case 2:
                            // Contains is a substring test, so a short segment can match a longer
                            // Number, and the first match in list order wins.
                            lstDimension = LstDimension2.Where(s => s.Number.Contains(dimension)).ToList();
                            tooltip += "[" + lstDimension.FirstOrDefault().FriendlyDimmensionName + "-" + lstDimension.FirstOrDefault().Type + "] " + lstDimension.FirstOrDefault().Description;
                            tooltip += "\r\n";
                            break;
                        case 3:
                            lstDimension = LstDimension3.Where(s => s.Number.Contains(dimension)).ToList();
                            tooltip += "[" + lstDimension.FirstOrDefault().FriendlyDimmensionName + "-" + lstDimension.FirstOrDefault().Type + "] " + lstDimension.FirstOrDefault().Description;
                            tooltip += "\r\n";
                            break;
                        case 4:
                            lstDimension = LstDimension4.Where(s => s.Number.Contains(dimension)).ToList();
                            tooltip += "[" + lstDimension.FirstOrDefault().FriendlyDimmensionName + "-" + lstDimension.FirstOrDefault().Type + "] " + lstDimension.FirstOrDefault().Description;
                            tooltip += "\r\n";
                            break;
                        case 5:
                            lstDimension = LstDimension5.Where(s => s.Number.Contains(dimension)).ToList();
                            tooltip += "[" + lstDimension.FirstOrDefault().FriendlyDimmensionName + "-" + lstDimension.FirstOrDefault().Type + "] " + lstDimension.FirstOrDefault().Description;
                            tooltip += "\r\n";
                            break;
                        case 6:
                            lstDimension = LstDimension6.Where(s => s.Number.Contains(dimension)).ToList();
                            tooltip += "[" + lstDimension.FirstOrDefault().FriendlyDimmensionName + "-" + lstDimension.FirstOrDefault().Type + "] " + lstDimension.FirstOrDefault().Description;
                            tooltip += "\r\n";
                            break;
                        case 7:
                            lstDimension = LstDimension7.Where(s => s.Number.Contains(dimension)).ToList();
                            tooltip += "[" + lstDimension.FirstOrDefault().FriendlyDimmensionName + "-" + lstDimension.FirstOrDefault().Type + "] " + lstDimension.FirstOrDefault().Description;
                            tooltip += "\r\n";
                            break;
                        case 8:
                            lstDimension = LstDimension8.Where(s => s.Number.Contains(dimension)).ToList();
                            tooltip += "[" + lstDimension.FirstOrDefault().FriendlyDimmensionName + "-" + lstDimension.FirstOrDefault().Type + "] " + lstDimension.FirstOrDefault().Description;
                            tooltip += "\r\n";
                            break;
                        case 9:
                            lstDimension = LstDimension9.Where(s => s.Number.Contains(dimension)).ToList();
                            tooltip += "[" + lstDimension.FirstOrDefault().FriendlyDimmensionName + "-" + lstDimension.FirstOrDefault().Type + "] " + lstDimension.FirstOrDefault().Description;
                            tooltip += "\r\n";
                            break;
                    }
                }
            }
            catch (Exception)
            {
                tooltip = "";
            }

            return tooltip;
        }

        /// <summary>
        /// Errors go only to the console, so a bad theme name leaves the current theme in place.
        /// </summary>
        private void setTheme()
        {
            try
            {
                c1ThemeController1.Theme = GlobalVars.ThemeName;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        #endregion

        #region - Form Events -

        /// <summary>
        /// Clears any tooltip on every cell entered, then builds one only for Account (column 2)
        /// data cells whose code is at least 34 characters long; shorter codes show nothing.
        /// </summary>
        private void flxSearch_MouseEnterCell(object sender, RowColEventArgs e)
        {
            toolTip1.RemoveAll();

            if (e.Col != 2)
                return;

            if (e.Row >= flxSearch.Rows.Fixed)
            {
                string tip;
                int rw = e.Row, cl = e.Col;
                string code = ((flxSearch.GetData(rw, cl)) as string);
                if (code == null || code.Length < 34)
                    return;

                if (string.IsNullOrEmpty(code))
                    return;

                tip = AddToolTip(code);

                toolTip1.SetToolTip(flxSearch, tip);
            }
        }

        /// <summary>
        /// Copies the selected row into the search box: if the box now holds only digits the
        /// encumbrance number is shown, otherwise the person's name, so "123" stays a number
        /// search. Empty text fails the digit test and shows the name.
        /// </summary>
        private void flxSearch_SelChange(object sender, EventArgs e)
        {
            var index = flxSearch.Selection.TopRow;
            if (index == -1) { return; }
            try
            {
                var row = flxSearch.Rows[index];
                txtEmployeeSearch.Text = (Regex.IsMatch(txtEmployeeSearch.Text, @"^\d+$")) ? row["PRAT_encnum"].ToString() : row["PerName"].ToString();
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            PreSelectEmployee();
        }

        /// <summary>
        /// The prompt embeds SelectedEmployee, which triggers one refresh query. Cancel returns
        /// without touching Amount or saving. Text that does not parse, such as "abc", becomes 0
        /// and is then refused by SelectEmployee; any other non-zero value, negatives included, is
        /// passed on.
        /// </summary>
        private void PreSelectEmployee()
        {
            var inputBox = new InputBox($"Please enter the amount your would like for {SelectedEmployee}.", "Payroll Quick Entry");
            inputBox.ShowDialog();
            var response = decimal.Parse("0.00");
            try
            {
                if (inputBox.DialogResult == DialogResult.Cancel)
                {
                    return;
                }
                else
                {
                    response = decimal.Parse(inputBox.Response);
                }
            }

            catch (Exception)
            {
                response = decimal.Parse("0.00");
            }
            Amount = response;

            SelectEmployee();
        }

        private void flxSearch_DoubleClick(object sender, EventArgs e)
        {
            PreSelectEmployee();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Selects all the text so the next keystroke replaces it, and restarts the type-ahead
        /// count.
        /// </summary>
        private void txtEmployeeSearch_Click(object sender, EventArgs e)
        {
            txtEmployeeSearch.SelectionStart = 0;
            txtEmployeeSearch.SelectionLength = txtEmployeeSearch.TextLength;
            CharacterCount = 0;
        }

        private void flxSearch_Click(object sender, EventArgs e)
        {
            CharacterCount = 0;
        }

        /// <summary>
        /// Sorting reorders rows, so the PO highlights are reapplied.
        /// </summary>
        private void flxSearch_AfterSort(object sender, SortColEventArgs e)
        {
            SetGridColors();
        }

        /// <summary>
        /// Each typed character goes to SearchSelectGrid together with column indices 1 and 4 and
        /// the shared count; Handled = true stops the text box from inserting the character itself,
        /// so the search routine controls the text.
        /// </summary>
        private void txtEmployeeSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                CommonFormRoutines.SearchSelectGrid(ref flxSearch, ref txtEmployeeSearch, 1, 4, ref CharacterCount, e.KeyChar);
                e.Handled = true;
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }

        /// <summary>
        /// Enter works like the Add Employee button; Up and Down move the selection one row from
        /// the current top row, and any exception there is swallowed so the selection simply stays
        /// put.
        /// </summary>
        private void txtEmployeeSearch_KeyDown(object sender, KeyEventArgs e)
        {
            var encRow = flxSearch.Selection.TopRow;

            if (e.KeyCode == Keys.Return)
            {
                PreSelectEmployee();
            }
            else if (e.KeyCode == Keys.Down)
            {
                try
                {
                    var cr = flxSearch.GetCellRange(encRow + 1, 0);
                    flxSearch.Select(cr);
                    CharacterCount = 0;
                }
                catch { }
            }
            else if (e.KeyCode == Keys.Up)
            {
                try
                {
                    var cr = flxSearch.GetCellRange(encRow - 1, 0);
                    flxSearch.Select(cr);
                    CharacterCount = 0;
                }
                catch { }
            }
        }

        #endregion

        #region - Event Args -

        /// <summary>
        /// Carries no data; it only signals that a line was saved.
        /// </summary>
        public class EmployeeSelectedEventArgs : EventArgs
        {
        }

        #endregion
    }
}
