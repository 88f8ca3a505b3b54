/*
 * Shows the employees of one payroll year and group in a single-column grid so the user can pick
 * one and open a line-entry form for them. Loading fills the grid and preselects the employee
 * passed in. Typing in the search box drives type-ahead selection, and the selected row is echoed
 * back into the box. Choosing an employee opens the entry form without blocking. When that form
 * reports a new encumbrance, a payroll line is built, validated and inserted, and EmployeeSelected
 * is raised before this form closes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Winforms;
using C1.Win.C1FlexGrid;
using Serilog;
using static CYBELIO.Trends.Data.TrendsGlobals.GlobalVars;

namespace TrendsPayrollQuickEntry.Forms
{
    public partial class FrmAddEmployeePayrollLine : Form
    {
        /// <summary>
        /// Type-ahead counter passed by reference to CommonFormRoutines.SearchSelectGrid. It is
        /// static, so every instance of this form shares it. Clicks and arrow-key moves reset it to
        /// zero.
        /// </summary>
        private static int CharacterCount;


        /// <summary>
        /// The dependencies are stored before InitializeComponent runs. The form also subscribes to
        /// the global ThemeChanged event, so later theme switches are applied to it.
        /// </summary>
        public FrmAddEmployeePayrollLine(IBusinessLogic businessLogic, PayrollEmployeeModel employee,
            PayrollGroupModel group, PayrollYearListModel year, PayrollPayeeModel payee, PayrollQuickEntryType type, SystemInfoModel systemsettings)
        {
            BusinessLogic = businessLogic;
            Logger = businessLogic.Logger;
            DataAccess = businessLogic.DataAccess;
            SystemSettings = systemsettings;
            Employee = employee;
            Payee = payee;
            Type = type;
            Group = group;
            Year = year;
            InitializeComponent();
            TopMost = false;
            ThemeChanged += setTheme;
            setTheme();
        }

        /// <summary>
        /// Raised only after a payroll line has been inserted. The form closes right after the
        /// handlers run.
        /// </summary>
        public event EventHandler<EmployeeSelectedEventArgs> EmployeeSelected;

        private IBusinessLogic BusinessLogic { get; }
        private IDataAccess DataAccess { get; }
        private ILogger Logger { get; }
        private PayrollGroupModel Group { get; set; }
        private PayrollYearListModel Year { get; set; }
        
   
        private SystemInfoModel SystemSettings { get; set; }
        private PayrollEmployeeModel Employee { get;  set; }
        /// <summary>
        /// Set when the entry form calls back, to the employee who was selected when that form was
        /// opened. AddNewEncumbranceCallBack uses it rather than the grid's current selection.
        /// </summary>
        private PayrollEmployeeModel EntryEmployee;

        /// <summary>
        /// Each read creates a new PayrollBLL and refreshes the employee from the data layer for
        /// the current year and group. Reading it twice means two refresh calls.
        /// </summary>
        private PayrollEmployeeModel SelectedEmployee
        {
            get
            {
                var indx = flxSearch.Selection.TopRow;
                if (indx == -1) return null;
                var row = flxSearch.Rows[indx];
                if (row != null)
                {
                    // Column 1 holds the PayrollEmployeeModel object itself, not text. FormatGrid
                    // puts it there.
                    var e = (PayrollEmployeeModel)row[1];
                    if (e != null && Group != null && Year != null)
                        using (var bll = new PayrollBLL(Logger, DataAccess))
                        {
                            e = bll.RefreshPayrollEmployeeInfo(e, Year.PayrollYear, Group.PayrollKey);
                        }
                    return e;
                }
                
                return null;
            }
        }
        private PayrollPayeeModel Payee { get; set; }
        private PayrollQuickEntryType Type { get; set; }

        /// <summary>
        /// The grid is filled on Load rather than in the constructor, so the handle and layout
        /// exist when the rows are selected.
        /// </summary>
        private void PayrollAuthSearchForm_Load(object sender, EventArgs e)
        {
            FormatGrid();
            CenterToScreen();
        }

        /// <summary>
        /// Results are written into rows starting at index 0, after all existing rows are removed.
        /// A grid row index therefore equals the result's position in the list. If any step throws,
        /// the column layout is still applied and layout is resumed.
        /// </summary>
        private void FormatGrid()
        {
            var count = 0;
            using (var bll = new PayrollBLL(Logger, DataAccess))
            {
                try
                {
                    flxSearch.SuspendLayout();
                    // Lets pending window messages run so the form can paint before the query.
                    Application.DoEvents();
                    var results = bll.GetPayrollEmployeesByYear(Year.PayrollYear, Group.PayrollKey);
                    flxSearch.Clear();
                    flxSearch.Rows.Count = 0;
                    FormatflxList();
                    var c = results.Count();
                    flxSearch.Rows.Add(c);
                    // Example: with three results, rows 0, 1 and 2 receive the first, second and
                    // third employees in column 1.
                    foreach (var r in results)
                    {
                        flxSearch[count, 1] = r;
                        count++;
                    }
                    // Preselects the employee passed to the constructor, or falls back to row 0.
                    SelectTopRowFlexList(Employee);
                    // Run a second time after filling, so the hidden columns and the width apply
                    // to the populated grid.
                    FormatflxList();
                }
                catch (Exception)
                {
                    FormatflxList();
                }
                finally
                {
                    flxSearch.ResumeLayout();
                }
            }

            Application.DoEvents();
        }

        /// <summary>
        /// Only column 1 stays visible and is stretched to the grid width. Errors, such as a
        /// missing column, are logged and not rethrown.
        /// </summary>
        private void FormatflxList()
        {
            try
            {
                flxSearch.Cols[0].Visible = false;
                flxSearch.Cols[2].Visible = false;
                flxSearch.Cols[1].TextAlign = TextAlignEnum.LeftCenter;
                flxSearch.Cols[1].Width = flxSearch.Width;
            }
            catch (Exception e)
            {
                Logger.Here().Error(e.Message);
            }
        }

        /// <summary>
        /// Opens the entry form for the currently selected employee. The selection is captured
        /// once, so the callback uses that employee even if the grid selection changes later. The
        /// form is shown without blocking, so the Add Line button is disabled only while the entry
        /// form is being built and shown.
        /// </summary>
        private void AddPayrollLine()
        {
            
            var o = Group;
            var p = Year;
            var d = SelectedEmployee;
            try
            {
                btnSelect.Enabled = false;
                // Passes "Hourly" when the quick-entry friendly name contains "Hourly Entry", and
                // "Contract" for any other name.
                var f = new TrendsPayrollAuthorization.Forms.AddNewEditForm(BusinessLogic, d, p, o, SystemSettings, "", Type.QuickEntryFriendlyName == "Hourly Entry" || Type.QuickEntryFriendlyName.Contains("Hourly Entry") ? "Hourly" : "Contract");
                f.Show();
                // The handler is attached after Show returns. It records the employee and then
                // builds the line.
                f.NewPOCallBackEvent += (s, a) =>
                {
                    EntryEmployee = d;
                    AddNewEncumbranceCallBack(s, a);
                };
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            finally
            {
                btnSelect.Enabled = true;
            }
            
        }

        /// <summary>
        /// Every row is checked, so if several rows share the key, the last one stays selected. Any
        /// exception, such as an empty grid with no row 0, is swallowed.
        /// </summary>
        private void SelectTopRowFlexList(PayrollEmployeeModel selected = null)
        {
            try
            {
                var bSelected = false;
                if (selected != null)
                    foreach (Row row in flxSearch.Rows)
                    {
                        if ( ((PayrollEmployeeModel)row[1]).EmployeeKey == selected.EmployeeKey)
                        {
                            var range = flxSearch.GetCellRange(row.Index, 0);
                            flxSearch.Select(range);
                            bSelected = true;
                        }
                            
                    }

                // No match, or no employee given: fall back to the first row.
                if (!bSelected)
                {
                    var range = flxSearch.GetCellRange(0, 0);
                    flxSearch.Select(range);
                }
                    
            }
            catch (Exception)
            {
                // ignored
            }
        }

        /// <summary>
        /// Turns the entry form's callback data into a PayrollLineModel and validates the
        /// encumbrance number. The line is inserted only when the validator returns an empty
        /// string. A validation error is shown and stops the insert. An insert returning 0 or less
        /// ends the method without a message. Exceptions are logged and shown.
        /// </summary>
        private void AddNewEncumbranceCallBack(object eventSender, EventArgs eventArgs)
        {
            var r = flxSearch.Selection.TopRow;
            try
            {
                var tnew = (TrendsPayrollAuthorization.Forms.AddNewEditForm.NewPOCallBack)eventArgs;
                var p = new PayrollLineModel();
                var year = Year;
                var group = Group;
                var e = EntryEmployee;
                // Returns without inserting if no employee was recorded when the entry form called
                // back.
                if (e == null) return;
                p.PONumber = int.Parse(tnew.PO);
                // "H" and "C" give a regular line with EncumberedFlag 2. "B" gives an hourly line
                // of type "B" with flag 0. Any other code leaves these three fields at their
                // defaults.
                if (tnew.Type == "H")
                {
                    p.ContractOrHourly = "H";
                    p.PRAT_Type = "R";
                    p.EncumberedFlag = 2;
                }

                else if (tnew.Type == "C")
                {
                    p.ContractOrHourly = "C";
                    p.PRAT_Type = "R";
                    p.EncumberedFlag = 2;
                }

                else if (tnew.Type == "B")
                {
                    p.ContractOrHourly = "H";
                    p.PRAT_Type = "B";
                    p.EncumberedFlag = 0;
                }

                p.AccountKey = tnew.AccountKey;
                p.EmployeeKey = e.EmployeeKey;
                p.PayrollGroupKey = group.PayrollKey;
                p.AccountCode = tnew.Code;
                p.RetirementCode = e.RetirementCode;
                p.PayOccurance = group.OccuranceCode;
                p.PayPeriods = group.PayPeriods;
                using (var poValidator = new PayrollBLL(Logger, DataAccess))
                {
                    var error = string.Empty;
                    // Regular lines pass 1 for contract and 2 for hourly to the validator; "B"
                    // lines pass 3.
                    if (p.PRAT_Type != "B")
                        error = poValidator.ValidateEncumbranceNumber(p.FiscalYear, int.Parse(p.Dim2), p.PONumber,
                            p.PayrollGroupKey, p.EmployeeKey, p.PayrollAuthKey,
                            p.ContractOrHourly == "C" ? 1 : 2);
                    else
                        error = poValidator.ValidateEncumbranceNumber(p.FiscalYear, int.Parse(p.Dim2), p.PONumber,
                            p.PayrollGroupKey, p.EmployeeKey, p.PayrollAuthKey, 3);

                    if (error != "")
                    {
                        MessageBox.Show(error, "Payroll");
                        return;
                    }
                }

                using (var bli = new PayrollBLL(Logger, DataAccess))
                {
                    // Only a positive result counts as success. Success raises EmployeeSelected,
                    // which also closes this form.
                    if (bli.InsertPayrollLine(p) > 0)
                    {
                        RaiseEmployeeSelected();
                        return;
                    }
                }
                
                
            }
            catch (Exception e)
            {
                Logger.Here().Error(e.Message);
                MessageBox.Show(e.Message, "Payroll");
            }
        }

        /// <summary>
        /// If nothing subscribes to EmployeeSelected, the method returns early and the form stays
        /// open.
        /// </summary>
        private void RaiseEmployeeSelected()
        {
            try
            {
                // Copies the delegate to a local, so a handler removed between the null check and
                // the call cannot cause a null invocation.
                var handle = EmployeeSelected;
                if (handle == null) return;
                handle.Invoke(this, new EmployeeSelectedEventArgs());
                Close();
            }
            catch (Exception e)
            {
                Logger.Here().Error(e.Message);
            }
        }

        /// <summary>
        /// Shared entry point for the button, a grid double-click and the Return key.
        /// </summary>
        private void SelectEmployee()
        {
            try
            {
                AddPayrollLine();
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                MessageBox.Show("An issue occurred selecting employee, please try again. Error Message: " +
                                ex.Message);
            }
        }

        /// <summary>
        /// Reads the global ThemeName. A failure is written to the console and does not stop the
        /// form.
        /// </summary>
        private void setTheme()
        {
            try
            {
                c1ThemeController1.Theme = ThemeName;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
        }

        /// <summary>
        /// Mirrors the selected employee's ToString into the search box. Row -1 means there is no
        /// selection.
        /// </summary>
        private void flxSearch_SelChange(object sender, EventArgs e)
        {
            var row = flxSearch.Selection.TopRow;
            if (row == -1) return;
            try
            {
                var srow = flxSearch.Rows[row];
                if (SelectedEmployee != null )
                    txtEmployeeSearch.Text = SelectedEmployee.ToString();
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            SelectEmployee();
        }

        private void flxSearch_DoubleClick(object sender, EventArgs e)
        {
            SelectEmployee();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        public class EmployeeSelectedEventArgs : EventArgs
        {
            public EmployeeSelectedEventArgs()
            {
            }
        }

        /// <summary>
        /// Selects all the text in the box, so the next keystroke replaces it, and restarts the
        /// type-ahead count.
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
        /// Each character goes to SearchSelectGrid together with column 1 and the shared counter.
        /// </summary>
        private void txtEmployeeSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                
                CommonFormRoutines.SearchSelectGrid(ref flxSearch, ref txtEmployeeSearch, 1, 1, ref CharacterCount,
                    e.KeyChar, false);

                // Marking the key handled stops the TextBox from inserting the character itself.
                // The box text comes from the search routine and from the selection-change
                // handler.
                e.Handled = true;
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }

        /// <summary>
        /// Return adds a line for the selected employee. Up and Down move the selection by one row
        /// from the current top row.
        /// </summary>
        private void txtEmployeeSearch_KeyDown(object sender, KeyEventArgs e)
        {
            var row = flxSearch.Selection.TopRow;
            if (e.KeyCode == Keys.Return)
            {
                SelectEmployee();
                return;
            }
            if (e.KeyCode == Keys.Down)
            {
                try
                {
                    // Any exception from moving past the last row is ignored, and the selection
                    // stays where it was.
                    var c = flxSearch.GetCellRange(row + 1, 0);
                    flxSearch.Select(c);
                    CharacterCount = 0;
                }
                catch
                {
                    // ignored
                }
            }
            else if (e.KeyCode == Keys.Up)
            {
                try
                {
                    // Any exception from moving above the first row is ignored in the same way.
                    var c = flxSearch.GetCellRange(row - 1, 0);
                    flxSearch.Select(c);
                    CharacterCount = 0;
                }
                catch
                {
                    // ignored
                }
            }
        }
    }
}
