/*
 * Moves TRS position, employee job and school-setting data between TeacherRetirementModel objects
 * and the form's WinForms and C1 controls, and switches those controls between view and edit
 * states. The Map*ToModel methods read the grid or the edit panels into models and return null
 * when parsing fails. MapEmployeeJobModelToControls and MapPositionModelToControls write models
 * back to the controls and quietly stop at the first exception. The SetView* methods share cboFY
 * and the three tabs, so whichever one runs last decides whether they are enabled. Menu handlers
 * run TeacherRetirementBLL bulk operations and then reload the employee tab, and key handlers
 * filter and tidy numeric text boxes.
 */
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.Models.LookupModels;
using C1.Win.C1Command;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using Serilog;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TeacherRetirementModel = CYBELIO.Trends.Data.Models.TeacherRetirementModel;

namespace TrendsEmployeeInformation.Forms
{
    public partial class TRSPositionSetup : Form
    {
        // <summary>
        // Mapping from Controls to Model
        // </summary>
        #region Positions
        private void MapEmployeeJobModelToControls(TeacherRetirementModel.EmployeeTRSJobModel selected)
        {
            // Any exception stops the mapping where it happens and is discarded, so controls set
            // before the failing line keep their new values and the rest keep their old ones.
            try
            {
                // The match needs the exact text " NONE", leading space included. Such a job gets
                // combo value 0 and the fixed description instead of the position's key and
                // description.
                if (selected.Position == " NONE")
                {
                    cboPositionsEmployee.SelectedValue = 0;
                    txtPosDescriptionEmployee.Text = "HOURLY ONLY";
                }
                else
                {
                    cboPositionsEmployee.SelectedValue = selected.TRPOS_autoinc_key;
                    txtPosDescriptionEmployee.Text = selected.TRPOS_descr;
                }

                // Only "" and "N" show NO. Every other value shows YES, including "Y", "YES" and
                // any unexpected text.
                cboFlexEmployee.SelectedItem = selected.empFlexYN == "" || selected.empFlexYN == "N" ? "NO" : selected.empFlexYN == "YES" || selected.empFlexYN == "Y" ? "YES" : "YES";
                // Only "C" counts as classified. Any other value, null included, shows NO.
                cboClassifiedEmployee.SelectedItem = selected.Classified == "C" ? "YES" : "NO";
                txtHoursPerDayEmployee.Text = selected.Trjob_hrs_pw.ToString();
                // Required days is written into its text box here, before the warning check
                // further down, because that check parses this text box rather than the model
                // value.
                txtDaysRequiredEmployee.Text = selected.empDaysRequired.ToString();
                txtDaysDockedEmployee.Text = selected.empDaysDocked.ToString();
                txtDaysWorkedEmployee.Text = selected.empDaysWorked.ToString();
                // The flag is compared as the string "true", so a differently cased value such as
                // "True" falls to the no-payroll message.
                if (selected.empPayrollFound == "true")
                {
                    lblTRSPayrollRecordWarning.Text = "First Payroll Record in " + selected.FirstPayrollRecordOccurance;
                }
                else
                {
                    lblTRSPayrollRecordWarning.Text = "No TRS Payroll Record in Fiscal Year";
                }
                dpFirstDayEmployee.Value = selected.Trjob_firstday;
                dpLastDayEmployee.Value = selected.Trjob_lastday;
                chkMandEmployee.Checked = selected.TRJOB_ftime == 1 ? true : false;
                chkTRSOptedInEmployee.Checked = selected.trjob_trs_optedin == 1 ? true : false;
                chkTRSEligibleEmployee.Checked = selected.Trjob_Trs_eligible == 1 ? true : false;
                txtPosDaysRequiredEmployee.Text = selected.TRPOS_FT_Days_Req.ToString();
                txtPosHoursPerDayEmployee.Text = selected.Trpos_hrs_pw.ToString();
                dpPosFirstDayEmployee.Value = selected.trpos_firstday;
                dpPosLastDayEmployee.Value = selected.trpos_lastday;

                // Ret Code
                txtRetCodeEmployee.Text = selected.Emby_rtmt_code  == "" ? "None" : selected.Emby_rtmt_code;

                // Sick Balance
                txtSickEmployee.Text = selected.empSickBalance.ToString();
                if (selected.SickLeaveMeasure == "Error")
                {
                    lblSickInfo.Text = $"Sick Balance not available for Employee";
                }
                else
                {
                    lblSickInfo.Text = $"Current Sick Balance is {selected.empSickBalance} {selected.SickLeaveMeasure}";
                }

                // Warnings
                // Check if the Required Days on the employee is less than the school's instructional days.
                if (int.Parse(txtInstructDaysSchoolSettings.Text) > int.Parse(txtDaysRequiredEmployee.Text))
                {
                    // The warning shows when the school's instructional days exceed the employee's
                    // required days. For example, school 180 and employee 175 shows it, while 180
                    // and 180 hides it. If either text box is not a valid integer, int.Parse
                    // throws and neither this nor the date warning below is updated.
                    lblDaysRequiredWarning.Visible = true;
                }
                else
                {
                    lblDaysRequiredWarning.Visible = false;
                }
                // Check if the employee dates are outside the fiscal year.
                if (selected.Trjob_firstday < BeginningFiscalYear || selected.Trjob_lastday > EndingFiscalYear)
                {
                    // Dates equal to the fiscal-year bounds count as inside. Only a first day
                    // before BeginningFiscalYear or a last day after EndingFiscalYear shows the
                    // warning.
                    lblDateWarnings.Visible = true;
                }
                else
                {
                    lblDateWarnings.Visible = false;
                }
            }
            catch (Exception)
            {
            }
        }

        private TeacherRetirementModel.PositionTypesModel MapPositionGridToModel()
        {
            // The model is created before the try, so a selection that fails the row check still
            // returns this empty model with default values rather than null.
            TeacherRetirementModel.PositionTypesModel positionModel = new TeacherRetirementModel.PositionTypesModel();
            try
            {
                // Only the top row of the grid selection is read. Row 0 is excluded by the check
                // below, so selecting it yields the empty model.
                int num = flxPositions.Selection.TopRow;
                Row currentRow = flxPositions.Rows[num];
                // Only column 1 is checked for null. A null or unparsable value in any other
                // column makes the parse or ToString throw, and the method returns null.
                if (num > 0 && currentRow[1] != null)
                {
                    // Grid columns 1 through 14 map to fixed model fields by position, so
                    // reordering or inserting grid columns shifts every field after the change.
                    positionModel.TRPOS_FT_Days_Req = decimal.Parse(currentRow[1].ToString());
                    positionModel.trpos_code = currentRow[2].ToString();
                    positionModel.trpos_object = currentRow[3].ToString();
                    positionModel.trpos_jobclass = currentRow[4].ToString();
                    positionModel.trpos_descr = currentRow[5].ToString();
                    positionModel.trpos_hrs_pw = decimal.Parse(currentRow[6].ToString());
                    positionModel.trpos_flex_yn = currentRow[7].ToString();
                    positionModel.trpos_firstday = DateTime.Parse(currentRow[8].ToString());
                    positionModel.trpos_lastday = DateTime.Parse(currentRow[9].ToString());
                    positionModel.trpos_autoinc_key = int.Parse(currentRow[10].ToString());
                    positionModel.jobrecs = int.Parse(currentRow[11].ToString());
                    positionModel.trpos_func = currentRow[12].ToString();
                    positionModel.trpos_class = currentRow[13].ToString();
                    positionModel.trpos_mandatory_sw = int.Parse(currentRow[14].ToString());
                }

                return positionModel;
            }
            catch (Exception)
            {
                return null;
            }
        }


        /// <summary>
        /// Called with a PositionTypesModel, usually the one from MapPositionGridToModel. A null
        /// model or null string field throws and ends the mapping partway, like the employee
        /// mapper.
        /// </summary>
        private void MapPositionModelToControls(TeacherRetirementModel.PositionTypesModel selected)
        {
            try
            {
                txtFTEDaysPos.Text = selected.TRPOS_FT_Days_Req.ToString();
                txtPosId.Text = selected.trpos_code.ToString();
                cboObjSeriesPos.SelectedItem = selected.trpos_object;
                // Set the Job Class
                foreach (DimensionModel item in cboJobClassPos.Items)
                {
                    // The loop does not break, so if several items share the Number the last match
                    // is selected. If none match, the combo keeps its previous selection.
                    if (item.Number == selected.trpos_jobclass.ToString())
                    {
                        cboJobClassPos.SelectedItem = item;
                    }
                }

                txtDescrPos.Text = selected.trpos_descr.ToString();
                txtHoursPerDayPos.Text = selected.trpos_hrs_pw.ToString();
                // An empty flex flag shows NO. Any other value is passed straight to SelectedItem,
                // so it only selects something if the combo holds that exact item.
                cboFlexEligPos.SelectedItem = selected.trpos_flex_yn == "" ? "NO" : selected.trpos_flex_yn;
                dpFirstDayPos.Value = selected.trpos_firstday;
                dpLastDayPos.Value = selected.trpos_lastday;
                chkMandPos.Checked = selected.trpos_mandatory_sw == 1 ? true : false;
                // Only "C" shows YES, while MapPositionControlsToModel writes back "C" for YES and
                // "N" for anything else.
                cboClassifiedPos.SelectedItem = selected.trpos_class == "C" ? "YES" : "NO";
                // This writes to the caller's model object, not to a control, so the instance
                // passed in leaves with trpos_func set to "R".
                selected.trpos_func = "R";
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// The passed model is changed in place and returned. On any failure it returns null, and
        /// the fields assigned before the failing line stay changed on the caller's instance.
        /// </summary>
        private TeacherRetirementModel.PositionTypesModel MapPositionControlsToModel(TeacherRetirementModel.PositionTypesModel selected)
        {
            try
            {
                selected.TRPOS_FT_Days_Req = decimal.Parse(txtFTEDaysPos.Text);
                selected.trpos_code = txtPosId.Text;
                // An empty combo gives a null SelectedItem, which throws here and makes the method
                // return null.
                selected.trpos_object = cboObjSeriesPos.SelectedItem.ToString();
                // The job class is stored as the selected item's ToString text, so the value saved
                // depends on how that item type formats itself.
                selected.trpos_jobclass = cboJobClassPos.SelectedItem.ToString();
                selected.trpos_descr = txtDescrPos.Text;
                selected.trpos_hrs_pw = decimal.Parse(txtHoursPerDayPos.Text);
                selected.trpos_flex_yn = cboFlexEligPos.SelectedItem.ToString();
                // The picker value is turned into a string and parsed back, so the result depends
                // on the current culture's date format on both sides.
                selected.trpos_firstday = DateTime.Parse(dpFirstDayPos.Value.ToString());
                selected.trpos_lastday = DateTime.Parse(dpLastDayPos.Value.ToString());
                selected.trpos_mandatory_sw = chkMandPos.Checked == true ? 1 : 0;
                selected.trpos_class = cboClassifiedPos.SelectedItem.ToString() == "YES" ? "C" : "N";
                selected.trpos_func = "R";
                return selected;
            }
            catch (Exception)
            {
                return null;
            }
        }
        #endregion

        #region School Settings

        private TeacherRetirementModel.TRMT_YEARMODEL MapSchoolSettingsToModel()
        {
            try
            {
                TeacherRetirementModel.TRMT_YEARMODEL model = new TeacherRetirementModel.TRMT_YEARMODEL();
                // Any state other than the four-day radio button checked is stored as a five-day
                // week.
                model.TREY_WEEKLY = rb4Day.Checked ? (byte)4 : (byte)5;
                // A non-numeric instructional-days value throws, and the whole model is returned
                // as null rather than partly filled.
                model.TREY_Inst_Days = decimal.Parse(txtInstructDaysSchoolSettings.Text);

                return model;
            }
            catch (Exception)
            {
                return null;
            }
        }


        #endregion

        // <summary>
        // Set the view mode.
        // </summary>
        #region View State
        private void SetViewPositions(string View)
        {
            // View is matched as an exact string against "Default", "Edit" or "AddNew". Any other
            // value leaves every control unchanged.
            switch (View)
            {
                case "Default":
                    PosSetupEditMode = false;
                    txtPositionsSearch.Enabled = true;
                    _ = cboFY.Enabled = true;
                    btnAddPos.Text = "Add";
                    btnEditPos.Text = "Edit";
                    btnDeletePos.Text = "Delete";
                    btnAddPos.Enabled = true;
                    btnEditPos.Enabled = true;
                    btnDeletePos.Enabled = true;
                    pnlEditPos.Enabled = false;
                    flxPositions.Enabled = true;
                    tabEmployee.Enabled = true;
                    tabSchool.Enabled = true;
                    break;
                case "Edit":
                    // In Edit, the Edit button becomes Save and the Delete button becomes Cancel,
                    // while the grid, the search box, the fiscal-year combo and the other tabs are
                    // locked until Default is applied again.
                    PosSetupEditMode = true;
                    txtPositionsSearch.Enabled = false;
                    cboFY.Enabled = false;
                    btnAddPos.Text = "Add";
                    btnEditPos.Text = "Save";
                    btnDeletePos.Text = "Cancel";
                    btnAddPos.Enabled = false;
                    btnEditPos.Enabled = true;
                    btnDeletePos.Enabled = true;
                    pnlEditPos.Enabled = true;
                    flxPositions.Enabled = false;
                    tabEmployee.Enabled = false;
                    tabSchool.Enabled = false;
                    break;
                case "AddNew":
                    PosSetupEditMode = true;
                    txtPositionsSearch.Enabled = false;
                    cboFY.Enabled = false;
                    // The position controls are cleared before the panel is enabled, so a new
                    // position starts from blank fields rather than the last selected row.
                    ClearPositionControls();
                    btnAddPos.Text = "Save";
                    btnEditPos.Text = "Edit";
                    btnDeletePos.Text = "Cancel";
                    btnAddPos.Enabled = true;
                    btnEditPos.Enabled = false;
                    btnDeletePos.Enabled = true;
                    pnlEditPos.Enabled = true;
                    flxPositions.Enabled = false;
                    tabEmployee.Enabled = false;
                    tabSchool.Enabled = false;
                    break;
            }
        }

        private void SetViewEmployee(string View)
        {
            // Only "Default" and "Edit" are handled. Any other string changes nothing.
            switch (View)
            {
                case "Default":
                    _ = btnOptions.Enabled = true;
                    txtEmployeeSearch.Enabled = true;
                    cboFY.Enabled = true;
                    btnEditEmployeeJob.Text = "Edit";
                    btnExitEmployee.Text = "Exit";
                    btnEditEmployeeJob.Enabled = true;
                    pnlEmployeeJobInfo.Enabled = false;
                    flxEmployees.Enabled = true;
                    tabEmployee.Enabled = true;
                    tabSchool.Enabled = true;
                    gbOtherTRSInfo.Enabled = false;
                    tabPos.Enabled = true;
                    break;
                case "Edit":
                    // Editing a job disables the options button, the search box, the employee grid
                    // and the other two tabs, leaving only the job panel and the other-TRS-info
                    // group usable.
                    _ = btnOptions.Enabled = false;
                    txtEmployeeSearch.Enabled = false;
                    cboFY.Enabled = false;
                    btnEditEmployeeJob.Text = "Save";
                    btnExitEmployee.Text = "Cancel";
                    btnEditPos.Enabled = true;
                    pnlEmployeeJobInfo.Enabled = true;
                    gbOtherTRSInfo.Enabled = true;
                    flxEmployees.Enabled = false;
                    tabEmployee.Enabled = true;
                    tabSchool.Enabled = false;
                    tabPos.Enabled = false;
                    break;
            }
        }

        private void SetViewSettings(string View)
        {
            switch (View)
            {
                case "Default":
                    _ = cboFY.Enabled = true;
                    btnEditSettings.Text = "Edit";
                    btnExitSettings.Text = "Exit";
                    tabEmployee.Enabled = true;
                    tabSchool.Enabled = true;
                    tabPos.Enabled = true;
                    gbInstructParams.Enabled = false;
                    // Returning to Default calls LoadFiscalYearSettingsControls, so leaving Edit
                    // through this path refills the settings controls from that method.
                    LoadFiscalYearSettingsControls();
                    break;
                case "Edit":
                    btnEditSettings.Text = "Save";
                    btnExitSettings.Text = "Cancel";
                    tabSchool.Enabled = true;
                    gbInstructParams.Enabled = true;
                    // Entering Edit also switches the tab control to the school tab, so it works
                    // when started from another tab.
                    c1TabTRS.SelectedTab = tabSchool;
                    break;
            }
        }
        #endregion

        #region Event Handlers
        private void GridSortMenu_Click(object sender, EventArgs e)
        {
            // If the sender is not a ToolStripMenuItem, item is null and the Checked test throws.
            // The catch logs it to the console and the grid still reloads below.
            ToolStripMenuItem item = sender as ToolStripMenuItem;

            try
            {
                // When the clicked item ends up checked, every check-on-click item in the menu is
                // cleared and this one is re-checked, so at most one of them stays checked. If the
                // click unchecked the item, nothing else changes here.
                if (item.Checked)
                {
                    foreach (ToolStripMenuItem menu in ctxTRSEmployeeSetup.Items.OfType<ToolStripMenuItem>())
                    {
                        if (menu.CheckOnClick)
                        {
                            menu.Checked = false;
                        }
                    }
                    if (item.CheckOnClick)
                    {
                        item.Checked = true;
                    }
                }
            }
            catch (Exception menex)
            {
                Console.WriteLine(menex.ToString());
            }

            CheckAllUnchecked();
            // The grid reloads after the check states are settled, so the load sees the final menu
            // state.
            LoadEmployeesGrid(1);
        }

        private void IntKeyPress(object sender, KeyPressEventArgs e)
        {
            // Only allow Control Characters or Integers
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                // Marking the key handled drops it. Control characters such as Backspace still
                // pass, and the Leave handlers below tidy the text after editing.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Empty text becomes "0" and the value is clamped to 0 through 365. For example, "400"
        /// becomes "365", while text that int.Parse rejects, such as "12a" or a number too large
        /// for an int, falls to the catch and becomes "0".
        /// </summary>
        private void DaysOfYear_Leave(object sender, EventArgs e)
        {
            try
            {
                (sender as TextBox).Text = (sender as TextBox).Text == "" ? "0" : (sender as TextBox).Text;
                // Set to maximum if greater than 365
                if (int.Parse((sender as TextBox).Text) > 365)
                    (sender as TextBox).Text = "365";
                // Set to minimum if less than 0
                if (int.Parse((sender as TextBox).Text) < 0)
                    (sender as TextBox).Text = "0";
            }
            catch (Exception)
            {
                (sender as TextBox).Text = "0";
            }
        }

        /// <summary>
        /// Only empty text is replaced, with "0". Non-numeric text is left as typed, since nothing
        /// here parses it.
        /// </summary>
        private void NormalInt_Leave(object sender, EventArgs e)
        {
            try
            {
                (sender as TextBox).Text = (sender as TextBox).Text == "" ? "0" : (sender as TextBox).Text;
            }
            catch (Exception)
            {
                (sender as TextBox).Text = "0";
            }
        }
        /// <summary>
        /// The text is parsed with the current culture and written back in the decimal's own
        /// format. For example, "007.5" becomes "7.5", while empty or unparsable text becomes
        /// "0.0".
        /// </summary>
        private void NormalDecimal_Leave(object sender, EventArgs e)
        {
            try
            {
                (sender as TextBox).Text = (decimal.Parse((sender as TextBox).Text)).ToString();
            }
            catch (Exception)
            {
                (sender as TextBox).Text = "0.0";
            }
        }
        /// <summary>
        /// Digits, control characters, '.' and ',' are accepted. The one-separator rule below
        /// applies only to '.', so commas are not limited.
        /// </summary>
        private void Decimal_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only allow Control Characters or decimal
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != ',')
            {
                e.Handled = true;
            }
            // Only allow one decimal point
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }
        private void ResizeCustom()
        {
        }

        private void quickEntryPositionAssignmentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The quick-entry form gets this form's BusinessLogic, Settings and HighestYear and
            // opens without blocking, so both forms stay usable together.
            TRSPositionQuickEntry TrsPositionQuickEntryForm = new TRSPositionQuickEntry(BusinessLogic, this.Settings, this.HighestYear);
            TrsPositionQuickEntryForm.Show();
        }

        private void updateAllFromPositionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("Individual Employee Settings Will Be Overridden By The Position Including Mandatory Flag, Days Required, Days Worked, Beginning And Ending Dates. \r\n \r\n Continue With This Change?", "Update all from Position", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    using (TeacherRetirementBLL bLL = new TeacherRetirementBLL(Logger, DataAccess))
                    {
                        // The bulk update runs for HighestYear, not the year shown in cboFY. The
                        // BLL is disposed before the tab reloads.
                        bLL.UpdateFromPosition(HighestYear);
                    }
                    // The reload runs only if the update returns normally. An exception skips it
                    // and is only written to the console.
                    LoadEmployeeTab();
                }
            }
            catch (Exception xe)
            {
                Console.WriteLine(xe.Message);
            }
        }

        private void refreshGridToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The current top row is passed so the reload receives the position the user was at.
            LoadEmployeesGrid(flxEmployees.Selection.TopRow);
        }

        private void updateAllEmployeesSickBalanceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("Would You Like To Update The Sick Balance For The TRS Record for all Employees?", "Update Sick Balance", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    using (TeacherRetirementBLL bLL = new TeacherRetirementBLL(Logger, DataAccess))
                    {
                        // As with the position update, the sick-balance update targets HighestYear
                        // rather than the combo's year.
                        bLL.UpdateSickBalance(HighestYear);
                    }
                    LoadEmployeeTab();
                }
            }
            catch (Exception xe)
            {
                Console.WriteLine(xe.Message);
            }
        }
        private void resetAllEmployeeSettingsToLastYearsSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Years below this value are refused with a message. For example, a combo year one
                // below it returns before any confirmation is shown.
                int MinimumYear = 2024;
                // The rollover uses the year parsed from the combo text. Non-numeric text shows
                // the invalid-year message and stops.
                if (int.TryParse(cboFY.Text, out int yearSelected))
                {
                    if (yearSelected < MinimumYear)
                    {
                        MessageBox.Show($"This Action Only Available For FY {MinimumYear} and above At This Time. Contact CYBELIO For Further Instructions If You Need To Run This In A Prior Year.", "Rollover From Previous");
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("Invalid fiscal year selected. Please select a valid year.", "Invalid Year");
                    return;
                }
                if (MessageBox.Show("Reset Current TRS Jobs From Prior Year Settings?", "Rollover From Previous", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    using (TeacherRetirementBLL bLL = new TeacherRetirementBLL(Logger, DataAccess))
                    {
                        // This call gets the year selected in cboFY, unlike the other two bulk
                        // actions, which use HighestYear.
                        bLL.RolloverJobSettingsPreviousYear(yearSelected);
                    }
                    LoadEmployeeTab();
                }
            }
            catch (Exception xe)
            {
                Console.WriteLine(xe.Message);
            }
        }

        private void txtEmployeeSearch_KeyDown(object sender, KeyEventArgs e)
        {

            try
            {
                // The handler unsubscribes itself while it runs, because Application.DoEvents
                // below can deliver more KeyDown messages that would otherwise re-enter it. The
                // finally re-subscribes even after the return.
                txtEmployeeSearch.KeyDown -= txtEmployeeSearch_KeyDown;
                int CurrentRow = flxEmployees.Selection.TopRow;

                if (e.KeyCode == Keys.Down)
                {
                    try
                    {
                        // RowSel is reset so the new selection is a single cell rather than an
                        // extended range.
                        flxEmployees.RowSel = -1;
                        // Moving past the last row makes GetCellRange or Select throw. The empty
                        // catch swallows it, so the selection stays where it was.
                        CellRange range = flxEmployees.GetCellRange(CurrentRow + 1, 1);
                        flxEmployees.Select(range);
                        Application.DoEvents();
                    }
                    catch { }
                    // The counter is reset and the search text selected, so the next typed
                    // character replaces the search instead of appending to it.
                    CharacterCountEmployees = 0;
                    txtEmployeeSearch.SelectAll();
                }
                else if (e.KeyCode == Keys.Up)
                {
                    try
                    {
                        flxEmployees.RowSel = -1;
                        // At the top of the grid, CurrentRow - 1 points above the data rows. Any
                        // exception from the range or the selection is swallowed like the Down
                        // case.
                        CellRange range = flxEmployees.GetCellRange(CurrentRow - 1, 1);
                        flxEmployees.Select(range);
                        Application.DoEvents();
                    }
                    catch { }
                    CharacterCountEmployees = 0;
                    txtEmployeeSearch.SelectAll();
                }
                // Keys other than Up and Down fall through to here with no grid change.
                Application.DoEvents();
                return;
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
            finally { txtEmployeeSearch.KeyDown += txtEmployeeSearch_KeyDown; }
        }
        #endregion event handlers

        /// <summary>
        /// Disposes the designer's components container only on an explicit dispose, then lets the
        /// base Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }



}
