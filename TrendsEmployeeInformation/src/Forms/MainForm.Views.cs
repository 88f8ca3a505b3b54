/*
 * Switches the employee maintenance form between a locked view mode and separate add and edit
 * modes, and turns the banking and certification fields into models for saving. SetView clears and
 * locks the form or unlocks one area by changing read-only state, enabled flags and button
 * captions; its Default case reloads the selected employee through the business layer. GetBankInfo
 * and GetCertInfo check the on-screen values, focus the first bad field and return null, or else
 * build a model for the Edit methods to save. The CheckAllUnchecked helpers restore a default menu
 * option and reload the list when a whole filter group has been unchecked.
 */
using CYBELIO.Trends.Business;
using CYBELIO.Trends.Common;
using CYBELIO.Trends.Common.Enumerations;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using static CYBELIO.Trends.Data.Models.EmployeeInformationModels;
using CYBELIO.Trends.Data.TrendsGlobals;
using CYBELIO.Winforms;
using CYBELIO.Winforms.Classes;
using Serilog;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace TrendsEmployeeInformation.Forms
{
    public partial class MainForm : Form
    {
        #region CUD

        private bool EditEmployeeBankInfo(EmployeeRecsAndPrivateModel model)
        {
            try
            {
                // A new business-layer object is created and disposed for each save, so nothing is
                // held between saves. Any exception from the save is logged, shown to the user and
                // turned into a false return, so callers get a flag rather than an exception.
                using (var bll = new EmployeeInformationBLL(Logger, DataAccess))
                {
                    bll.EditEmployeeBankInfo(model);
                }
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                MessageBox.Show($"An issue occurred editing employee bank info, please try again. Error Message: {ex.Message}");
                return false;
            }
            return true;
        }

        private bool EditEmployeeCertnfo(EmployeeRecsAndPrivateModel model)
        {
            try
            {
                // Works like the bank save: a new business-layer object per call, and any
                // exception becomes a logged message and a false return.
                using (var bll = new EmployeeInformationBLL(Logger, DataAccess))
                {
                    bll.EditEmployeeCertInfo(model);
                }
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                MessageBox.Show($"An issue occurred editing employee cert info, please try again. Error Message: {ex.Message}");
                return false;
            }
            return true;
        }

        private bool EditEmployeePersonalInfo(EmployeeRecsAndPrivateModel model)
        {
            try
            {
                using (var bll = new EmployeeInformationBLL(Logger, DataAccess))
                {
                    // The fiscal year is parsed from the combo text inside the try. Text that is
                    // not an integer throws FormatException, which the catch reports like a failed
                    // save and returns false.
                    bll.EditEmployeePesonalInfo(model, CareerTech, int.Parse(cboFiscalYear.Text));
                }
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                MessageBox.Show($"An issue occurred editing employee personal info, please try again. Error Message: {ex.Message}");
                return false;
            }
            return true;
        }

        /// <summary>
        /// The accepted names are Default, AddNew, EditPersonal, EditGeneral, EditBanking and
        /// EditCertification. Any other string matches no case, so only the employment-type check
        /// and DoEvents after the switch run.
        /// </summary>
        private void SetView(string ViewName)
        {
            switch (ViewName)
            {
                case "Default":
                    // The order matters: the form is cleared, then everything is locked, then the
                    // controls are refilled from a fresh read of the stored record, so unsaved
                    // edits are lost. SelectedEmployee must be set, because its key is read here
                    // and there is no catch in this method.
                    ClearControlsAndSetDefaults();
                    SetAllReadOnly();
                    using (var bll = new EmployeeInformationBLL(Logger, DataAccess))
                    {
                        var employee = bll.GetEmployee(SelectedEmployee.EMPL_autoinc_key);
                        MapModelToControls(employee);
                    }

                    // All three W4 toggles are unchecked and their panels hidden, so the view mode
                    // opens with no W4 section showing.
                    chkOklahomaW4.Checked = false;
                    chkW42019.Checked = false;
                    chkFederalW4.Checked = false;

                    pnlFedW4.Visible = false;
                    pnlOKW4.Visible = false;
                    pnlOldW4.Visible = false;

                    flxList.Enabled = true;
                    tabGeneral.Enabled = true;
                    tabBanking.Enabled = true;
                    // This runs after MapModelToControls, so the check box shows the loaded
                    // employee. The Certification tab opens only for a certified employee.
                    tabCertification.Enabled = chkCertified.Checked ? true : false;
                    tabPersonal.Enabled = true;

                    // In WinForms the '&' marks the access key letter. Each edit mode changes its
                    // own buttons to Save and Cancel, so this case puts every caption back.
                    btnAdd.Text = "&Add";
                    btnExitTab1.Text = "E&xit";
                    btnExitPersonal.Text = "E&xit";
                    btnExitCert.Text = "E&xit";
                    btnExitBanking.Text = "E&xit";
                    btnEditPersonal.Text = "&Edit";
                    btnEditGeneral.Text = "&Edit";
                    btnEditBanking.Text = "&Edit";
                    btnEditCert.Text = "&Edit";

                    btnInfo.Enabled = true;
                    btnDelete.Enabled = true;
                    btnAdd.Enabled = true;
                    btnEditGeneral.Enabled = true;
                    txtEmployeeSearch.Enabled = true;
                    optionsToolStripMenuItem.Enabled = true;
                    btnEarnings.Enabled = true;
                    cboFiscalYearCert.Enabled = true;
                    btnEditPersonal.Enabled = true;
                    btnEditGeneral.Enabled = true;
                    btnEditBanking.Enabled = true;
                    btnEditCert.Enabled = true;
                    break;

                case "AddNew":
                    #region Add New

                    //set all groups to enabled so the user can add information.

                    ClearControlsAndSetDefaults();

                    // The order matters: the whole General tab is unlocked first and then the
                    // fiscal-year group inside it is locked again. Swapping these two calls would
                    // leave the fiscal-year fields editable.
                    CommonFormRoutines.SetReadOnlyOnAllControls(tabGeneral, false);
                    CommonFormRoutines.SetReadOnlyOnAllControls(gbFiscalYearInfo, true);
                    CommonFormRoutines.SetReadOnlyOnAllControls(pnlFedW4, false);
                    CommonFormRoutines.SetReadOnlyOnAllControls(pnlOKW4, false);
                    CommonFormRoutines.SetReadOnlyOnAllControls(pnlOldW4, false);

                    AddNew = true;

                    flxList.Enabled = false;
                    cboRetCode.Enabled = true;
                    chkFullTime.Enabled = true;
                    txtComments.ReadOnly = false;
                    txtFracDay.ReadOnly = false;
                    // The employment type can be picked only when there is more than one choice.
                    // With zero or one item it stays disabled, and the check after the switch
                    // applies the same rule to every view.
                    cboEmployementType.Enabled = cboEmployementType.Items.Count > 1;
                    cboEmployementType.SelectedText = DefaultEmployementType;
                    txtYearsService.ReadOnly = false;
                    txtPayPeriods.ReadOnly = false;
                    // Only when the global user ID is 32 does times-paid become editable here. For
                    // every other user it stays as the calls above left it.
                    if (GlobalVars.UserID == 32)
                    {
                        txtTimesPaid.ReadOnly = false;
                    }
                    // Only the General tab can be used while adding, since the other three tabs
                    // are disabled.
                    tabBanking.Enabled = false;
                    tabCertification.Enabled = false;
                    tabPersonal.Enabled = false;

                    //change for save vs cancel
                    btnAdd.Text = "&Save";
                    btnExitTab1.Text = "&Cancel";

                    // The list, search box, Delete, Edit and the options menu are all disabled, so
                    // the selected employee stays the same until the mode changes again.
                    btnDelete.Enabled = false;
                    btnEditGeneral.Enabled = false;
                    txtEmployeeSearch.Enabled = false;
                    optionsToolStripMenuItem.Enabled = false;
                    txtFirstName.Focus();
                    #endregion

                    break;

                case "EditPersonal":
                    #region Edit Personal

                    //set controls so that the user can archive and edit them

                    CommonFormRoutines.SetReadOnlyOnAllControls(tabPersonal, false);

                    chkOklahomaW4.Checked = false;
                    chkW42019.Checked = false;
                    chkFederalW4.Checked = false;
                    c1tabEmployee.SelectedTab = tabPersonal;
                    flxList.Enabled = false;
                    tabBanking.Enabled = false;
                    tabPersonal.Enabled = true;
                    tabCertification.Enabled = false;
                    tabGeneral.Enabled = false;
                    btnEditPersonal.Text = "&Save";
                    btnExitPersonal.Text = "&Cancel";
                    btnAdd.Enabled = false;
                    btnEarnings.Enabled = false;
                    txtEmployeeSearch.Enabled = false;
                    optionsToolStripMenuItem.Enabled = false;
                    // Clearing the termination date is allowed only when the leave-reason combo is
                    // visible. ClearControlsAndSetDefaults hides that combo.
                    btnClearTermination.Enabled = cboLeaveReason.Visible ? true : false;

                    // The race combo must have a selected value whose text is an integer. A null
                    // value or non-numeric text throws here, and this method has no catch.
                    SetDefaultRace(int.Parse(cboDefaultRace.SelectedValue.ToString()));

                    txtAddress.Focus();
                    #endregion

                    break;

                case "EditGeneral":
                    #region Edit General

                    //enable all groups so the user can edit

                    CommonFormRoutines.SetReadOnlyOnAllControls(tabGeneral, false);
                    // The three W4 panels are listed apart from the tab both here and in
                    // SetAllReadOnly, so they have to be unlocked on their own for W4 entry in
                    // General edit.
                    CommonFormRoutines.SetReadOnlyOnAllControls(pnlFedW4, false);
                    CommonFormRoutines.SetReadOnlyOnAllControls(pnlOKW4, false);
                    CommonFormRoutines.SetReadOnlyOnAllControls(pnlOldW4, false);

                    flxList.Enabled = false;
                    tabBanking.Enabled = false;
                    tabCertification.Enabled = false;
                    tabPersonal.Enabled = false;
                    btnEditGeneral.Text = "&Save";
                    btnExitTab1.Text = "&Cancel";
                    btnInfo.Enabled = false;
                    btnAdd.Enabled = false;
                    // The fiscal-year combo is disabled so the year cannot change while the
                    // general fields are open.
                    cboFiscalYear.Enabled = false;
                    txtEmployeeSearch.Enabled = false;
                    optionsToolStripMenuItem.Enabled = false;
                    btnDelete.Enabled = false;
                    txtFirstName.Focus();
                    #endregion

                    break;

                case "EditBanking":
                    #region Edit Banking

                    //enable all groups so the user can edit

                    CommonFormRoutines.SetReadOnlyOnAllControls(tabBanking, false);
                    // The order matters: the Banking tab is unlocked and then the direct-deposit
                    // panel is locked again, so that panel stays read-only while the bank fields
                    // can be edited.
                    CommonFormRoutines.SetReadOnlyOnAllControls(pnlDDInfo, true);

                    chkOklahomaW4.Checked = false;
                    chkW42019.Checked = false;
                    chkFederalW4.Checked = false;
                    c1tabEmployee.SelectedTab = tabBanking;
                    flxList.Enabled = false;
                    tabBanking.Enabled = true;
                    tabPersonal.Enabled = false;
                    tabCertification.Enabled = false;
                    tabGeneral.Enabled = false;
                    btnAdd.Enabled = false;
                    btnEditBanking.Text = "&Save";
                    btnExitBanking.Text = "&Cancel";
                    btnEarnings.Enabled = false;
                    txtEmployeeSearch.Enabled = false;
                    optionsToolStripMenuItem.Enabled = false;
                    txtRoutingPrimary.Focus();

                    #endregion

                    break;

                case "EditCertification":
                    #region Edit Certification

                    //enable all groups so the user can edit

                    CommonFormRoutines.SetReadOnlyOnAllControls(tabCertification, false);

                    chkOklahomaW4.Checked = false;
                    chkW42019.Checked = false;
                    chkFederalW4.Checked = false;
                    c1tabEmployee.SelectedTab = tabCertification;
                    flxList.Enabled = false;
                    tabBanking.Enabled = false;
                    tabPersonal.Enabled = false;
                    btnAdd.Enabled = false;
                    tabCertification.Enabled = true;
                    tabGeneral.Enabled = false;
                    btnEditCert.Text = "&Save";
                    btnExitCert.Text = "&Cancel";
                    btnEarnings.Enabled = false;
                    txtEmployeeSearch.Enabled = false;
                    optionsToolStripMenuItem.Enabled = false;
                    // The certification year selector is locked while editing, and total
                    // experience stays read-only even though the rest of the tab is open.
                    cboFiscalYearCert.Enabled = false;
                    txtTotalExp.ReadOnly = true;
                    txtTeachNumber.Focus();

                    #endregion

                    break;
            }

            // This runs for every view name, including unmatched ones. A list with one entry or
            // none never leaves the employment-type combo enabled.
            if (cboEmployementType.Items.Count <= 1)
            {
                cboEmployementType.Enabled = false;
            }

            // DoEvents handles pending window messages so the state changes repaint before
            // returning. It can also run queued event handlers before this method returns.
            Application.DoEvents();
        }
        #endregion

        /// <summary>
        /// Locks all four tabs and the three W4 panels recursively, then re-enables the two
        /// fiscal-year combos and the three W4 toggles. The user can still change the year and open
        /// W4 sections while viewing.
        /// </summary>
        private void SetAllReadOnly()
        {
            // Despite the name, this list holds the containers that are locked, not controls that
            // are skipped.
            List<Control> ByPassControls = new List<Control>();
            ByPassControls.Add(tabGeneral);
            ByPassControls.Add(tabCertification);
            ByPassControls.Add(tabPersonal);
            ByPassControls.Add(tabBanking);
            ByPassControls.Add(pnlFedW4);
            ByPassControls.Add(pnlOKW4);
            ByPassControls.Add(pnlOldW4);

            foreach (var itm in ByPassControls)
            {
                CommonFormRoutines.SetReadOnlyOnAllControls(itm, true);
            }

            cboFiscalYear.Enabled = true;
            cboFiscalYearCert.Enabled = true;
            chkFederalW4.Enabled = true;
            chkOklahomaW4.Enabled = true;
            chkW42019.Enabled = true;

            Application.DoEvents();
        }

        /// <summary>
        /// Keeps at least one certification filter selected: when all are cleared, it reloads with
        /// filter 2 (all) and checks "show all".
        /// </summary>
        private void CheckAllUncheckedCertLevel()
        {
            if (!showAllCertTypesmenuItem.Checked && !showCertifiedOnlyMenuItem.Checked && !ShowAllNonCertMenuItem.Checked)
            {
                // Unlike the other two helpers, this reloads before checking the menu item, and it
                // passes the All status directly instead of CertifiedFilter.
                LoadEmployees(ArchivedFilter, (int)CertifiedMemberStatus.All, SortFilter);
                showAllCertTypesmenuItem.Checked = true;
            }
        }

        /// <summary>
        /// If neither sort item is checked, sorting by last name is turned back on and the list is
        /// reloaded with the current archive, certified and sort filters.
        /// </summary>
        private void CheckAllUncheckedSort()
        {
            if (!mnuSortByCreation.Checked && !mnuSortByLast.Checked)
            {
                mnuSortByLast.Checked = true;
                LoadEmployees(ArchivedFilter, CertifiedFilter, SortFilter);
            }
        }

        /// <summary>
        /// If all three archive items are unchecked, the unarchived-only choice is restored and the
        /// reload passes NotArchived directly.
        /// </summary>
        private void CheckAllUncheckedArchive()
        {
            if (!showAllUnarchivedEmployeesToolStripMenuItem.Checked && !showArchivedEmployeesOnlyToolStripMenuItem.Checked
                && !showAllEmployeesToolStripMenuItem.Checked)
            {
                showAllUnarchivedEmployeesToolStripMenuItem.Checked = true;
                LoadEmployees((int)Archived.NotArchived, CertifiedFilter, SortFilter);
            }
        }

        /// <summary>
        /// Resets every field on all tabs to blank or default values. If one assignment throws, the
        /// rest after it are skipped, and the error is logged and shown.
        /// </summary>
        private void ClearControlsAndSetDefaults()
        {
            try
            {
                txtFirstName.Text = "";
                txtLastName.Text = "";
                txtMI.Text = "";

                cboGender.SelectedItem = "Female";

                txtAddress.Text = "";
                txtAddress2.Text = "";
                txtCity.Text = "";

                cboStates.SelectedValue = DefaultState;
                txtZip.Text = "";
                txtZipExt.Text = "";
                txtPhone.Text = "";
                txtPhone2.Text = "";

                dpTerminationDate.Value = DateTime.Parse("1/1/1900 12:00:00 AM");
                // The Tag keeps the termination date value that was just set.
                dpTerminationDate.Tag = dpTerminationDate.Value;
                dpBirthDate.Value = DateTime.Parse("1/1/1900 12:00:00 AM");
                dpHireDate.Value = DateTime.Parse("1/1/1900 12:00:00 AM");
                txtSSN.Text = "";
                cboPayDist.SelectedItem = "A";
                // char.Parse("0") gives the character '0', so the item matched is a char, not the
                // string "0".
                cboSelectionGroup.SelectedItem = char.Parse("0");

                chkCertified.Checked = false;
                // The Tag matches the cleared Checked state.
                chkCertified.Tag = false;
                tabCertification.Enabled = false;

                txtCertExpires.Text = "1900";
                chkStateExempt.Checked = false;
                chkSubstitute.Checked = false;
                txtTeachNumber.Text = "";

                txtDDEmail.Text = "";
                lblNoDirectDepositEmail.Visible = false;
                lblCYBELIOEmployeeKey.Text = "CYBELIO Employee ID: ";
                // The caption is left with no ID after it and the Tag is set to 0.
                lblCYBELIOEmployeeKey.Tag = 0;

                txtAccountPrimary.Text = "";
                txtAccountSecondary.Text = "";
                txtRoutingPrimary.Text = "";
                txtRoutingSecondary.Text = "";
                txtBankNamePrimary.Text = "";
                txtBankNameSecondary.Text = "";
                txtAmountSecondary.Text = "0.00";
                txtMinimumPrimary.Text = "0.00";
                cboAccountTypePrimary.SelectedItem = "Checking";
                cboAccountTypeSecondary.SelectedItem = "Checking";

                cboLeaveReason.Visible = false;
                lblLeaveReason.Visible = false;
                btnClearTermination.Enabled = false;

                cboReasonNoReturn.Visible = false;
                lblReasonNoReturnCert.Visible = false;

                cboMaritalStatusOldW4.SelectedItem = "Single";
                cboMaritalStatus.SelectedItem = "Single";
                cboMaritalStatusOKW4.SelectedItem = "Single";
                cboExemptionsOldW4.SelectedItem = 0;
                cboExemptionsOKW4.SelectedItem = 0;

                chkUseOklahomaW4.Checked = true;

                chkFedW4Step1.Checked = true;
                chkFedW4Step3.Checked = false;
                chkFedW4Step2.Checked = false;
                chkFedW4Step4.Checked = false;

                txtFedW4AddStep4.Text = "0.00";
                txtFedW4SubtractStep4.Text = "0.00";
                txtFedW4Step3Value.Text = "0.00";

                chkFederalExempt.Checked = false;
                chkHigherState.Checked = false;

                chkFederalW4.ForeColor = btnClearTermination.ForeColor;

                cboRetCode.SelectedItem = "None";
                cboEmployementType.SelectedItem = DefaultEmployementType;
                txtTimesPaid.Text = "";
                txtYearsService.Text = "";
                txtFracDay.Text = "1";
                txtComments.Text = "";
                chkFullTime.Checked = false;
                txtPayPeriods.Text = "";

                // int.Parse("0") gives an int 0, which is matched against the combo's bound
                // values.
                cboDegreeType.SelectedValue = int.Parse("0");
                txtYearsHeld.Text = "0";
                txtDistExp.Text = "0";
                txtOtherOKExp.Text = "0";
                txtOutStateExp.Text = "0";
                txtMilExp.Text = "0";
                txtTotalExp.Text = "0";

                chkTeachInRes.Checked = false;
                chkMentorTeach.Checked = false;

                // Each call builds a new bold Font from the current one.
                chkOklahomaW4.Font = new Font(chkOklahomaW4.Font, FontStyle.Bold);
                chkFederalW4.Font = new Font(chkFederalW4.Font, FontStyle.Bold);

                chkOklahomaW4.ForeColor = Color.DarkBlue;
                chkFederalW4.ForeColor = Color.DarkBlue;
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                MessageBox.Show($"An issue occurred setting controls to default, please try again. Error Message: {ex.Message}");
            }
        }

        /// <summary>
        /// Returns a model filled from the Banking tab, or null when a check fails or an exception
        /// is caught. Before returning null for a failed check, it focuses the field at fault.
        /// </summary>
        private EmployeeRecsAndPrivateModel GetBankInfo()
        {
            EmployeeRecsAndPrivateModel employee = new EmployeeRecsAndPrivateModel();
            try
            {
                bool RoutingPrimaryValid = false;
                bool RoutingSecondaryValid = false;

                using (var bll = new EmployeeInformationBLL(Logger, DataAccess))
                {
                    // Both routing numbers are verified up front. The secondary result is used
                    // only when the second-bank box is checked.
                    RoutingPrimaryValid = bll.VerifyRoutingNumber(txtRoutingPrimary.Text);
                    RoutingSecondaryValid = bll.VerifyRoutingNumber(txtRoutingSecondary.Text);
                }

                //verify routing passes
                if (!RoutingPrimaryValid)
                {
                    MessageBox.Show("The routing number for the primary bank is invalid, please edit and try again.");
                    txtRoutingPrimary.Focus();
                    txtRoutingPrimary.SelectAll();
                    return null;
                }

                //verify account number passes if routing number is used
                if (txtAccountPrimary.Text == "" && txtRoutingPrimary.Text != "")
                {
                    // The account number is required only when a routing number was entered. If
                    // both are empty, this check passes.
                    MessageBox.Show("The Account number for the primary bank is empty, please add and try again.");
                    txtAccountPrimary.Focus();
                    return null;
                }

                //verify bank name passes if account number and routing is used
                if (txtBankNamePrimary.Text == "" && txtRoutingPrimary.Text != "")
                {
                    MessageBox.Show("The Bank name for the primary bank is empty, please add and try again.");
                    txtBankNamePrimary.Focus();
                    return null;
                }

                //if secondary bank is used
                if (chkAddSecondBank.Checked)
                {
                    //verify secondary routing number
                    if (!RoutingSecondaryValid)
                    {
                        MessageBox.Show("The routing number for the secondary bank is invalid, please edit and try again.");
                        txtRoutingSecondary.Focus();
                        txtRoutingSecondary.SelectAll();

                        return null;
                    }

                    //verify account number is not empty if secondary account has a routing number
                    if (txtAccountSecondary.Text == "" && txtRoutingSecondary.Text != "")
                    {
                        MessageBox.Show("The Account number for the secondary bank is empty, please add and try again.");
                        txtAccountSecondary.Focus();
                        return null;
                    }

                    //verify bank name passes if account number and routing is used
                    if (txtBankNameSecondary.Text == "" && txtRoutingSecondary.Text != "")
                    {
                        MessageBox.Show("The Bank name for the secondary bank is empty, please add and try again.");
                        txtBankNameSecondary.Focus();
                        return null;
                    }

                    //verify minimum amounts are entered and positive
                    if (decimal.Parse(txtMinimumPrimary.Text) <= 0 && txtRoutingSecondary.Text != "")
                    {
                        MessageBox.Show("Please enter a minimum amount for primary account before saving, a minimum amount is required for ACH split.");
                        txtMinimumPrimary.Focus();
                        return null;
                    }

                    //verify amounts are entered and positive
                    if (decimal.Parse(txtAmountSecondary.Text) <= 0 && txtRoutingSecondary.Text != "")
                    {
                        MessageBox.Show("Please enter an amount for secondary account before saving, an amount is required for ACH split.");
                        txtAmountSecondary.Focus();
                        return null;
                    }
                }

                //flag our bank list
                //sends alert email to notify a flagged bank account was set.
                List<string> fbankNames = new List<string> { "go2bank", "green dot bank", "green dot", "greendot", "cashapp" };
                // Bank names are lowercased and then must match a list entry as a whole string.
                // Routing numbers must match exactly, as typed.
                List<string> fbankNumbers = new List<string>() { "124303120", "041215663", "091409843", "124303162" };
                if ((fbankNames.Contains(txtBankNamePrimary.Text.ToLower()) || fbankNumbers.Contains(txtRoutingPrimary.Text)) ||
                    (fbankNames.Contains(txtBankNameSecondary.Text.ToLower()) || fbankNumbers.Contains(txtRoutingSecondary.Text)))
                {
                    // SelectedEmployee is put into the message through its ToString.
                    string message = $"User:{GlobalVars.UserID} Set {SelectedEmployee} Bank information to a flagged name or routing number at {DateTime.Now}. Please verify that this is the school and not an instrusion.";
                    // The send is not awaited, so building the model continues whether or not the
                    // notification succeeds.
                    Email.SendCYBELIOStaffNotificationAsync(message, BusinessLogic);
                }

                // Only the name fields and direct-deposit fields are filled. Every other property
                // of the model keeps its default value.
                employee.EMPL_fname = txtFirstName.Text;
                employee.EMPL_lname = txtLastName.Text;
                employee.EMPL_mi = txtMI.Text;
                employee.EMPV_DD_acctname1 = txtBankNamePrimary.Text;
                employee.EMPV_DD_acctnum1 = txtAccountPrimary.Text;
                // Any account type other than "Checking" is stored as "S".
                employee.EMPV_DD_accttype1 = cboAccountTypePrimary.Text == "Checking" ? "C" : "S";
                employee.EMPV_DD_transnum1 = txtRoutingPrimary.Text;

                if (chkAddSecondBank.Checked)
                {
                    // The primary minimum is stored as text, while the secondary amount is parsed
                    // to decimal. If the second bank is unchecked, none of these fields are set.
                    employee.Empv_DD_Amount1 = txtMinimumPrimary.Text;
                    employee.EMPV_DD_transnum2 = txtRoutingSecondary.Text;
                    employee.EMPV_DD_accttype2 = cboAccountTypeSecondary.Text == "Checking" ? "C" : "S";
                    employee.EMPV_DD_acctnum2 = txtAccountSecondary.Text;
                    employee.EMPV_DD_acctname2 = txtBankNameSecondary.Text;
                    employee.EMPV_DD_amt2 = decimal.Parse(txtAmountSecondary.Text);
                }

                return employee;
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                MessageBox.Show($"An issue occurred mapping bank info to a model, please try again. Error Message: {ex.Message}");
                return null;
            }
        }

        /// <summary>
        /// Returns a model holding the certification number, the expiry year and a single per-year
        /// record. It returns null when a check fails, when the user chooses to go back and enter a
        /// number, or when a parse throws.
        /// </summary>
        private EmployeeRecsAndPrivateModel GetCertInfo(int EmployeeKey)
        {
            EmployeeRecsAndPrivateModel employee = new EmployeeRecsAndPrivateModel();

            EmployeeByYearModel EmployeeYearCert = new EmployeeByYearModel();
            try
            {
                string uniqueCert = "";

                using (var bll = new EmployeeInformationBLL(Logger, DataAccess))
                {
                    uniqueCert = bll.EnsureUniqueCertificationNumber(txtTeachNumber.Text, EmployeeKey);
                }
                // A non-empty string from the uniqueness check is treated as the error text and
                // shown as it is. An empty string means the number passes.
                if (uniqueCert != "")
                {
                    MessageBox.Show(uniqueCert);
                    txtTeachNumber.Focus();
                    return null;
                }

                //verify year is valid
                if (int.Parse(txtCertExpires.Text) <= 1950)
                {
                    MessageBox.Show("Please enter a valid expiration year for this certification before saving.");
                    txtCertExpires.Focus();
                    return null;
                }

                //verify teacher number is not empty
                if (txtTeachNumber.Text == "" || txtTeachNumber.Text.Trim().Length == 0)
                {
                    // An empty or blank number only prompts the user. Yes returns null so the
                    // number can be typed; No goes on and saves the blank text.
                    if (MessageBox.Show("You have not entered a certification number, would you like to enter one before saving?", "Employee information", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        txtTeachNumber.Focus();
                        return null;
                    }
                }

                employee.EMPL_fname = txtFirstName.Text;
                employee.EMPL_lname = txtLastName.Text;
                employee.EMPL_mi = txtMI.Text;
                employee.EMPV_Cert_Num = txtTeachNumber.Text;
                employee.EMPV_Cert_Exp_Yr = int.Parse(txtCertExpires.Text);
                // byte.Parse rejects values outside 0 to 255 and non-numeric text. For example,
                // "300" in years held throws OverflowException, and the catch returns null.
                EmployeeYearCert.EMBY_Degr_Code = byte.Parse(cboDegreeType.SelectedValue.ToString());
                EmployeeYearCert.EMBY_Degr_Yrs = byte.Parse(txtYearsHeld.Text);
                EmployeeYearCert.EMBY_Dist_Yrs = byte.Parse(txtDistExp.Text);
                EmployeeYearCert.EMBY_OKLA_Yrs = byte.Parse(txtOtherOKExp.Text);
                EmployeeYearCert.EMBY_Oth_ST_Yrs = byte.Parse(txtOutStateExp.Text);
                EmployeeYearCert.EMBY_MLTRY_Yrs = byte.Parse(txtMilExp.Text);
                EmployeeYearCert.EMBY_Res_Tchr_YN = chkTeachInRes.Checked == true ? (byte)1 : (byte)0;
                EmployeeYearCert.EMBY_MNT_Tchr_YN = chkMentorTeach.Checked == true ? (byte)1 : (byte)0;
                // No selection, or a selected value of "0", is stored as -1; any other value is
                // parsed as a decimal.
                EmployeeYearCert.EMBY_RS_Not_Ret_Code = cboReasonNoReturn.SelectedValue == null || cboReasonNoReturn.SelectedValue.ToString() == "0" ? -1 : decimal.Parse(cboReasonNoReturn.SelectedValue.ToString());
                // The retirement code is stored as the combo's position, not its value. With no
                // selection the index is -1, which byte.Parse rejects, so the method returns null
                // through the catch.
                EmployeeYearCert.Emby_Pers_Ret_Code = byte.Parse(cboRetCodeCert.SelectedIndex.ToString());
                EmployeeYearCert.EMBY_Fis_Year = int.Parse(cboFiscalYear.Text);
                // The one per-year record is wrapped in a list with a single element.
                List<EmployeeByYearModel> emplYearList = new List<EmployeeByYearModel>();
                emplYearList.Add(EmployeeYearCert);

                employee.EmployeeYears = emplYearList;

                return employee;
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                MessageBox.Show($"An issue occurred mapping certification info to a model, please try again. Error Message: {ex.Message}");
                return null;
            }
        }
    }
}
