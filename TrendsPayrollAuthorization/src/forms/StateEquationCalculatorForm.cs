/*
 * A WinForms calculator for four salary equations: contract pay-out, mid-year salary, docked
 * salary and fraction of salary. Each Calculate button parses its group's text boxes, computes a
 * decimal or float result, writes it to the group's disabled result box and appends a formatted
 * line to the shared txtHistory box. That history can be printed, or saved and loaded through
 * PayrollBLL by the employee's EmployeeKey when an employee is passed in. Key-press and Leave
 * handlers limit typing and reformat values, so the calculators normally parse text these handlers
 * have already normalized. Theme changes raised through GlobalVars recolor every label.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Printing;
using CYBELIO.Trends.Data.BLL;
using Serilog;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Winforms;
using CYBELIO.Trends.Data.TrendsGlobals;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Trends.Data;

namespace TrendsPayrollAuthorization.Forms
{
    public partial class StateEquationCalculatorForm : Form
    {
        /// <summary>
        /// Filled by GetOriginalSizeControls in Load and then handed to both resize routines, so it
        /// must be populated before either of them runs.
        /// </summary>
        List<ControlItem> l_ControlList = new List<ControlItem>();
        /// <summary>
        /// Baseline bounds for resizing, set in Load from the current location and a fixed 1243x703
        /// size.
        /// </summary>
        private Rectangle originalFormSize;

        /// <summary>
        /// One PrintDocument and one PrintDialog are kept for the form's lifetime; PrintPage is
        /// attached once in Load.
        /// </summary>
        PrintDocument document = new PrintDocument();
        PrintDialog dialog = new PrintDialog();

        /// <summary>
        /// The employee argument is optional; when it is null, Load leaves the Save/Load buttons
        /// and the name label hidden.
        /// </summary>
        public StateEquationCalculatorForm(IBusinessLogic businessLogic, SystemInfoModel settings, PayrollEmployeeModel employee = null)
        {
            BusinessLogic = businessLogic;
            Logger = businessLogic.Logger;
            DataAccess = businessLogic.DataAccess;
            Employee = employee;
            Settings = settings;
            // This must run before setTheme, because setTheme reads the theme controller and the
            // group boxes, which exist only after InitializeComponent.
            InitializeComponent();

            TopMost = false;
            // The subscription makes setTheme run again whenever the global theme changes, not
            // only at construction.
            GlobalVars.ThemeChanged += new GlobalVars.ThemeChangedEventHandler(setTheme);
            setTheme();
        }

        // will grab labels to apply theme
        private List<Label> FormLabels
        {
            get
            {
                // A new list is built on every read: top-level labels first, then each group box's
                // labels, each set sorted by Name. Only direct children of the form and of the
                // four group boxes are collected.
                List<Label> labels = new List<Label>();
                labels = this.Controls.OfType<Label>().ToList().OrderBy(x => x.Name).ToList();
                labels.AddRange(gbSalaryEquation.Controls.OfType<Label>().ToList().OrderBy(x => x.Name).ToList());
                labels.AddRange(gbMidYear.Controls.OfType<Label>().ToList().OrderBy(x => x.Name).ToList());
                labels.AddRange(gbFrac.Controls.OfType<Label>().ToList().OrderBy(x => x.Name).ToList());
                labels.AddRange(gbDocked.Controls.OfType<Label>().ToList().OrderBy(x => x.Name).ToList());
                return labels;
            }
        }

        private PayrollEmployeeModel Employee { get; }
        private IBusinessLogic BusinessLogic { get; }
        private IDataAccess DataAccess { get; }
        private ILogger Logger { get; }
        private SystemInfoModel Settings { get; }


        #region Forms methods

        /// <summary>
        /// Wires up resizing, printing and the text box handlers, then reveals the employee-only
        /// controls.
        /// </summary>
        private void StateEquationCalculatorForm_Load(object sender, EventArgs e)
        {
            originalFormSize = new Rectangle(this.Location.X, this.Location.Y, 1243, 703);
            // Original control sizes are captured before ResizeFormToSmallerMonitorAsync shrinks
            // anything, so later scaling works from the designer sizes.
            CommonFormRoutines.GetOriginalSizeControls(this, l_ControlList);
            CommonFormRoutines.ResizeFormToSmallerMonitorAsync(this, originalFormSize, l_ControlList);
            // The callback runs ResizeCustom on each resize; that method is empty, so
            // form-specific layout changes belong there.
            CommonFormRoutines.EnableOptimizedResize(this, originalFormSize, l_ControlList, form =>
            {
                // code to execute when the form is resized
                ResizeCustom();
            });

            document.PrintPage += new PrintPageEventHandler(document_PrintPage);
            HookupEvents();

            // If Employee not null, then make Save/Load visible
            if (this.Employee != null)
            {
                lblEmployeeName.Visible = true;
                btnSave.Visible = true;
                btnLoad.Visible = true;

                // The label shows whatever the employee model's ToString returns.
                lblEmployeeName.Text = $"{this.Employee}";
            }
        }

        private void document_PrintPage(object sender, PrintPageEventArgs e)
        {
            // The name is measured so it can be centered. For example, a page 850 wide and a title
            // 200 wide give an x of (850 - 200) / 2 = 325.
            int x = TextRenderer.MeasureText(Settings.SYSI_name ?? "", new System.Drawing.Font("Segoe-UI", 12, FontStyle.Regular)).Width;
            e.Graphics.DrawString(Settings.SYSI_name ?? "", new Font("Segoe-UI", 12, FontStyle.Bold | FontStyle.Underline), Brushes.Black, ((e.PageBounds.Width - x) / 2), 35);
            // The whole history is drawn as one string at (20, 110). HasMorePages is never set, so
            // the job is always a single page.
            e.Graphics.DrawString(txtHistory.Text, new Font("Segoe-UI", 12, FontStyle.Regular), Brushes.Black, 20, 110);
        }

        /// <summary>
        /// Each input box gets three handlers: select-all on click, a Leave normalizer and a key
        /// filter. The disabled result boxes are wired the same way.
        /// </summary>
        private void HookupEvents()
        {
            // TextBox click select all contents in group
            txtFinalPayment.Click += new EventHandler(TextBoxClickSelect);
            txtSalaryFinal.Click += new EventHandler(TextBoxClickSelect);
            txtSalaryPaidFinal.Click += new EventHandler(TextBoxClickSelect);
            txtDaysInFinal.Click += new EventHandler(TextBoxClickSelect);
            txtDaysWorkedFinal.Click += new EventHandler(TextBoxClickSelect);

            txtDaysInMid.Click += new EventHandler(TextBoxClickSelect);
            txtDaysWorkedMid.Click += new EventHandler(TextBoxClickSelect);
            txtFullYearMid.Click += new EventHandler(TextBoxClickSelect);
            txtTotalSalMid.Click += new EventHandler(TextBoxClickSelect);

            txtDockDays.Click += new EventHandler(TextBoxClickSelect);
            txtDaysInDock.Click += new EventHandler(TextBoxClickSelect);
            txtTotSalDock.Click += new EventHandler(TextBoxClickSelect);
            txtTotDockSal.Click += new EventHandler(TextBoxClickSelect);

            txtFrac.Click += new EventHandler(TextBoxClickSelect);
            txtFracSalary.Click += new EventHandler(TextBoxClickSelect);
            txtLineSalaryFrac.Click += new EventHandler(TextBoxClickSelect);

            // Set up Leave event handler(send to txtLeave_Decimal method)
            txtFinalPayment.Leave += new EventHandler(txtLeaveDecimal);
            txtSalaryFinal.Leave += new EventHandler(txtLeaveDecimal);
            txtSalaryPaidFinal.Leave += new EventHandler(txtLeaveDecimal);
            // Day-count boxes use the integer handlers, so they accept only whole numbers.
            txtDaysInFinal.Leave += new EventHandler(txtLeaveIntegar);
            txtDaysWorkedFinal.Leave += new EventHandler(txtLeaveIntegar);

            txtDaysInMid.Leave += new EventHandler(txtLeaveIntegar);
            txtDaysWorkedMid.Leave += new EventHandler(txtLeaveIntegar);
            txtFullYearMid.Leave += new EventHandler(txtLeaveDecimal);
            txtTotalSalMid.Leave += new EventHandler(txtLeaveDecimal);

            // Docked days use the decimal handlers, which allows fractional days such as 2.5.
            txtDockDays.Leave += new EventHandler(txtLeaveDecimal);
            txtDaysInDock.Leave += new EventHandler(txtLeaveIntegar);
            txtTotSalDock.Leave += new EventHandler(txtLeaveDecimal);
            txtTotDockSal.Leave += new EventHandler(txtLeaveDecimal);

            // The fraction box filters keys with the decimal rules but normalizes on Leave through
            // float parsing.
            txtFrac.Leave += new EventHandler(txtLeaveFloat);
            txtFracSalary.Leave += new EventHandler(txtLeaveDecimal);
            txtLineSalaryFrac.Leave += new EventHandler(txtLeaveDecimal);

            // Set up KeyPress event handler(send to decimal only)
            txtFinalPayment.KeyPress += new KeyPressEventHandler(Decimal_KeyPress);
            txtSalaryFinal.KeyPress += new KeyPressEventHandler(Decimal_KeyPress);
            txtSalaryPaidFinal.KeyPress += new KeyPressEventHandler(Decimal_KeyPress);
            txtDaysInFinal.KeyPress += new KeyPressEventHandler(Integar_KeyPress);
            txtDaysWorkedFinal.KeyPress += new KeyPressEventHandler(Integar_KeyPress);

            txtDaysInMid.KeyPress += new KeyPressEventHandler(Integar_KeyPress);
            txtDaysWorkedMid.KeyPress += new KeyPressEventHandler(Integar_KeyPress);
            txtFullYearMid.KeyPress += new KeyPressEventHandler(Decimal_KeyPress);
            txtTotalSalMid.KeyPress += new KeyPressEventHandler(Decimal_KeyPress);

            txtDockDays.KeyPress += new KeyPressEventHandler(Decimal_KeyPress);
            txtDaysInDock.KeyPress += new KeyPressEventHandler(Integar_KeyPress);
            txtTotSalDock.KeyPress += new KeyPressEventHandler(Decimal_KeyPress);
            txtTotDockSal.KeyPress += new KeyPressEventHandler(Decimal_KeyPress);

            txtFrac.KeyPress += new KeyPressEventHandler(Decimal_KeyPress);
            txtFracSalary.KeyPress += new KeyPressEventHandler(Decimal_KeyPress);
            txtLineSalaryFrac.KeyPress += new KeyPressEventHandler(Decimal_KeyPress);
        }

        /// <summary>
        /// Exceptions are written to the console and ignored, so a theme failure never stops the
        /// form.
        /// </summary>
        private void setTheme()
        {
            try
            {
                c1ThemeController1.Theme = GlobalVars.ThemeName;

                // Any value other than exactly "Dark" falls into the light branch and sets label
                // text to black.
                if (GlobalVars.ThemeDarkLight == "Dark")
                {
                    // if Dark then lets set our control colors
                    foreach (var x in FormLabels) { x.ForeColor = Color.White; }
                    Application.DoEvents();
                }
                else
                {
                    // if Light then lets return to normal
                    foreach (Label x in FormLabels) { x.ForeColor = Color.Black; }
                    Application.DoEvents();
                }

            }
            catch (System.Exception ex)
            {
                // Thrown if the Form is not fully loaded.
                System.Console.WriteLine(ex.Message);
            }
        }


        /// <summary>
        /// Requires a non-null Employee; the button is only made visible in Load when one was
        /// supplied.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                using (PayrollBLL Payroll = new PayrollBLL(Logger, DataAccess))
                {
                    // History longer than 500 characters is cut to its first 499, so 600
                    // characters are saved as 499. Text of exactly 500 characters is saved whole.
                    Payroll.SavePayrollCalculatorHistory(this.Employee.EmployeeKey, (txtHistory.Text.Length > 500 ? txtHistory.Text.Substring(0, 499) : txtHistory.Text));
                }
                MessageBox.Show("History Saved!", "Payroll Calculator");
            }
            catch (Exception ex)
            {
                MessageBox.Show($"An error occurred saving your calculator history {ex.Message}");
                Logger.Here().Error(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Replaces the whole history box with the stored text. Any exception is swallowed, leaving
        /// the box as it was.
        /// </summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                using (PayrollBLL Payroll = new PayrollBLL(Logger, DataAccess))
                {
                    txtHistory.Text = Payroll.RetrievePayrollCalculatorHistory(this.Employee.EmployeeKey);
                }
            }
            catch (Exception)
            {

            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // On the cloud the document prints straight to the default printer without showing the
            // dialog; otherwise it prints only if the user confirms the dialog with OK.
            if (modSettings.IsOnCloud)
            {
                dialog.Document = document;

                document.Print();
            }
            else
            {
                dialog.Document = document;

                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    document.Print();
                }
            }
        }

        /// <summary>
        /// The Clear handlers restore the same default texts the designer sets; history is not
        /// touched.
        /// </summary>
        private void btnClearFinal_Click(object sender, EventArgs e)
        {
            txtFinalPayment.Text = "0.00";
            txtSalaryFinal.Text = "0.00";
            txtSalaryPaidFinal.Text = "0.00";
            txtDaysInFinal.Text = "0";
            txtDaysWorkedFinal.Text = "0";
        }

        private void btnClearMid_Click(object sender, EventArgs e)
        {
            txtDaysInMid.Text = "0";
            txtDaysWorkedMid.Text = "0";
            txtFullYearMid.Text = "0.00";
            txtTotalSalMid.Text = "0.00";
        }

        private void btnClearFrac_Click(object sender, EventArgs e)
        {
            txtFrac.Text = "0.000";
            txtFracSalary.Text = "0.00";
            txtLineSalaryFrac.Text = "0.00";
        }

        private void btnClearDock_Click(object sender, EventArgs e)
        {
            txtDaysInDock.Text = "0";
            txtDockDays.Text = "0.00";
            txtTotDockSal.Text = "0.00";
            txtTotSalDock.Text = "0.00";
        }



        /// <summary>
        /// Parse failures are swallowed by the empty catch, leaving the result box and history
        /// unchanged. Box text such as "40,000.00" parses because decimal.Parse accepts thousands
        /// separators.
        /// </summary>
        private void btnCalcFinalPayment_Click(object sender, EventArgs e)
        {
            decimal tempFinalPayment = 0.00M;

            try
            {
                //populate variables with support controls
                decimal DaysWorked = decimal.Parse(txtDaysWorkedFinal.Text);
                decimal DaysInContract = decimal.Parse(txtDaysInFinal.Text);
                decimal Salary = decimal.Parse(txtSalaryFinal.Text);
                decimal SalaryPaid = decimal.Parse(txtSalaryPaidFinal.Text);

                // The ratio is rounded to six places, multiplied by the salary, rounded again, and
                // then the amount already paid is subtracted. For example, 45 ÷ 180 = 0.25; 0.25 ×
                // 40,000 = 10,000; 10,000 - 8,000 = 2,000.00. If either day count is zero, the
                // result is 0 and SalaryPaid is not subtracted.
                tempFinalPayment = (DaysWorked == 0.00M || DaysInContract == 0.00M ?
                    0.00M : (Math.Round(Math.Round(DaysWorked / DaysInContract, 6) * Salary, 6) - SalaryPaid));

                // The history line shows amounts rounded to two places with grouping, while the
                // computation keeps six places.
                txtHistory.Text += $"Contract Pay Out: (({DaysWorked} ÷ {DaysInContract}) * {Decimal.Parse(Salary.ToString()).ToString("#,##0.00")}) - {Decimal.Parse(SalaryPaid.ToString()).ToString("#,##0.00")} = {Decimal.Parse(tempFinalPayment.ToString()).ToString("#,##0.00")} \r\n \r\n";
                txtFinalPayment.Text = tempFinalPayment.ToString("#,##0.00");
            }
            catch (System.Exception)
            {
            }
        }

        private void btnCalcMid_Click(object sender, EventArgs e)
        {
            decimal tempMidYear = 0.00M;

            try
            {
                decimal DaysWorked = decimal.Parse(txtDaysWorkedMid.Text);
                decimal DaysInContract = decimal.Parse(txtDaysInMid.Text);
                decimal FullSalary = decimal.Parse(txtFullYearMid.Text);

                // Same six-place rounding without a subtraction: 90 ÷ 180 = 0.5; 0.5 × 50,000 =
                // 25,000.00. A zero day count gives 0.
                tempMidYear = (DaysWorked == 0 || DaysInContract == 0 ? 0.00M :
                    (Math.Round(Math.Round(DaysWorked / DaysInContract, 6) * FullSalary, 6)));

                txtHistory.Text += $"Mid Year Salary: ({DaysWorked} ÷ {DaysInContract}) * {Decimal.Parse(FullSalary.ToString()).ToString("#,##0.00")} = {Decimal.Parse(tempMidYear.ToString()).ToString("#,##0.00")} \r\n \r\n";
                txtTotalSalMid.Text = tempMidYear.ToString("#,##0.00");
            }
            catch (System.Exception)
            {
            }
        }

        private void btnCalcDock_Click(object sender, EventArgs e)
        {
            decimal tempDock = 0.00M;

            try
            {
                decimal Days = decimal.Parse(txtDaysInDock.Text);
                decimal MissedDays = decimal.Parse(txtDockDays.Text);
                decimal Salary = decimal.Parse(txtTotSalDock.Text);

                // Only MissedDays is checked. With Days at 0 and MissedDays nonzero the division
                // throws, and the catch leaves the outputs unchanged. Example: 36,000 ÷ 180 = 200;
                // 200 × 2.5 = 500.00.
                tempDock = (MissedDays == 0 ? 0.00M : (Math.Round(Math.Round(Salary / Days, 6) * MissedDays, 6)));

                txtHistory.Text += $"Dock Salary: ({Decimal.Parse(Salary.ToString()).ToString("#,##0.00")} ÷ {Days}) * {MissedDays} = {Decimal.Parse(tempDock.ToString()).ToString("#,##0.00")} \r\n \r\n";
                txtTotDockSal.Text = tempDock.ToString("#,##0.00");
            }
            catch (System.Exception)
            {
            }
        }

        private void btnCalcFrac_Click(object sender, EventArgs e)
        {
            float tempFrac = 0.00f;

            try
            {
                //populate variables with support controls
                float FracTime = float.Parse(txtFrac.Text);
                float Salary = float.Parse(txtFracSalary.Text);

                // This product is plain float arithmetic, about seven significant digits, with no
                // six-place rounding. For example, 40,000 × 0.25 = 10,000.00.
                tempFrac = (Salary * FracTime);
                txtHistory.Text += $"Frac of Salary: {Decimal.Parse(Salary.ToString()).ToString("#,##0.00")} * {FracTime} = {Decimal.Parse(tempFrac.ToString()).ToString("#,##0.00")} \r\n \r\n";
                // The float goes through its string form into decimal so it can use the same
                // two-place display format as the other results.
                txtLineSalaryFrac.Text = decimal.Parse(tempFrac.ToString()).ToString("#,##0.00");
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Has no body; the resize callback from Load calls it on every resize.
        /// </summary>
        private void ResizeCustom() { }

        #endregion Forms methods


        #region Field Event Handlers

        // Selects the focused control text, so you don't need to select all
        // when you want to replace text.  Just click and type a new number
        private void TextBoxClickSelect(object sender, EventArgs e)
        {
            (sender as TextBox).SelectionStart = 0;
            (sender as TextBox).SelectionLength = (sender as TextBox).TextLength;
        }

        // Forces only numbers and numeric symbols $,.
        // Handles the enter button function to move to next textbox.
        private void Decimal_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is Enter. Enter in the last input of a group runs that group's
            // calculation, and Enter anywhere else moves focus on. Returning early keeps Enter out
            // of the character filter below.
            if (e.KeyChar == 13)
            {
                // Perform quick calculate on entry of value
                // if not end of row entry, send to next control.
                // This speeds up calculation if just using Enter.
                if ((sender as TextBox).Name == "txtSalaryPaidFinal")
                {
                    btnCalcFinalPayment.PerformClick();
                }
                else if ((sender as TextBox).Name == "txtFullYearMid")
                {
                    btnCalcMid.PerformClick();
                }
                else if ((sender as TextBox).Name == "txtFrac")
                {
                    btnCalcFrac.PerformClick();
                }
                else if ((sender as TextBox).Name == "txtDockDays")
                {
                    btnCalcDock.PerformClick();
                }
                else
                {
                    // Simulates Tab, so focus moves to the next control in TabIndex order.
                    SendKeys.SendWait("{TAB}");
                }
                // Done with our enter key.
                return;
            }

            // Digits, control keys such as Backspace, '.', ',' and '$' are let through. A '$'
            // passes here but makes decimal.Parse fail on Leave, so the box resets to 0.00.
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != ',' && e.KeyChar != '$')
            {
                e.Handled = true;  // Force No or Invalid input
            }
        }

        // Leave event on any textbox in this group
        // Ensure value gets set to 0.  Watch for invalid characters
        private void txtLeaveDecimal(object sender, EventArgs e)
        {
            // An empty box becomes "0" and then "0.00". A valid entry is reformatted with grouping
            // and two places, so "12345.678" becomes "12,345.68". Unparsable text becomes "0.00".
            try
            {
                // if no value, set to 0
                (sender as TextBox).Text = (sender as TextBox).Text == "" ? "0" : (sender as TextBox).Text;

                // Test to see if value is holding a valid entry, if not it reverts to a 0.00 entry
                (sender as TextBox).Text = $"{decimal.Parse((sender as TextBox).Text).ToString("#,##0.00")}";
            }
            catch (System.Exception)
            {
                // set to valid value
                (sender as TextBox).Text = $"{Convert.ToDecimal("0").ToString("#,##0.00")}";
            }
        }

        /// <summary>
        /// None of the names tested here belongs to a box that uses this handler, so in the integer
        /// boxes Enter always moves to the next control.
        /// </summary>
        private void Integar_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                // Perform quick calculate on entry of value
                // if not end of row entry, send to next control.
                // This speeds up calculation if just using Enter.
                if ((sender as TextBox).Name == "txtSalaryPaidFinal")
                {
                    btnCalcFinalPayment.PerformClick();
                }
                else if ((sender as TextBox).Name == "txtFullYearMid")
                {
                    btnCalcMid.PerformClick();
                }
                else if ((sender as TextBox).Name == "txtFrac")
                {
                    btnCalcFrac.PerformClick();
                }
                else if ((sender as TextBox).Name == "txtDockDays")
                {
                    btnCalcDock.PerformClick();
                }
                else
                {
                    SendKeys.SendWait("{TAB}");
                }
                // Done with our enter key.
                return;
            }

            // Only digits and control keys pass, so a minus sign or a decimal point cannot be
            // typed.
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar))
            {
                e.Handled = true;  // Force No or Invalid input
            }
        }

        // Leave event on any textbox in this group
        // Ensure value gets set to 0.  Watch for invalid characters
        private void txtLeaveIntegar(object sender, EventArgs e)
        {
            // Empty becomes "0". int.Parse rejects separators such as "1,000" and values beyond
            // the int range, and either case resets the box to "0".
            try
            {
                // if no value, set to 0
                (sender as TextBox).Text = (sender as TextBox).Text == "" ? "0" : (sender as TextBox).Text;

                // Test to see if value is holding a valid entry, if not it reverts to a 0 entry
                (sender as TextBox).Text = $"{int.Parse((sender as TextBox).Text).ToString()}";
            }
            catch (System.Exception)
            {
                // set to valid value
                (sender as TextBox).Text = $"{Convert.ToInt32("0").ToString()}";
            }
        }

        // Leave event on any textbox in this group
        // Ensure value gets set to 0.  Watch for invalid characters
        private void txtLeaveFloat(object sender, EventArgs e)
        {
            // Empty becomes "0.000". A valid value is rewritten by float.ToString, which drops
            // trailing zeros, so "0.500" becomes "0.5". Invalid text resets to "0.000".
            try
            {
                // if no value, set to 0
                (sender as TextBox).Text = (sender as TextBox).Text == "" ? "0.000" : (sender as TextBox).Text;

                // Test to see if value is holding a valid entry, if not it reverts to a 0.000 entry
                (sender as TextBox).Text = $"{float.Parse((sender as TextBox).Text).ToString()}";
            }
            catch (System.Exception)
            {
                // set to valid value
                (sender as TextBox).Text = "0.000";
            }
        }

        #endregion Field Event Handlers


    }
}
