/*
 * Handles MainForm's employee maintenance buttons, tool-menu launchers and list-filter menus, plus
 * helpers for the race check boxes and list selection. Each section button uses its own caption as
 * its mode. "&Edit" calls SetView to open the section. "&Save" builds a model from the controls,
 * stamps the selected employee's keys on it, saves, returns the form to read-only and reselects
 * the employee in flxList by matching ToString against column 1. The AddNew flag carries a new
 * employee through personal, banking and certification prompts until the certification save clears
 * it. Filter menus reload the list through LoadEmployees and uncheck their sibling items.
 */
using C1.Win.C1Command;
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
using C1.Win.C1Input;
using Microsoft.VisualBasic;
using Serilog;
using System;
using System.Data;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using CYBELIO.Trends.Data.BLL;
using Datatable = System.Data.DataTable;
using MessageBox = System.Windows.Forms.MessageBox;
using static CYBELIO.Trends.Data.Models.EmployeeInformationModels;
using System.Diagnostics;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Common.Enumerations;
using CYBELIO.Trends.Common;

namespace TrendsEmployeeInformation.Forms
{
    public partial class MainForm : Form
    {
        #region Private Helpers

        /// <summary>
        /// Selects the row at Index (column 0) in flxList and scrolls it into view through the
        /// second Select argument. Nothing happens on an empty grid. Any exception, such as one
        /// from an out-of-range index, is caught and ignored, which leaves the current selection as
        /// it was.
        /// </summary>
        private void SetflxListGridSelection(int Index)
        {
            try
            {
                if (flxList.Rows.Count > 0)
                {
                    CellRange cellRange = flxList.GetCellRange(Index, 0);
                    flxList.Select(cellRange, true);
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Encodes the six race check boxes as a six-character string of '1' and '0' flags in the
        /// fixed order Hispanic, American Indian, Asian, Black, Pacific Islander, White.
        /// SetRaceCode reads the same positions back. Example: with only Asian and White checked
        /// the result is "001001".
        /// </summary>
        string RaceCodeRetrieval()
        {
            // The leading empty string makes each int be appended as text instead of the six
            // values being summed.
            return "" +
                (chkHispanic.Checked!=false?1:0) +
                (chkAmericanIndian.Checked != false ? 1 : 0) +
                (chkAsian.Checked!=false?1:0) +
                (chkBlack.Checked!=false?1:0) +
                (chkPacificIslander.Checked!=false?1:0) +
                (chkWhite.Checked!=false?1:0);
        }


        /// <summary>
        /// Reverses RaceCodeRetrieval: position n of racecode drives the nth check box, and any
        /// character other than '1' unchecks it. A string shorter than six characters throws from
        /// Substring after the earlier boxes are already set. For example, "101" sets the first
        /// three boxes and then fails on Black, while a null string fails at once. Either failure
        /// is logged and reported, not rethrown.
        /// </summary>
        void SetRaceCode(string racecode)
        {
            try
            {
                chkHispanic.Checked = (racecode.Substring(0, 1) == "1" ? true : false);
                chkAmericanIndian.Checked = (racecode.Substring(1, 1) == "1" ? true : false);
                chkAsian.Checked = (racecode.Substring(2, 1) == "1" ? true : false);
                chkBlack.Checked = (racecode.Substring(3, 1) == "1" ? true : false);
                chkPacificIslander.Checked = (racecode.Substring(4, 1) == "1" ? true : false);
                chkWhite.Checked = (racecode.Substring(5, 1) == "1" ? true : false);

            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                MessageBox.Show($"An issue occurred mapping employee race to controls, please try again. Error Message: {ex.Message}");
            }
        }

        /// <summary>
        /// Re-enables all six race boxes, then for codes 1 through 6 checks one box and disables it
        /// so it can't be cleared. This numbering differs from the string order in
        /// RaceCodeRetrieval: 1 Black, 2 American Indian, 3 Hispanic, 4 Asian, 5 White, 6 Pacific
        /// Islander. The other boxes keep their check state, so the default adds to existing
        /// choices. Any other code leaves every box enabled and unchanged.
        /// </summary>
        void SetDefaultRace(int RaceCodeDefault)
        {
            chkBlack.Enabled = true;
            chkAmericanIndian.Enabled= true;
            chkHispanic.Enabled= true;
            chkAsian.Enabled= true;
            chkWhite.Enabled = true;
            chkPacificIslander.Enabled = true;

            switch (RaceCodeDefault)
            {
                case 1:
                    chkBlack.Checked = true;
                    chkBlack.Enabled= false;
                    break;
                case 2:
                    chkAmericanIndian.Checked = true;
                    chkAmericanIndian.Enabled = false;
                    break;
                case 3:
                    chkHispanic.Checked = true;
                    chkHispanic.Enabled = false;
                    break;
                case 4:
                    chkAsian.Checked = true;
                    chkAsian.Enabled = false;
                    break;
                case 5:
                    chkWhite.Checked = true;
                    chkWhite.Enabled = false;
                    break;
                case 6:
                    chkPacificIslander.Checked = true;
                    chkPacificIslander.Enabled = false;
                    break;
                default:
                    break;
            }
        }



        #endregion

        #region Private Events

        #region Containing Buttons Events


        //UnArchiving an employee, if needed warn user to verify the direct deposit info
        private void btnUnArchive_Click(object sender, EventArgs e)
        {
            // Asks for confirmation, then unarchives through a short-lived EmployeeInformationBLL.
            // A result of 0 reports a rolled-back failure, 2 asks the user to review direct
            // deposit, and any other value shows nothing. The list is reloaded with the current
            // filters after any confirmed attempt, including a failed one.
            try
            {
                var SelectedEmp = SelectedEmployee;

                if (MessageBox.Show($"Are you sure you want to Un-Archive {SelectedEmp}?", "Un-Archive Employee", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    using(var bll = new EmployeeInformationBLL(Logger, this.DataAccess))
                    {
                        var unarchiveResult = bll.UnArchiveEmployee(SelectedEmp);

                        if (unarchiveResult == 0)
                            MessageBox.Show("An error occurred performing this operation, updates have been rolled back.", "Un-Archive Employee");
                        else if (unarchiveResult == 2)
                            MessageBox.Show("Please review this employees direct deposit information to make sure it is still accurate, you may need to remove or edit.", "Un-Archive Employee");
                           
                    }

                    LoadEmployees(ArchivedFilter, CertifiedFilter, SortFilter);
                }
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                MessageBox.Show($"An issue occurred unarchiving employee, please try again. Error Message: {ex.Message}");
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                var SelectedEmp = SelectedEmployee;
                // Results is replaced by the BLL check, and that BLL instance is disposed before
                // any dialog appears. Deletion then needs both the check to allow it and the user
                // to confirm; a refusal only shows NoDeleteReason.
                var Results = new EmployeeDeleteModel();
                //Lets check using the model first, so if someone tried to play our right click, it won't allow deleting of employees.
                using (var bll = new EmployeeInformationBLL(Logger, this.DataAccess))
                {
                     Results = bll.CheckIfWeCanDeleteEmployee(SelectedEmp.EMPL_autoinc_key);
                }
                if (Results.DoNotAllowDeletion == false)
                {
                    if (MessageBox.Show($"Are you sure you want to delete {SelectedEmp}?", "Delete Employee", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        using (var bll = new EmployeeInformationBLL(Logger, this.DataAccess))
                        {
                            var result = bll.DeleteEmployee(SelectedEmp);

                            // DeleteEmployee returns 0 on a rolled-back failure and 1 on success.
                            // Only success reloads the list so the removed row disappears; any
                            // other value does nothing.
                            switch (result) {
                                case 0:
                                    MessageBox.Show("An error occurred performing this operation, updates have been rolled back.", "Delete Employee");
                                    break;
                                case 1:
                                    LoadEmployees(ArchivedFilter, CertifiedFilter, SortFilter);
                                    break;
                            }
                            
                        }
                    }
                }
                else
                    MessageBox.Show($"We cannot delete this employee due to the following reasons: \r\n \r\n {Results.NoDeleteReason}", "Delete Employee");
                
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                MessageBox.Show($"An issue occurred deleting employee, please try again. Error Message: {ex.Message}");
            }
        }

        private void btnEarnings_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens EarningsForm non-modally for the selected employee, so MainForm stays
                // usable while it is open.
                var emp = new EarningsForm(BusinessLogic, SelectedEmployee);
                emp.Show();
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                MessageBox.Show($"An issue occurred loading employee earnings, please try again. Error Message: {ex.Message}");
            }


        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                #region Add New

                // The caption is the button's mode flag: "&Add" opens the new-employee view and
                // "&Save" saves it. A click with any other caption does nothing.
                if (btnAdd.Text == "&Add")
                {
                    //Turn on the Attached Items
                    SetView("AddNew");
                }

                #endregion

                #region Save

                else if (btnAdd.Text == "&Save")
                {
                    //Get The Values From The Controls
                    EmployeeRecsAndPrivateModel NewEmployee = GetGeneralInfo(true, 0);
                    //Take The Values To The Database Layer To Save
                    if (NewEmployee != null)
                    {
                        // GetGeneralInfo(true, 0) builds a model for a record that has no key yet,
                        // whereas btnEditGeneral passes false and the real key. A null model stops
                        // here with the form left as it was. After a successful save the caption
                        // goes back to "&Add" so the next click starts another add.
                        if (SaveNewEmployee(NewEmployee))
                        {
                            btnAdd.Text = "&Add";

                            //Return our form to read only and remove all selections
                            SetAllReadOnly();
                            // The list is reloaded before searching so that the new row exists.
                            // Rows are matched by the ToString of the model stored in column 1,
                            // and the first match wins, so among employees with identical text the
                            // first is selected.
                            LoadEmployees(ArchivedFilter, CertifiedFilter, SortFilter);
                            //Find the employee and select them
                            foreach (Row flxRow in flxList.Rows)
                            {
                                if (((EmployeeRecsAndPrivateModel)flxRow[1]).ToString() == NewEmployee.ToString())
                                {
                                    SetflxListGridSelection(flxRow.Index);

                                    //Lets open edit personal info automatically
                                    SetView("EditPersonal");
                                    // Returns right after the first match; the EditPersonal view
                                    // opened just above makes personal details the next step for
                                    // the new employee.
                                    return;
                                }
                            }
                        }
                    }
                }

                #endregion
            }
            catch (Exception)
            {

            }
        }

        private void btnEditPersonal_Click(object sender, EventArgs e)
        {
            try
            {
                #region Edit

                if (btnEditPersonal.Text == "&Edit")
                {
                    //Turn on the Attached Items
                    SetView("EditPersonal");
                }

                #endregion

                #region Save

                else if (btnEditPersonal.Text == "&Save")
                {
                    // Disabled for the length of the save so a second click can't start another
                    // save. The No answer at the termination warning and the catch block re-enable
                    // it.
                    btnEditPersonal.Enabled = false;
                    //Get the selected item
                    EmployeeRecsAndPrivateModel Emp = SelectedEmployee;
                    //Get The Values From The Controls
                    EmployeeRecsAndPrivateModel UpdateEmployee = Emp;
                    if (UpdateEmployee != null)
                    {
                        UpdateEmployee.VEND_id_num = Emp.VEND_id_num;
                        UpdateEmployee.EMPL_autoinc_key = Emp.EMPL_autoinc_key;
                        // GetPersonalInfo applies the personal controls to the model, and its
                        // result replaces UpdateEmployee before the termination check and the
                        // save.
                        UpdateEmployee = GetPersonalInfo(UpdateEmployee);

                        //We want to show a warning when terminating a teacher to make sure they want to continue
                        if (dpTerminationDate.Tag != dpTerminationDate.Value && DateTime.Parse(dpTerminationDate.Value.ToString()) != DateTime.Parse("1/1/1900 12:00:00 AM"))
                        {
                            // This is reached only when the picker's Value is not the same object
                            // as its Tag and the date is not the cleared sentinel that
                            // btnClearTermination writes. The warning then appears when the
                            // current time lies inside
                            // TerminationWarningFrom..TerminationWarningTo inclusive and
                            // CareerTech is off. Answering No re-enables the button and abandons
                            // the save before anything is written.
                            if (DateTime.Now >= TerminationWarningFrom && DateTime.Now <= TerminationWarningTo && CareerTech == false)
                            {
                                if (MessageBox.Show("Terminating an employee at this time between May and July 15th will remove them from your personnel report, are you sure you would like to save this?", "Employee Termination", MessageBoxButtons.YesNo) == DialogResult.No)
                                {
                                    btnEditPersonal.Enabled = true;
                                    return;
                                }

                            }
                        }

                        // EditEmployeePersonalInfo reports whether the update succeeded; on false
                        // the handler ends without resetting the view.
                        if (EditEmployeePersonalInfo(UpdateEmployee))
                        {
                            //If we certified an employee, we need to prompt them to add an offset.
                            if (chkCertified.Checked == true)
                            {
                                // Tag is parsed with bool.Parse as the earlier check state, so
                                // only a change from unchecked to checked reaches the offset
                                // prompt. A null or non-boolean Tag throws into the catch below,
                                // after the personal save has already been written.
                                if (chkCertified.Checked != bool.Parse(chkCertified.Tag.ToString()))
                                {
                                    // Builds the year data for the offset prompt from the
                                    // certification controls. A "None" retirement code becomes an
                                    // empty string, and the numeric fields go through Parse, so
                                    // blank or non-numeric text throws FormatException into the
                                    // catch below.
                                    var CertData = new EmployeeByYearModel
                                    {
                                        EMBY_Fis_Year = Int32.Parse(cboFiscalYear.Text),
                                        EMBY_rtmt_code = cboRetCode.Text.ToString() == "None" ? "" : cboRetCode.Text.ToString(),
                                        EMBY_frac_day = decimal.Parse(txtFracDay.Text),
                                        EMBY_Cont_Months = int.Parse(txtPayPeriods.Text),
                                        EMBY_yrs_in_service = int.Parse(txtYearsService.Text),
                                    };

                                    var offsetform = new OffsetVerifyForm(BusinessLogic, CertData, UpdateEmployee.EMPL_autoinc_key, UpdateEmployee.ToString(), CareerTech);
                                    // ShowDialog blocks until the offset form closes, so the
                                    // reload below runs after anything the form saved. The reload
                                    // is skipped only when all certification types are shown;
                                    // under a certified-only or non-certified filter, the
                                    // employee's new status can change which rows the list should
                                    // hold.
                                    offsetform.ShowDialog();

                                    if (showAllCertTypesmenuItem.Checked == false)
                                        LoadEmployees(ArchivedFilter, CertifiedFilter, SortFilter);
                                }
                            }

                            //Return our form to read only and remove all selections
                            SetView("Default");
                            // Read-only state is restored before the row search, then the employee
                            // is reselected by ToString match as in btnAdd.
                            SetAllReadOnly();

                            //Find the employee and select them
                            foreach (Row flxRow in flxList.Rows)
                            {
                                if (((EmployeeRecsAndPrivateModel)flxRow[1]).ToString() == UpdateEmployee.ToString())
                                {
                                    SetflxListGridSelection(flxRow.Index);

                                    // For a new employee the chain continues: Yes opens banking,
                                    // whose save may then prompt for certification.
                                    if (AddNew == true)
                                    {
                                        if (MessageBox.Show("Would you like to add Direct Deposit information for this new employee?", "Direct Deposit Info", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                        {
                                            SetView("EditBanking");
                                        }
                                    }
                                    return;
                                }
                            }

                        }
                    }
                }

                #endregion
            }
            catch (Exception ex)
            {
                // Logs and reports the failure and re-enables Save so the user can retry. The form
                // stays in edit mode because the view reset is never reached.
                Logger.Here().Error(ex.Message);
                MessageBox.Show($"An issue occurred saving employee personal information, please try again. Error Message: {ex.Message}");
                btnEditPersonal.Enabled = true;
            }
        }

        private void btnEditBanking_Click(object sender, EventArgs e)
        {
            try
            {
                #region Edit

                if (btnEditBanking.Text == "&Edit")
                {
                    //Turn on the Attached Items
                    SetView("EditBanking");
                }

                #endregion

                #region Save

                else if (btnEditBanking.Text == "&Save")
                {
                    // Disabled during the save and re-enabled on each early stop: a null model or
                    // a No at the confirmation.
                    btnEditBanking.Enabled = false;
                    //Get the selected item
                    var Emp = SelectedEmployee;
                    // GetBankInfo takes no employee argument, so the selected employee's
                    // VEND_id_num and EMPL_autoinc_key are stamped onto its result before it is
                    // saved.
                    EmployeeRecsAndPrivateModel  UpdateEmployee = GetBankInfo();
                    if (UpdateEmployee != null)
                    {
                        UpdateEmployee.VEND_id_num = Emp.VEND_id_num;
                        UpdateEmployee.EMPL_autoinc_key = Emp.EMPL_autoinc_key;

                        if (MessageBox.Show($"Are you sure you want to save direct deposit information for {SelectedEmployee} ?", "Direct Deposit Info", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            if (EditEmployeeBankInfo(UpdateEmployee))
                            {
                                //Return our form to read only and remove all selections
                                SetView("Default");
                                SetAllReadOnly();

                                //Find the employee and select them
                                foreach (Row flxRow in flxList.Rows)
                                {
                                    if (((EmployeeRecsAndPrivateModel)flxRow[1]).ToString() == UpdateEmployee.ToString())
                                    {
                                        SetflxListGridSelection(flxRow.Index);

                                        // The certification prompt appears only for a new employee
                                        // who is certified. For an uncertified new employee the
                                        // chain ends here, and this handler leaves AddNew set.
                                        if (AddNew == true && chkCertified.Checked == true)
                                        {
                                            if (MessageBox.Show("Would you like to add certification information for this new employee?", "Certification Info", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                            {
                                                SetView("EditCertification");
                                            }
                                        }
                                        return;
                                    }
                                }

                            }
                        }
                        else
                            btnEditBanking.Enabled = true;
                    }
                    else
                        btnEditBanking.Enabled = true;
                }

                #endregion
            }
            catch (Exception)
            {

            }
        }

        private void btnEditCert_Click(object sender, EventArgs e)
        {
            try
            {
                #region Edit

                if (btnEditCert.Text == "&Edit")
                {
                    //Turn on the Attached Items
                    SetView("EditCertification");

                    // Offers to copy the leave reason into the reason-no-return combo when the two
                    // texts differ and a leave reason other than the first entry is chosen. The
                    // copy goes by SelectedIndex, so both combos must list the same items in the
                    // same order for the texts to end up matching.
                    if (cboReasonNoReturn.Text != cboLeaveReason.Text && cboLeaveReason.SelectedIndex != 0)
                        if (MessageBox.Show($"Do you want to update the reason for not Returning code to {cboLeaveReason.Text} ?","Employee Information", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            cboReasonNoReturn.SelectedIndex = cboLeaveReason.SelectedIndex;
                        }
                   
                }

                #endregion

                #region Save

                else if (btnEditCert.Text == "&Save")
                {
                    // Disabled during the save. GetCertInfo builds the model for the selected key,
                    // and the keys are stamped on again before EditEmployeeCertnfo writes it.
                    btnEditCert.Enabled = false;
                    //Get the selected item
                    var Emp = SelectedEmployee;
                    var UpdateEmployee = GetCertInfo(Emp.EMPL_autoinc_key);
                    if (UpdateEmployee != null)
                    {
                        UpdateEmployee.VEND_id_num = Emp.VEND_id_num;
                        UpdateEmployee.EMPL_autoinc_key = Emp.EMPL_autoinc_key;
                        if (EditEmployeeCertnfo(UpdateEmployee))
                        {
                            //Return our form to read only and remove all selections
                            SetView("Default");
                            SetAllReadOnly();

                            //Find the employee and select them
                            foreach (Row flxRow in flxList.Rows)
                            {
                                if (((EmployeeRecsAndPrivateModel)flxRow[1]).ToString() == UpdateEmployee.ToString())
                                {
                                    SetflxListGridSelection(flxRow.Index);

                                    // Ends the new-employee chain: AddNew is cleared and the
                                    // General tab is shown.
                                    if (AddNew == true)
                                    {
                                        AddNew = false;
                                        c1tabEmployee.SelectedTab = tabGeneral;
                                    }

                                    return;
                                }
                            }

                        }
                    }
                }

                #endregion
            }
            catch (Exception)
            {

            }
        }

        private void btnEditGeneral_Click(object sender, EventArgs e)
        {
            try
            {
                #region Edit

                if (btnEditGeneral.Text == "&Edit")
                {
                    //Turn on the Attached Items
                    SetView("EditGeneral");
                }

                #endregion

                #region Save

                else if (btnEditGeneral.Text == "&Save")
                {
                    btnEditGeneral.Enabled = false;
                    //Get the selected item
                    EmployeeRecsAndPrivateModel Emp= SelectedEmployee;
                    // GetGeneralInfo is called with false and the existing key, unlike the add
                    // path's true and 0. After the keys are stamped on, EditEmployeeGeneralInfo
                    // saves the model, and the view is reset and the row reselected as in the
                    // other saves.
                    EmployeeRecsAndPrivateModel UpdateEmployee = GetGeneralInfo(false,Emp.EMPL_autoinc_key);
                    if (UpdateEmployee != null)
                    {
                        UpdateEmployee.VEND_id_num = Emp.VEND_id_num;
                        UpdateEmployee.EMPL_autoinc_key = Emp.EMPL_autoinc_key;
                        if (EditEmployeeGeneralInfo(UpdateEmployee))
                        {
                            //Return our form to read only and remove all selections
                            SetView("Default");
                            SetAllReadOnly();

                            //Find the employee and select them
                            foreach (Row flxRow in flxList.Rows)
                            {
                                if (((EmployeeRecsAndPrivateModel)flxRow[1]).ToString() == UpdateEmployee.ToString())
                                {
                                    SetflxListGridSelection(flxRow.Index);

                                    return;
                                }
                            }

                        }
                    }
                }

                #endregion
            }
            catch (Exception)
            {

            }
        }

        private void btnInfo_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the custom information form non-modally; only its construction and Show
                // are inside the try.
                var Emp = new CustomInfoForm(BusinessLogic);
                Emp.Show();
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                MessageBox.Show($"An issue occurred opening information screen, please try again. Error Message: {ex.Message}");
            }

        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Updated records whether either prompt was answered Yes, so the view is reset only
            // after a removal was requested. The handler returns at once when nothing is selected.
            bool Updated = false;
            if (SelectedEmployee == null)
                return;

            //Which bank is this for?
            if (chkAddSecondBank.Checked)
                if (MessageBox.Show($"Are you sure you want to delete Secondary Bank Information For {SelectedEmployee} ?", "Clear Bank Info", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    using(var bll = new EmployeeInformationBLL(Logger, this.DataAccess))
                    {
                        // RemoveDDInfo with true targets the secondary bank; this prompt is shown
                        // only while chkAddSecondBank is checked.
                        bll.RemoveDDInfo(true, SelectedEmployee.EMPL_autoinc_key);
                    }
                    Updated = true;
                }
            // The primary direct deposit prompt always follows, whatever the answer above, so the
            // user can clear either bank alone or both.
            if (MessageBox.Show($"Are you sure you want to delete direct deposit Information For {SelectedEmployee} ?", "Clear Bank Info", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                using (var bll = new EmployeeInformationBLL(Logger, this.DataAccess))
                {
                    bll.RemoveDDInfo(false, SelectedEmployee.EMPL_autoinc_key);
                }
                Updated = true;
            }

            if (Updated == true)
            {
                //Return our form to read only and remove all selections
                SetView("Default");
                SetAllReadOnly();

                //Find the employee and select them
                foreach (Row flxRow in flxList.Rows)
                {
                    // The first row whose text matches SelectedEmployee is selected, and the
                    // search stops there.
                    if (((EmployeeRecsAndPrivateModel)flxRow[1]).ToString() == SelectedEmployee.ToString())
                    {
                        SetflxListGridSelection(flxRow.Index);
                        return;
                    }
                }

            }


        }

        private void btnClearTermination_Click(object sender, EventArgs e)
        {
            // Writes the sentinel date that btnEditPersonal treats as no termination, so saving
            // after this skips the termination warning.
            dpTerminationDate.Value = DateTime.Parse("1/1/1900 12:00:00 AM");
        }

        private void btnHideDD_Click(object sender, EventArgs e)
        {
            // Only hides the direct deposit panel; c1tabEmployee_SelectedTabChanged hides it as
            // well.
            pnlDDInfo.Visible = false;
        }


        private void createANegativeTRSFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
           // Runs the static TeacherRetirementBLL routine, which needs neither the selected
           // employee nor any form state.
           TeacherRetirementBLL.CreateNegativeTRSFileGivenPositiveFile();
        }

        private void teacherRetirementSetupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the position setup form non-modally with the shared BusinessLogic and
            // SystemSettings.
            TRSPositionSetup PositionSetupform = new TRSPositionSetup(BusinessLogic, SystemSettings);
            PositionSetupform.Show();
        }

        private void cybeLioImportScreenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Passes the current fiscal year item, the employment type combo's index, CareerTech
            // and DefaultState. Parsing the index's ToString yields the same int as SelectedIndex,
            // which is -1 with no selection. SelectedItem must be a Pyrl_Fisyr_Model or null,
            // otherwise the cast throws.
            var importForm = new CYBELIOImportScreen(BusinessLogic, (Pyrl_Fisyr_Model)cboFiscalYear.SelectedItem, Int32.Parse(cboEmployementType.SelectedIndex.ToString()), CareerTech, DefaultState);
            importForm.Show();
        }

        private void directDepositPreNoteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // This and the launchers below share one shape: build the form with BusinessLogic,
                // Show it non-modally, and log and report any exception from construction or Show.
                var Emp = new PreNoteForm(BusinessLogic);
                Emp.Show();
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                MessageBox.Show($"An issue occurred opening prenote screen, please try again. Error Message: {ex.Message}");
            }
        }

        private void payGroupEditorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                var Emp = new PayGroupForm(BusinessLogic);
                Emp.Show();
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                MessageBox.Show($"An issue occurred opening payroll group screen, please try again. Error Message: {ex.Message}");
            }
        }

        private void selectionGroupEditorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                var Emp = new SelectionGroupForm(BusinessLogic);
                Emp.Show();
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                MessageBox.Show($"An issue occurred opening selection group screen, please try again. Error Message: {ex.Message}");
            }
        }

        private void laborDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                var Emp = new LaborDataForm(BusinessLogic);
                Emp.Show();
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                MessageBox.Show($"An issue occurred opening labor data screen, please try again. Error Message: {ex.Message}");
            }
        }

        private void eEO5ExportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                var Emp = new EEOExportFrm(BusinessLogic);
                Emp.Show();
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                MessageBox.Show($"An issue occurred opening EEO5 screen, please try again. Error Message: {ex.Message}");
            }
        }

        private void newHireExportFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                var Emp = new NewHireExportForm(BusinessLogic);
                Emp.Show();
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                MessageBox.Show($"An issue occurred opening new hire export screen, please try again. Error Message: {ex.Message}");
            }
        }

        private void directDepositDateChangerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //Open Date Changer Utility
            string fileDir = System.IO.Path.Combine(GeneralLookupsBLL.ProgramFilesx86(), "CYBELIO\\Trends 2000\\");
            string prgFile = "TrendsDskUtilty.exe";

            try
            {
                Process proc;
                ProcessStartInfo procInfo = new ProcessStartInfo();
                procInfo.FileName = System.IO.Path.Combine(fileDir, prgFile);
                // With UseShellExecute false, FileName is started directly as an executable, so a
                // missing file throws Win32Exception, which is logged and shown. The utility runs
                // on its own; the handler neither waits for it nor keeps the Process.
                procInfo.UseShellExecute = false;

                proc = new Process();
                proc.StartInfo = procInfo;
                proc.Start();
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                MessageBox.Show($"An issue occurred opening direct deposit date changer, please try again. Error Message: {ex.Message}");
            }
        }

        #endregion

        #region Menu Item Events

        /*Sort Functions*/

        private void mnuSortByLast_Click(object sender, EventArgs e)
        {
            // The two sort items act as a pair. Checking one reloads the list with the third
            // LoadEmployees argument set (false here, true for creation order) and unchecks the
            // other. CheckAllUncheckedSort runs after every click, including one that left this
            // item unchecked.
            if (mnuSortByLast.CheckState == CheckState.Checked)
            {
                LoadEmployees(ArchivedFilter, CertifiedFilter, false);
                mnuSortByCreation.CheckState = CheckState.Unchecked;
            }
            CheckAllUncheckedSort();
        }

        private void mnuSortByCreation_Click(object sender, EventArgs e)
        {
            if (mnuSortByCreation.CheckState == CheckState.Checked)
            {
                // Mirrors the last-name handler, passing true as the sort argument.
                LoadEmployees(ArchivedFilter, CertifiedFilter, true);
                mnuSortByLast.CheckState = CheckState.Unchecked;
            }
            CheckAllUncheckedSort();
        }

        /*Archiving/Showing all functions*/

        private void showAllUnarchivedEmployeesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The three archive items form a single choice. Checking one reloads the list with its
            // Archived value, keeping the current certification and sort filters, and unchecks the
            // other two. CheckAllUncheckedArchive runs whatever state results.
            if (showAllUnarchivedEmployeesToolStripMenuItem.CheckState == CheckState.Checked)
            {
                LoadEmployees((int)Archived.NotArchived, CertifiedFilter, SortFilter);
                showArchivedEmployeesOnlyToolStripMenuItem.CheckState = CheckState.Unchecked;
                showAllEmployeesToolStripMenuItem.CheckState = CheckState.Unchecked;
            }
            CheckAllUncheckedArchive();
        }

        private void showArchivedEmployeesOnlyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (showArchivedEmployeesOnlyToolStripMenuItem.CheckState == CheckState.Checked)
            {
                LoadEmployees((int)Archived.Archived, CertifiedFilter, SortFilter);
                showAllUnarchivedEmployeesToolStripMenuItem.CheckState = CheckState.Unchecked;
                showAllEmployeesToolStripMenuItem.CheckState = CheckState.Unchecked;
            }
            CheckAllUncheckedArchive();
        }

        private void showAllEmployeesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (showAllEmployeesToolStripMenuItem.CheckState == CheckState.Checked)
            {
                LoadEmployees((int)Archived.All, CertifiedFilter, SortFilter);
                showArchivedEmployeesOnlyToolStripMenuItem.CheckState = CheckState.Unchecked;
                showAllUnarchivedEmployeesToolStripMenuItem.CheckState = CheckState.Unchecked;
            }
            CheckAllUncheckedArchive();
        }

        /*Certification Level Menu Events*/

        private void showAllCertTypesmenuItem_Click(object sender, EventArgs e)
        {
            // The certification items follow the archive pattern with CertifiedMemberStatus
            // values, keeping ArchivedFilter and SortFilter. btnEditPersonal checks
            // showAllCertTypesmenuItem to decide whether a newly certified employee needs a list
            // reload.
            if (showAllCertTypesmenuItem.CheckState == CheckState.Checked)
            {
                LoadEmployees(ArchivedFilter, (int)CertifiedMemberStatus.All, SortFilter);
                showCertifiedOnlyMenuItem.CheckState = CheckState.Unchecked;
                ShowAllNonCertMenuItem.CheckState = CheckState.Unchecked;
            }
            CheckAllUncheckedCertLevel();
        }

        private void showCertifiedOnlyMenuItem_Click(object sender, EventArgs e)
        {
            if (showCertifiedOnlyMenuItem.CheckState == CheckState.Checked)
            {
                LoadEmployees(ArchivedFilter, (int)CertifiedMemberStatus.OnlyCertified, SortFilter);
                showAllCertTypesmenuItem.CheckState = CheckState.Unchecked;
                ShowAllNonCertMenuItem.CheckState = CheckState.Unchecked;
            }
            CheckAllUncheckedCertLevel();
        }

        private void ShowAllNonCertMenuItem_Click(object sender, EventArgs e)
        {
            if (ShowAllNonCertMenuItem.CheckState == CheckState.Checked)
            {
                LoadEmployees(ArchivedFilter, (int)CertifiedMemberStatus.OnlyNonCertified, SortFilter);
                showCertifiedOnlyMenuItem.CheckState = CheckState.Unchecked;
                showAllCertTypesmenuItem.CheckState = CheckState.Unchecked;
            }
            CheckAllUncheckedCertLevel();
        }

        #endregion

        #region W4 Change Events

        private void cboMaritalStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While chkFederalW4 is checked, a marital status choice is copied to the old-W4 combo
            // by SelectedItem, so both combos carry the same status.
            if (chkFederalW4.Checked == true)
            {
                cboMaritalStatusOldW4.SelectedItem = cboMaritalStatus.SelectedItem;
            }
        }

        private void cboMaritalStatusOldW4_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The reverse copy, from the old-W4 combo back to cboMaritalStatus, active while
            // chkW42019 is checked.
            if (chkW42019.Checked== true)
            {
                cboMaritalStatus.SelectedItem = cboMaritalStatusOldW4.SelectedItem;
            }
        }

        #endregion

        #region Other

        //Just to be safe, if our selected tab changes, make sure our chk fed w4, okla w4, and new fed w4 goes back to unchecked so if someone forgets its on once the save button
        //is pushed its not carried over
        private void c1tabEmployee_SelectedTabChanged(object sender, EventArgs e)
        {
            // Also hides the direct deposit panel. Unchecking chkFederalW4 and chkW42019 turns off
            // the marital status copying between the two combos.
            pnlDDInfo.Visible = false;
            chkFederalW4.Checked = false;
            chkW42019.Checked = false;
            chkOklahomaW4.Checked = false;
        }

      


        #endregion

        #endregion

    }
}
