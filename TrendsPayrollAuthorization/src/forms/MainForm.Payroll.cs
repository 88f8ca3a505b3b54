/*
 * Manages the payroll lines shown in the flxEmployee grid for the selected employee. It validates
 * and saves those lines, checks for duplicate coding, copies the edit boxes into the grid, colors
 * rows by status, and handles callbacks from the search, pay-period, comment and new-encumbrance
 * dialogs. Saving runs in two phases: DoSavePayrollLines runs DoValidateLine for each row, which
 * fills QuestionPayrollLineSave with lines that passed, each with an empty string or a close-PO
 * question. After the user answers those questions, DoSaveLine runs for each remaining entry.
 * Errors go into the shared Messages list, and EditModeChange sets the EditMode flag that
 * SaveCurrentTogrid checks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using Serilog;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.TrendsGlobals;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.BoldCode;
using CYBELIO.Trends.Business;
using CYBELIO.Trends.Winforms;
using CYBELIO.Winforms;
using AsyncDialog;
using C1.Win.C1FlexGrid;
using TrendsPayrollAuthorization.Forms;
using static CYBELIO.Trends.Data.TrendsGlobals.GlobalVars;

namespace TrendsPayrollAuthorization.forms
{
    public partial class MainForm : Form
    {
        #region "Payroll Save"

        /// <summary>
        /// Save All Payroll Lines Associated with Employee
        /// </summary>
        private void DoSavePayrollLines(PayrollGroupModel group, PayrollYearListModel year, PayrollEmployeeModel employee)
        {
            try
            {
                // Phase one queues one validation action per grid row, header included;
                // DoValidateLine itself skips the header and rows with no PO or account.
                var tasks = new List<Action>();
                foreach (Row row in flxEmployee.Rows)
                {
                    // The lambda captures the foreach variable, which C# creates fresh for each
                    // iteration, so each action validates its own row.
                    Action save = () => DoValidateLine(row, group, year, employee);
                    tasks.Add(save);
                }
                // A chunk size of 1 puts each action in its own chunk. Each validation runs on the
                // thread pool, but the loop waits for it before starting the next. For example,
                // three rows give three chunks that run one after another.
                var tasksSplit = SplitIntoChunks(tasks, 1);
                for (var count = 0; count <= tasksSplit.Count - 1; count++)
                {
                    List<Action> chunk = tasksSplit[count];
                    var actions = new List<Task>();
                    foreach (var t in chunk)
                    {
                        Task task = Task.Factory.StartNew(t);
                        actions.Add(task);
                    }

                    // If a task throws, WaitAll rethrows it as an AggregateException, which
                    // reaches the outer catch and aborts the whole save.
                    Task.WaitAll(actions.ToArray());
                    foreach (Task t in actions)
                        t.Dispose();
                }

                // Lines the user declines are gathered here and removed after the loop, so
                // QuestionPayrollLineSave is not changed while it is being enumerated.
                var questions = new List<PayrollLineModel>();
                foreach (var keyValuePairs in QuestionPayrollLineSave)
                {
                    // An empty value means DoValidateLine found no account change, so the line
                    // stays queued without asking the user.
                    if (keyValuePairs.Value != "")
                    {
                        // The answer is stored in the form's DialogResult property and tested on
                        // the next line.
                        DialogResult = MessageBox.Show(keyValuePairs.Value, "Payroll Authorization",
                            MessageBoxButtons.YesNo);
                        if (DialogResult == DialogResult.No)
                        {
                            // Answering No drops this line from the save entirely.
                            questions.Add(keyValuePairs.Key);
                            continue;
                        }

                        // Answering Yes keeps the line queued and records its PO number in
                        // ClosePOs; this method does not close the PO itself.
                        ClosePOs.Add(keyValuePairs.Key.PONumber.ToString());
                    }

                }

                foreach (var question in questions)
                {
                    QuestionPayrollLineSave.Remove(question);
                }

                // Phase two queues a save for every entry still in QuestionPayrollLineSave,
                // whether or not it was prompted.
                tasks = new List<Action>();
                //Save Lines in QuestionMap
                foreach (var keyValuePairs in QuestionPayrollLineSave)
                {
                    Action save = () => DoSaveLine(keyValuePairs.Key);
                    tasks.Add(save);
                }
                // Saves run one at a time, the same way as the validations above.
                tasksSplit = SplitIntoChunks(tasks, 1);
                for (var count = 0; count <= tasksSplit.Count - 1; count++)
                {
                    List<Action> chunk = tasksSplit[count];
                    var actions = new List<Task>();
                    foreach (var t in chunk)
                    {
                        Task task = Task.Factory.StartNew(t);
                        actions.Add(task);
                    }

                    Task.WaitAll(actions.ToArray());
                    foreach (Task t in actions)
                        t.Dispose();
                }

            }
            catch (Exception e)
            {
                // The failure is recorded in Messages, the log and the console, then rethrown so
                // the caller also sees it.
                Messages.Add(e.Message);
                Logger.Error(e.Message);
                Console.WriteLine(e.Message);
                throw;
            }
        }

        /// <summary>
        /// Validates one grid row. A row that passes is added to QuestionPayrollLineSave with
        /// either an empty string or a close-PO question. A row that fails or is skipped is not
        /// queued, so DoSavePayrollLines never saves it.
        /// </summary>
        private void DoValidateLine(Row row, PayrollGroupModel group, PayrollYearListModel year, PayrollEmployeeModel employee)
        {
            // Each call creates its own PayrollBLL and disposes of it when the call ends.
            using (var payBLL = new PayrollBLL(Logger, DataAccess))
            {
                try
                {
                    var line = new PayrollLineModel();
                    //Header
                    if (row.Index == 0)
                        return;
                    // A PO cell that is not an integer makes int.Parse throw. The catch below logs
                    // it, and the row is left unqueued.
                    if (int.Parse(row["PO"].ToString()) == 0)
                        return;
                    if (row["Account"].ToString()?.Length == 0)
                        return;
                    // MapGridToModel combines the grid row with the selected year, employee and
                    // group to build the line that is validated and later saved.
                    line = MapGridToModel(year, employee, group, row);

                    var messages = "";
                    // The last argument picks the kind of check. Contract lines ("C") pass 1,
                    // every other non-benefit line passes 2, and benefit lines (PRAT_Type "B")
                    // pass 3. For example, an hourly regular line passes 2.
                    if (line.PRAT_Type != "B")
                    {
                        messages = payBLL.ValidateEncumbranceNumber(line.FiscalYear,
                            int.Parse(line.Dim2),
                            line.PONumber, line.PayrollGroupKey, line.EmployeeKey, line.PayrollAuthKey,
                            line.ContractOrHourly == "C" ? 1 : 2);
                    }
                    else
                    {
                        messages = payBLL.ValidateEncumbranceNumber(line.FiscalYear,
                            int.Parse(line.Dim2),
                            line.PONumber, line.PayrollGroupKey, line.EmployeeKey, line.PayrollAuthKey, 3);
                    }

                    // Any returned text means validation failed. The text is kept in Messages and
                    // the line is not queued.
                    if (messages.Length != 0)
                    {
                        Messages.Add(messages);
                        Logger.Here(messages);
                        return;
                    }

                    // Dashes are stripped before comparing, so "12-34" and "1234" count as the
                    // same account. The question is attached only when the account really changed,
                    // EncumberedFlag is "0" and the PO is non-zero.
                    if ((row["Account"].ToString().Replace("-", "") !=
                         row["UnalteredAccountCode"].ToString().Replace("-", ""))
                        && (row["EncumberedFlag"].ToString() == "0")
                        && line.PONumber != 0)
                        QuestionPayrollLineSave.Add(line,
                            $"Account code has changed on an encumbered PO({line.PONumber}), would you like to close the PO? \r\n \r\n Hitting No will cancel saving this line.");
                    else
                        QuestionPayrollLineSave.Add(line, "");
                    return;
                }
                catch (Exception e)
                {
                    // The exception is only logged; nothing goes into Messages, so the row is
                    // silently left out of the save.
                    Logger.Error(e.Message);
                }
            }
        }

        /// <summary>
        /// Save Payroll Line
        /// </summary>
        private void DoSaveLine(PayrollLineModel line)
        {
            // Writes one line with UpdatePayrollAuthLine. If Messages then holds any entries, it
            // appends a numbered summary naming this line's account and PO. Because Messages is
            // shared, the count includes entries from earlier validations and saves, not only from
            // this update.
            using (var payBLL = new PayrollBLL(Logger, DataAccess))
            {
                var err = "";
                var count = 0;
                try
                {
                    payBLL.UpdatePayrollAuthLine(line);
                    foreach (var message in Messages)
                    {
                        count += 1;
                        // Example: with Messages holding "A" and "B", err becomes "1. Error: A
                        // \r\n 2. Error: B \r\n ". The summary is added after the loop, so
                        // Messages is not changed during enumeration.
                        err += $"{count}. Error: {message} \r\n ";
                    }

                    if (count > 0)
                        Messages.Add(
                            $"There are problems with saving line {line.AccountCode} on PO {line.PONumber}. \r\n \r\n Issues: \r\n {err}");
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.Message);
                    Logger.Error(e.Message);
                    // Rethrown so the save reports the failure instead of looking successful.
                    throw;
                }
            }
        }

        /// <summary>
        /// Split a list into smaller list
        /// </summary>
        /// <param name="items">List of actions</param>
        /// <param name="chunkSize">size to split on</param>
        private List<List<Action>> SplitIntoChunks(List<Action> items, int chunkSize)
        {
            // Pairs each action with its position and groups by position / chunkSize. With
            // chunkSize 2 and five actions, the keys are 0,0,1,1,2, which gives [a0,a1], [a2,a3],
            // [a4] in the original order. A chunkSize of 0 would divide by zero; the callers pass
            // 1.
            return items.Select((x, i) => new { Index = i, Value = x })
                .GroupBy(x => x.Index / chunkSize)
                .Select(x => x.Select(v => v.Value).ToList())
                .ToList();
        }

        /// <summary>
        /// Returns true, after showing a warning, at the first row whose account key and PO appear
        /// on more than one grid row with a non-zero YearlyTotal; otherwise returns false. Only the
        /// header is skipped, and only rows with a non-zero PayPeriodTotal, or contract rows with a
        /// non-zero TempAdjustAmount, trigger the check.
        /// </summary>
        private bool CheckEmployeeForDuplicateCodingOnContractLines()
        {
            foreach (Row row in flxEmployee.Rows)
            {
                // A parse or filter error on one row is swallowed, and that row simply goes
                // unchecked.
                try
                {
                    if (row.Index == 0)
                        continue;
                    if (decimal.Parse(row["PayPeriodTotal"].ToString()) != 0
                        || (row["ContractOrHourly"].ToString() == "C" &&
                            decimal.Parse(row["TempAdjustAmount"].ToString()) != 0))
                    {
                        // The view filters the grid's whole backing DataTable, not only the rows
                        // visible in the grid.
                        var tempdt = (DataTable)flxEmployee.DataSource;
                        var dv = new DataView();
                        tempdt.TableName = "employee";
                        dv.Table = tempdt;
                        dv.RowFilter = $"AccountKey = '{row["AccountKey"]}' and YearlyTotal <> 0 and PO = '{row["PO"]}'";
                        // The count is compared with 1 because the current row matches its own
                        // filter when its YearlyTotal is non-zero. For example, two rows with
                        // AccountKey 15, PO 100 and yearly 5000 give a count of 2, so the method
                        // returns true.
                        if (dv.Count > 1)
                        {
                            MessageBox.Show(
                                "This Account Code/PO Number Is In Use By This Employee On This Payroll With A Yearly Salary. You Must Select A Different Account Code.");
                            return true;
                        }
                    }
                }
                catch (Exception)
                {
                }
            }

            return false;
        }

        /// <summary>
        /// Builds one PayrollCodeModel per data row, using the form's FiscalYear. The header row
        /// and rows whose PO text is exactly "0" are skipped.
        /// </summary>
        private List<PayrollCodeModel> GetPayrollCodesFromGrid()
        {
            var list = new List<PayrollCodeModel>();
            try
            {
                foreach (Row row in flxEmployee.Rows)
                {
                    if (row.Index == 0)
                        continue;
                    if (row["PO"].ToString() == "0")
                        continue;
                    var line = new PayrollCodeModel();
                    line.FullCode = row["Account"].ToString();
                    line.PRAT_TYPE = row["PRAT_TYPE"].ToString();
                    line.FiscalYear = FiscalYear;
                    list.Add(line);
                }

                return list;
            }
            catch (Exception e)
            {
                Logger.Here(@"GetPayrollCodesFromGrid").Error(e.Message);
                // On an exception, the rows gathered before the failure are still returned.
                return list;
            }
        }


        /// <summary>
        /// Push edit data to grid
        /// </summary>
        private void SaveCurrentTogrid(int index)
        {
            // Copies the edit boxes into grid row index, but only while EditMode is set, so
            // outside edit mode the grid is left untouched.
            if (EditMode)
            {
                var acctChange = false;
                // If the account control fails validation, the other fields are still written, but
                // the account is reset from the row rather than copied into it.
                if (!accountControl1.Validate())
                {
                    MessageBox.Show("Invalid Account code, please choose a valid code. It has been set back to original.");
                    acctChange = true;
                }

                try
                {
                    var row = index;
                    Row dr = flxEmployee.Rows[row];
                    // Money fields are parsed with Currency style under the current culture, so
                    // text such as "$1,234.50" is stored as the string "1234.50".
                    dr["TempAdjustAmount"] = decimal.Parse(txtSalaryAdjustment.Text,
                        System.Globalization.NumberStyles.Currency).ToString();
                    dr["AdditionalFed"] = decimal.Parse(txtFederalWithholding.Text,
                        System.Globalization.NumberStyles.Currency).ToString();
                    dr["AdditionalState"] = decimal.Parse(txtStateWithholding.Text,
                        System.Globalization.NumberStyles.Currency).ToString();
                    dr["YearlyTotal"] = decimal.Parse(txtYearlySalary.Text,
                        System.Globalization.NumberStyles.Currency).ToString();
                    dr["PayPeriodTotal"] = decimal.Parse(txtMonthlySalary.Text,
                        System.Globalization.NumberStyles.Currency).ToString();
                    // Pay periods and hours use default number parsing, so a currency symbol in
                    // those boxes throws. Fields written before the failing one stay in the row.
                    dr["PayPeriods"] = int.Parse(txtPayPeriods.Text).ToString();
                    dr["RegularHours"] = decimal.Parse(txtRegularHours.Text).ToString();
                    dr["OverTimeHours"] = decimal.Parse(txtOverTimeHours.Text).ToString();
                    dr["OtherHours"] = decimal.Parse(txtOtherHours.Text).ToString();
                    dr["RegularRate"] = decimal.Parse(txtRegularRate.Text,
                        System.Globalization.NumberStyles.Currency).ToString();
                    dr["OverTimeRate"] = decimal.Parse(txtOverTimeRate.Text,
                        System.Globalization.NumberStyles.Currency).ToString();
                    dr["OtherRate"] = decimal.Parse(txtOtherRate.Text,
                        System.Globalization.NumberStyles.Currency).ToString();
                    // The Tag holds the comment stored by SaveComment.
                    dr["TempAdjustComment"] = btnEditSalaryAdjustComment.Tag.ToString();
                    if (!acctChange)
                    {
                        dr["AccountKey"] = accountControl1.AccountId;
                        dr["Account"] = BoldCode.FormatOCASCodeWithDashes(accountControl1.AccountCode);
                    }
                    else
                    {
                        // Restores the account control to the row's existing AccountKey, undoing
                        // the invalid choice.
                        accountControl1.SetAccount(int.Parse(dr["AccountKey"].ToString()));
                    }
                }
                catch (Exception e)
                {
                    Logger.Here("SaveCurrentTogrid").Error(e.Message);
                }
            }
        }

        /// <summary>
        /// Set status colors
        /// </summary>
        private void SetGridColors()
        {
            // Colors each data row from display values at fixed column positions 10, 1 and 12, so
            // changing the grid's column order changes which cells drive the colors.
            foreach (Row row in flxEmployee.Rows)
            {
                if (row.Index < 1)
                    continue;
                try
                {
                    var dataEncumb = flxEmployee.GetDataDisplay(row.Index, 10);
                    var dataFlag = flxEmployee.GetDataDisplay(row.Index, 1);
                    var isBenefit = flxEmployee.GetDataDisplay(row.Index, 12) == "B";
                    // Columns 1 to 3 turn light green when column 10 shows "0", or when the row is
                    // a benefit and column 10 shows "2". For example, a non-benefit row showing
                    // "2" gets no color from this step.
                    if (dataEncumb == "0" || (isBenefit && dataEncumb == "2"))
                    {
                        flxEmployee.GetCellRange(row.Index, 1, row.Index, 3).StyleNew.BackColor =
                            Color.FromArgb(200, 255, 200);
                        flxEmployee.GetCellRange(row.Index, 1, row.Index, 3).StyleNew.ForeColor = Color.Black;
                    }
                    else if (dataEncumb == "1")
                    {
                        flxEmployee.GetCellRange(row.Index, 1, row.Index, 3).StyleNew.BackColor =
                            Color.FromArgb(255, 200, 200);
                        flxEmployee.GetCellRange(row.Index, 1, row.Index, 3).StyleNew.ForeColor = Color.Black;
                    }

                    // This runs after the range coloring, so a "0" in column 1 turns that single
                    // cell red over any green or pink.
                    if (dataFlag == "0")
                    {
                        flxEmployee.GetCellRange(row.Index, 1).StyleNew.BackColor = Color.Red;
                        flxEmployee.GetCellRange(row.Index, 1).StyleNew.ForeColor = Color.Black;
                    }
                }
                catch (Exception e)
                {
                    Logger.Here("SetGridColors").Error(e.Message);
                }
            }
        }

        /// <summary>
        /// Refresh if we return from search
        /// </summary>
        private void RefreshScreen(object eventSender, EventArgs eventArgs)
        {
            // Handles the search form's selection. It switches the group combo to the returned
            // group description, selects the matching employee in flxList, then selects the grid
            // row with the returned PO.
            try
            {
                var args = (PayrollAuthSearchForm.EmployeeSelectedEventArgs)eventArgs;
                var currentGroup = (PayrollGroupModel)cboGroup.SelectedItem;
                if (args.Group != "" && currentGroup.PayrollDescription != args.Group)
                {
                    foreach (PayrollGroupModel group in cboGroup.Items)
                    {
                        if (group.PayrollDescription == args.Group)
                        {
                            cboGroup.SelectedItem = group;
                        }
                    }
                }

                // Lets pending window messages run between steps, before the next list is
                // searched.
                Application.DoEvents();
                foreach (Row dr in flxList.Rows)
                {
                    // Employees are matched by the ToString text of the model in column 1 against
                    // the returned name.
                    if (((PayrollEmployeeModel)dr[1]).ToString() == args.EmployeeName)
                    {
                        flxList.Select(dr.Index, 1);
                        break;
                    }
                }

                Application.DoEvents();
                if (args.PO != "")
                {
                    // When several rows share the PO, each match replaces the selection, so the
                    // last one stays selected.
                    foreach (Row dr in flxEmployee.Rows)
                    {
                        if (args.PO == dr["PO"].ToString())
                        {
                            CellRange range = flxEmployee.GetCellRange(dr.Index, 1);
                            flxEmployee.Select(range);
                        }
                    }
                }

                txtEmployeeSearch.Text = SelectedEmployee.ToString();
                Application.DoEvents();
            }
            catch (Exception e)
            {
                Logger.Here("RefreshScreen").Error(e.Message);
            }
        }

        /// <summary>
        /// Refresh after we edit pay lines via Edit Pay Lines Window
        /// </summary>
        private void ChangePayPeriods(object eventSender, EventArgs eventArgs)
        {
            // Writes the dialog's new pay-period total into the edit box and zeroes both salary
            // boxes. The grid row changes only when SaveCurrentTogrid copies the boxes back.
            var args = (EditPayPeriodsForm.PayLineChangedArgs)eventArgs;
            var group = (PayrollGroupModel)cboGroup.SelectedItem;
            var row = flxEmployee.Selection.TopRow;
            if (row > -1)
            {
                var dr = flxEmployee.Rows[row];
                txtPayPeriods.Text = args.NewPayPeriodTotal.ToString();
                txtMonthlySalary.Text = "$0.00";
                txtYearlySalary.Text = "$0.00";
            }
            else
            {
                MessageBox.Show("No pay line has been selected, please try again.");
            }
        }

        /// <summary>
        /// Save the salary adjust comment
        /// </summary>
        private void SaveComment(object eventSender, EventArgs eventArgs)
        {
            var args = (AddCommentSalaryAdjustForm.CommentAdd)eventArgs;
            var group = (PayrollGroupModel)cboGroup.SelectedItem;
            var row = flxEmployee.Selection.TopRow;
            if (row > -1)
            {
                // The comment is kept on the button's Tag until SaveCurrentTogrid writes it to
                // TempAdjustComment.
                btnEditSalaryAdjustComment.Tag = args.Comment;
            }
            else
            {
                MessageBox.Show("No pay line has been selected, please try again.");
            }
        }

        /// <summary>
        /// New encumbrance callback for create new record process
        /// </summary>
        private void AddNewEncumbranceCallBack(object eventSender, EventArgs eventArgs)
        {
            // Builds a new line from the add dialog, validates it the same way as DoValidateLine,
            // inserts it, reloads the grid, selects the new row and starts editing. A PO that is
            // not numeric makes int.Parse throw, and the error is only logged.
            try
            {
                var args = (AddNewEditForm.NewPOCallBack)eventArgs;
                var line = new PayrollLineModel();
                var year = (PayrollYearListModel)cboFY.SelectedItem;
                var group = (PayrollGroupModel)cboGroup.SelectedItem;
                var employee = SelectedEmployee;
                if (employee == null)
                {
                    return;
                }
                line.PONumber = int.Parse(args.PO);
                // "H" and "C" give regular lines with EncumberedFlag 2. "B" gives an hourly
                // benefit line with flag 0. Any other type leaves those fields at their model
                // defaults.
                if (args.Type == "H")
                {
                    line.ContractOrHourly = "H";
                    line.PRAT_Type = "R";
                    line.EncumberedFlag = 2;
                }
                else if (args.Type == "C")
                {
                    line.ContractOrHourly = "C";
                    line.PRAT_Type = "R";
                    line.EncumberedFlag = 2;
                }
                else if (args.Type == "B")
                {
                    line.ContractOrHourly = "H";
                    line.PRAT_Type = "B";
                    line.EncumberedFlag = 0;
                }

                line.AccountKey = args.AccountKey;
                line.EmployeeKey = employee.EmployeeKey;
                line.PayrollGroupKey = group.PayrollKey;
                line.AccountCode = args.Code;
                line.RetirementCode = employee.RetirementCode;
                line.PayOccurance = group.OccuranceCode;
                line.PayPeriods = group.PayPeriods;
                using (var payBLL = new PayrollBLL(Logger, DataAccess))
                {
                    var messages = "";
                    if (line.PRAT_Type != "B")
                    {
                        messages = payBLL.ValidateEncumbranceNumber(line.FiscalYear,
                            int.Parse(line.Dim2),
                            line.PONumber, line.PayrollGroupKey, line.EmployeeKey, line.PayrollAuthKey,
                            line.ContractOrHourly == "C" ? 1 : 2);
                    }
                    else
                    {
                        messages = payBLL.ValidateEncumbranceNumber(line.FiscalYear,
                            int.Parse(line.Dim2),
                            line.PONumber, line.PayrollGroupKey, line.EmployeeKey, line.PayrollAuthKey, 3);
                    }

                    // A validation message is shown to the user, and nothing is inserted.
                    if (messages != "")
                    {
                        MessageBox.Show(messages, "Payroll");
                        return;
                    }
                }

                using (var payrollBLL = new PayrollBLL(Logger, DataAccess))
                {
                    var payrollLine = payrollBLL.InsertPayrollLine(line);
                    // A positive return value is taken as the new PayrollAuthKey, which is used to
                    // find and select the inserted row after the reload.
                    if (payrollLine > 0)
                    {
                        SetEmployeePayrollLines(1);
                        foreach (Row row in flxEmployee.Rows)
                        {
                            // The header row is checked first, and && short-circuits, so its
                            // PayrollAuthKey cell is never parsed.
                            if (row.Index != 0 && int.Parse(row["PayrollAuthKey"].ToString()) == payrollLine)
                            {
                                var range = flxEmployee.GetCellRange(row.Index, 1);
                                flxEmployee.Select(range);
                            }
                        }

                        // Simulates a click on Edit, so the new line opens straight into editing.
                        btnEdit.PerformClick();
                        Application.DoEvents();
                    }
                }
            }
            catch (Exception e)
            {
                Logger.Here("AddNewEncumbranceCallBack").Error(e.Message);
            }
        }

        /// <summary>
        /// Change Color back to Black/NoColor when additional tax is added and is viewed
        /// </summary>
        private void SetFedStateDetailColor()
        {
            // Refreshes the withholding boxes and the detail button for the selected data row.
            // Non-zero amounts and a DetailEditHighlight of "1" are shown in yellow. Otherwise
            // txtEncNum's colors, and btnPrintPO's background for the button, serve as the normal
            // look.
            try
            {
                var row = flxEmployee.Selection.TopRow;
                if (row >= 1)
                {
                    Row dr = flxEmployee.Rows[row];
                    if (dr.DataSource == null)
                        return;
                    btnDetailEdit.BackColor = dr["DetailEditHighlight"].ToString() == "1" ? Color.Yellow : btnPrintPO.BackColor;
                    // The N format adds group separators and two decimals, so 1234.5 shows as
                    // "1,234.50" under a culture such as en-US.
                    txtFederalWithholding.Text =
                        $"{Convert.ToDecimal(dr["AdditionalFed"].ToString()):N}";
                    txtFederalWithholding.BackColor =
                        Convert.ToDecimal(dr["AdditionalFed"].ToString()) != 0 ? Color.Yellow : txtEncNum.BackColor;
                    txtStateWithholding.Text =
                        $"{Convert.ToDecimal(dr["AdditionalState"].ToString()):N}";
                    txtStateWithholding.BackColor =
                        Convert.ToDecimal(dr["AdditionalState"].ToString()) != 0 ? Color.Yellow : txtEncNum.BackColor;
                    // Under the dark theme, yellow-highlighted boxes get black text; all other
                    // cases take txtEncNum's text color.
                    txtStateWithholding.ForeColor = GlobalVars.ThemeDarkLight == "Dark" &&
                                                    Convert.ToDecimal(dr["AdditionalState"].ToString()) != 0
                        ? Color.Black
                        : txtEncNum.ForeColor;
                    txtFederalWithholding.ForeColor = GlobalVars.ThemeDarkLight == "Dark" &&
                                                      Convert.ToDecimal(dr["AdditionalFed"].ToString()) != 0
                        ? Color.Black
                        : txtEncNum.ForeColor;
                    btnDetailEdit.ForeColor = GlobalVars.ThemeDarkLight == "Dark" &&
                                              dr["DetailEditHighlight"].ToString() == "1"
                        ? Color.Black
                        : txtEncNum.ForeColor;
                }
            }
            catch (Exception e)
            {
                Logger.Here("SetFedStateDetailColor").Error(e.Message);
            }
        }

        /// <summary>
        /// Call back to refresh the selected employee
        /// </summary>
        private void RefreshSelectedEmployee(object eventSender, EventArgs eventArgs)
        {
            // Reloads the employee's lines, passing the top selected row of the grid.
            SetEmployeePayrollLines(flxEmployee.Selection.TopRow);
            Application.DoEvents();
        }

        /// <summary>
        /// Turn on/off screens controls based on bool
        /// </summary>
        /// <param name="disabled">Payroll Status</param>
        private void SetControlsReadOnly(bool disabled)
        {

            //Make Payroll Information Header Controls Read Only.
            CommonFormRoutines.SetReadOnlyOnAllControls(gbPayrollInformation, disabled);
            //Make Payroll Employee Information Header Controls Read Only.
            CommonFormRoutines.SetReadOnlyOnAllControls(gbSalaryInfo, disabled);
            //Disable Edit Mode On Grid Fields
            flxEmployee.Cols[4].AllowEditing = !disabled;
            flxEmployee.Cols[5].AllowEditing = !disabled;
            //Account Code Information
            accountControl1.ButtonEnabled = !disabled;
            accountControl1.AllowClearing = !disabled;
            accountControl1.Enabled = !disabled;
            // chkHourlyHideInactives always stays enabled, and txtEncNum and txtPayPeriods are
            // always disabled, whatever the flag. Pay periods change through the btnEditPayPeriod
            // dialog handled by ChangePayPeriods.
            chkHourlyHideInactives.Enabled = true;
            txtEncNum.Enabled = false;
            txtPayPeriods.Enabled = false;
            btnEditPayPeriod.Enabled = !disabled;
            btnEditSalaryAdjustComment.Enabled = !disabled;
            Application.DoEvents();
        }

        /// <summary>
        /// Ready the form for Editing or for adding a new records
        /// </summary>
        private void EditModeChange(bool edit, bool AddNew = false)
        {
            // The method can be called off the UI thread, so it re-invokes itself on the UI thread
            // before touching any controls.
            if (InvokeRequired)
            {
                Invoke(new Action(() => EditModeChange(edit, AddNew)));
                return;
            }
            // EditMode gates SaveCurrentTogrid.
            EditMode = edit;
            btnAdd.Enabled = !edit;
            btnDetailEdit.Enabled = !edit;
            btnDetailView.Enabled = !edit;
            btnDelete.Enabled = !edit;
            btnEncumber.Enabled = !edit;
            btnActivity.Enabled = !edit;
            btnPrintPO.Enabled = !edit;
            btnClosePO.Enabled = !edit;
            btnCheckView.Enabled = !edit;
            btnCheckView.Enabled = !edit;
            btnSearchPO.Enabled = !edit;
            btnSearchSSN.Enabled = !edit;
            flxList.Enabled = !edit;
            txtEmployeeSearch.Enabled = !edit;
            cboFY.Enabled = !edit;
            cboGroup.Enabled = !edit;
            tsMnuDisplayAll.Enabled = !edit;
            tsMnuSelectedGroup.Enabled = !edit;
            btnSaveEncnum.Enabled = edit;
            btnEdit.Enabled = true;
            // In edit mode, Exit becomes Cancel and Edit becomes Save.
            btnExit.Text = edit ? "&Cancel" : "E&xit";
            btnEdit.Text = edit ? "&Save" : "&Edit";
            if (AddNew)
            {
                // Add-new mode makes the form read-only first, then re-enables only the PO and
                // encumbrance-number controls. These lines must stay after that call, because it
                // disables txtEncNum.
                SetControlsReadOnly(true);
                cboAvailPONums.Enabled = true;
                lblNewEdit0encum.Enabled = true;
                btnSaveEncnum.Enabled = true;
                txtEncNum.Enabled = true;
                chkBlanket.Enabled = true;
                return;
            }

            // Plain edit mode unlocks the controls, and leaving edit mode locks them again.
            SetControlsReadOnly(!edit);

        }
        #endregion
    }
}
