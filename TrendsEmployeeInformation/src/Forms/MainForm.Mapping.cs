/*
 * Two-way mapping between the employee maintenance form's controls and
 * EmployeeRecsAndPrivateModel, as part of MainForm. GetPersonalInfo and GetGeneralInfo run in the
 * save direction: each checks its own group of controls, shows a message and focuses the bad field
 * on the first failure, and returns null on failure or on any exception. GetPersonalInfo fills a
 * model the caller passes in, while GetGeneralInfo builds a new one that holds exactly one
 * EmployeeByYearModel for the fiscal year selected in cboFiscalYear. MapModelToControls runs in
 * the load direction: it clears the form, fills it from the model, and hands the year list to
 * LoadEmployeeYear. The same code pairs appear on both sides and must stay in step: the
 * termination-date sentinel, the S/M/J/H marital codes and the Use_Fed_W4 step combinations.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Timers;
using System.Windows.Forms;
using CYBELIO.Trends.Data.BLL;
using static CYBELIO.Trends.Data.Models.EmployeeInformationModels;
using C1.Win.C1Command;
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
using C1.Win.C1Input;
using Control = System.Windows.Forms.Control;
using Screen = System.Windows.Forms.Screen;

namespace TrendsEmployeeInformation.Forms
{
  public partial class MainForm : Form
  {
    /// <summary> Validates the personal info controls and maps them onto the given model. Returns null when validation fails.</summary>
    /// <param name="newModel">The model that receives the personal info.</param>
    private EmployeeRecsAndPrivateModel GetPersonalInfo(EmployeeRecsAndPrivateModel newModel)
    {
      // Any exception, such as a failed Parse on a combo value, is caught below and also yields
      // null, so callers see the same result as a validation failure.
      try
      {
        var errorMessage = "";
        // The business layer is created only for the date check and is disposed before any message
        // box appears.
        using (var employeeInformationBll = new EmployeeInformationBLL(Logger, DataAccess))
        {
          // Each picker value goes through ToString and back through DateTime.Parse, so the round
          // trip depends on the current culture's date format.
          errorMessage = employeeInformationBll.ValidateEmployeeDates(DateTime.Parse(dpBirthDate.Value.ToString()),
            DateTime.Parse(dpHireDate.Value.ToString()),
            DateTime.Parse(dpTerminationDate.Value.ToString()));
        }
        // Date problems only warn. If the user answers Yes, nothing is returned and the save
        // stops; if they answer No, checking continues and the dates are saved as entered.
        if ((errorMessage != "") && (MessageBox.Show(errorMessage, "Employee information", MessageBoxButtons.YesNo) == DialogResult.Yes)) return null;
        // Each length check ignores spaces and lets an empty field through, since these fields are
        // optional. For example, "555 1234" becomes "5551234", which has 7 characters, is shorter
        // than 13 and is rejected.
        if ((txtPhone.Text.Replace(" ", "").Length < 13) && (txtPhone.Text.Replace(" ", "").ToString() != ""))
        {
          MessageBox.Show("Please fix primary Phone Number before saving, it is not a valid phone number length.");
          txtPhone.Focus();
          txtPhone.SelectAll();
          return null;
        }
        if ((txtPhone2.Text.Replace(" ", "").Length < 13) && (txtPhone2.Text.Replace(" ", "").ToString() != ""))
        {
          MessageBox.Show("Please fix secondary Phone Number before saving, it is not a valid phone number length.");
          txtPhone2.Focus();
          txtPhone2.SelectAll();
          return null;
        }
        if ((txtEContactPhone.Text.Replace(" ", "").Length < 13) && (txtEContactPhone.Text.Replace(" ", "").ToString() != ""))
        {
          MessageBox.Show("Please fix emergency contact Phone Number before saving, it is not a valid phone number length.");
          txtEContactPhone.Focus();
          txtEContactPhone.SelectAll();
          return null;
        }
        // The zip code needs at least 5 non-space characters and the extension at least 4, with
        // empty allowed in both cases, as with the phone numbers.
        if ((txtZip.Text.Replace(" ", "").Length < 5) && (txtZip.Text.Replace(" ", "").ToString() != ""))
        {
          MessageBox.Show("Please fix employee zip code before saving, it is not a valid zip code length.");
          txtZip.Focus();
          txtZip.SelectAll();
          return null;
        }
        if ((txtZipExt.Text.Replace(" ", "").Length < 4) && (txtZipExt.Text.Replace(" ", "").ToString() != ""))
        {
          MessageBox.Show("Please fix employee zip code extension before saving, it is not a valid zip code extension length.");
          txtZipExt.Focus();
          txtZipExt.SelectAll();
          return null;
        }
        // Only the exact return string "Email Invalid" blocks the save, so any other text from
        // ValidateEmailAddress is treated as acceptable.
        var validEmail = new CYBELIO.Winforms.Classes.Email(BusinessLogic);
        if ((txtDDEmail.Text != "") && (validEmail.ValidateEmailAddress(txtDDEmail.Text) == "Email Invalid"))
        {
          MessageBox.Show("Please fix employee direct deposit email before saving, it is not a valid email.");
          txtDDEmail.Focus();
          txtDDEmail.SelectAll();
          return null;
        }

        // A termination date equal to 1/1/1900 midnight means "not terminated". Both this method
        // and MapModelToControls compare against that exact value.
        if (DateTime.Parse(dpTerminationDate.Value.ToString()) != DateTime.Parse("1/1/1900 12:00:00 AM"))
        {
          newModel.EMPV_term_date = DateTime.Parse(dpTerminationDate.Value.ToString());
          // A leave reason is stored only for a real termination date. "Not Applicable" is stored
          // as -1, and any other choice must have a SelectedValue that parses as a decimal.
          newModel.EMPV_RS_FLeav_Code = cboLeaveReason.Text == "Not Applicable" ? -1 : decimal.Parse(cboLeaveReason.SelectedValue.ToString());
        }
        else
        {
          // When there is no termination, the sentinel date and a -1 leave code are written
          // together, so a leave code from an earlier termination cannot remain.
          newModel.EMPV_term_date = DateTime.Parse("1/1/1900 12:00:00 AM");
          newModel.EMPV_RS_FLeav_Code = -1;
        }
        newModel.EMPL_fname = txtFirstName.Text;
        newModel.EMPL_lname = txtLastName.Text;
        newModel.EMPL_mi = txtMI.Text;
        newModel.EMPL_addr = txtAddress.Text;
        newModel.EMPL_Addr2 = txtAddress2.Text;
        newModel.EMPL_city = txtCity.Text;
        // With no state selected, the form-level DefaultState is stored rather than null.
        newModel.EMPL_state = cboStates.SelectedValue == null ? DefaultState : cboStates.SelectedValue.ToString();
        newModel.EMPL_zip_code = txtZip.Text;
        newModel.EMPL_zip_code_ext = txtZipExt.Text;
        newModel.EMPL_phone1 = txtPhone.Text;
        newModel.EMPL_phone2 = txtPhone2.Text;
        newModel.EMPV_Cert_YN = (byte)(chkCertified.Checked ? 1 : 0);
        newModel.EMPL_hire_date = DateTime.Parse(dpHireDate.Value.ToString());
        newModel.EMPV_birth_date = DateTime.Parse(dpBirthDate.Value.ToString());
        newModel.PEML_Email = txtDDEmail.Text;
        // Two race values are kept: the one built by RaceCodeRetrieval, and the numeric code from
        // the default race combo. The load side reverses the second as index + 1.
        newModel.Empl_race_new = RaceCodeRetrieval();
        newModel.RACE_code = decimal.Parse(cboDefaultRace.SelectedValue.ToString());
        // Any text other than "Female", including an empty combo, is stored as "M".
        newModel.EMPL_sex = cboGender.Text == "Female" ? "F" : "M";
        newModel.Empv_Comments = txtPersonalComment.Text;
        newModel.Emergency_Contact_Name = txtEContactName.Text;
        newModel.Emergency_Contact_Phone = txtEContactPhone.Text;
        newModel.Emergency_Contact_Relationship = txtEContactRelationship.Text;
        return newModel;
      }
      catch (Exception ex)
      {
        Logger.Here().Error(ex.Message);
        MessageBox.Show("An issue occurred mapping personal info to a model, please try again. Error Message: " + ex.Message);
        return null;
      }
    }

    /// <summary> Validates the general info controls and maps them, with the selected fiscal year, onto a new model. Returns null when validation fails.</summary>
    /// <param name="AddNew">True when a new employee is being added.</param>
    /// <param name="EmployeeKey">The key of the employee being saved.</param>
    private EmployeeRecsAndPrivateModel GetGeneralInfo(bool AddNew, int EmployeeKey)
    {
      // A fresh model is built on every call. Fields not set below, such as EMPL_state for an
      // existing employee, keep the model's defaults.
      var newModel = new EmployeeRecsAndPrivateModel();
      var newAnnualModel = new EmployeeByYearModel();
      try
      {
        var messageWorking = "";
        using (var businessLogic = new CYBELIO.Trends.Data.BLL.EmployeeInformationBLL(Logger, DataAccess))
        {
          // The SSN is sent to the uniqueness check without dashes. AddNew and EmployeeKey are
          // passed along, presumably so an existing employee does not collide with its own record.
          messageWorking = businessLogic.EnsureUniqueSocial(txtSSN.Text.Replace("-", ""), AddNew, EmployeeKey);
          // The fraction-of-day text is replaced by the business layer's normalized value before
          // anything else runs. The decimal.Parse further down reads this rewritten text.
          txtFracDay.Text = businessLogic.ValidateFractionOfDayValue(txtFracDay.Text);
        }
        // This combined condition only decides whether to enter the block. Inside it, the checks
        // run in a fixed order (first name, last name, SSN length, uniqueness message), and only
        // the first failure is reported.
        if (((txtFirstName.Text.Replace(" ", "") == "") || (txtLastName.Text.Replace(" ", "") == "") || (txtSSN.Text.Length != 11)) || (messageWorking != ""))
        {
          if (txtFirstName.Text.Replace(" ", "") == "")
          {
            MessageBox.Show("Please add a first name for this employee before saving, required fields not valid (red astrisk).");
            txtFirstName.Focus();
            return null;
          }
          if (txtLastName.Text.Replace(" ", "") == "")
          {
            MessageBox.Show("Please add a last name for this employee before saving, required fields not valid (red astrisk).");
            txtLastName.Focus();
            return null;
          }
          // The masked text must be exactly 11 characters. "123-45-6789" qualifies, and removing
          // the dashes leaves the 9 digits that are stored.
          if (txtSSN.Text.Length != 11)
          {
            MessageBox.Show("Please fix the social security number before saving(must be 9 numbers), required fields not valid (red astrisk).");
            txtSSN.Focus();
            return null;
          }
          if (messageWorking != "")
          {
            MessageBox.Show(messageWorking);
            return null;
          }
        }
        // Only spaces are trimmed here, while GetPersonalInfo stores these same names untrimmed.
        newModel.EMPL_fname = txtFirstName.Text.Trim(' ');
        newModel.EMPL_lname = txtLastName.Text.Trim(' ');
        newModel.EMPL_mi = txtMI.Text.Trim(' ');
        newModel.EMPL_SSN = txtSSN.Text.Replace("-", "");
        // Pay group and selection group come from SelectedItem. This throws if nothing is
        // selected; the exception is caught and the method returns null.
        newModel.EMPL_Pay_Grp = int.Parse(cboPayDist.SelectedItem.ToString());
        newModel.Empl_sel_type = cboSelectionGroup.SelectedItem.ToString();
        newModel.Empv_Substitute = (byte)(chkSubstitute.Checked ? 1 : 0);
        newModel.Empv_NO_StateTax = (byte)(chkStateExempt.Checked ? 1 : 0);
        newModel.Empv_NO_FedTax = (byte)(chkFederalExempt.Checked ? 1 : 0);
        // The default state is applied only to a new employee. For an existing one, the state
        // comes from GetPersonalInfo.
        if (AddNew) newModel.EMPL_state = DefaultState;
        newModel.Empv_Use_Okla_W4 = (byte)(chkUseOklahomaW4.Checked ? 1 : 0);
        newModel.Empv_Okla_Num_Deps = short.Parse(cboExemptionsOKW4.Text);
        // The higher-rate box swaps the marital codes for both withholding forms, from M/S to H/J.
        // For example, Married with the box checked stores "H". MapModelToControls turns the J/H
        // codes back into the box being checked.
        if (chkHigherState.Checked)
        {
          newModel.EMPV_martl_stat = (cboMaritalStatusOldW4.Text == "Married") ? "H" : "J";
          newModel.Empv_Okla_Martl_Stat = (cboMaritalStatusOKW4.Text == "Married") ? "H" : "J";
        }
        else
        {
          newModel.EMPV_martl_stat = (cboMaritalStatusOldW4.Text == "Married") ? "M" : "S";
          newModel.Empv_Okla_Martl_Stat = (cboMaritalStatusOKW4.Text == "Married") ? "M" : "S";
        }
        // The exemption combos must hold whole numbers that fit in a short, or the parse throws.
        newModel.EMPV_num_deps = short.Parse(cboExemptionsOldW4.Text);
        newModel.Empv_Fed_W4_Step1 = (byte)(chkFedW4Step1.Checked ? 1 : 0);
        // Each combination of steps 2, 3 and 4 has its own code: 2 alone → 1, 3 alone → 2, 4 alone
        // → 3, 2+3 → 5, 2+4 → 6, 3+4 → 7, all three → 9. The conditions cannot overlap, so at most
        // one branch runs. If no step is checked, Empv_Use_Fed_W4 keeps the model default.
        if ((chkFedW4Step2.Checked) && (!chkFedW4Step3.Checked) && (!chkFedW4Step4.Checked))
          newModel.Empv_Use_Fed_W4 = 1;
        if ((!chkFedW4Step2.Checked) && (chkFedW4Step3.Checked) && (!chkFedW4Step4.Checked))
        {
          // The step 3 and step 4 amounts are read only for codes that include those steps. An
          // empty box is saved as 0.
          newModel.Empv_Fed_W4_Dependent = (txtFedW4Step3Value.Text == "") ? 0 : decimal.Parse(txtFedW4Step3Value.Text);
          newModel.Empv_Use_Fed_W4 = 2;
        }
        if ((!chkFedW4Step2.Checked) && (!chkFedW4Step3.Checked) && (chkFedW4Step4.Checked))
        {
          newModel.Empv_Use_Fed_W4 = 3;
          newModel.Empv_Fed_W4_Amount = (txtFedW4AddStep4.Text == "") ? 0 : decimal.Parse(txtFedW4AddStep4.Text);
          newModel.Empv_Fed_W4_Deduct = (txtFedW4SubtractStep4.Text == "") ? 0 : decimal.Parse(txtFedW4SubtractStep4.Text);
        }
        if ((chkFedW4Step2.Checked) && (chkFedW4Step3.Checked) && (!chkFedW4Step4.Checked))
        {
          newModel.Empv_Use_Fed_W4 = 5;
          newModel.Empv_Fed_W4_Dependent = (txtFedW4Step3Value.Text == "") ? 0 : decimal.Parse(txtFedW4Step3Value.Text);
        }
        if ((chkFedW4Step2.Checked) && (!chkFedW4Step3.Checked) && (chkFedW4Step4.Checked))
        {
          newModel.Empv_Use_Fed_W4 = 6;
          newModel.Empv_Fed_W4_Amount = (txtFedW4AddStep4.Text == "") ? 0 : decimal.Parse(txtFedW4AddStep4.Text);
          newModel.Empv_Fed_W4_Deduct = (txtFedW4SubtractStep4.Text == "") ? 0 : decimal.Parse(txtFedW4SubtractStep4.Text);
        }
        if ((!chkFedW4Step2.Checked) && (chkFedW4Step3.Checked) && (chkFedW4Step4.Checked))
        {
          newModel.Empv_Use_Fed_W4 = 7;
          newModel.Empv_Fed_W4_Amount = (txtFedW4AddStep4.Text == "") ? 0 : decimal.Parse(txtFedW4AddStep4.Text);
          newModel.Empv_Fed_W4_Deduct = (txtFedW4SubtractStep4.Text == "") ? 0 : decimal.Parse(txtFedW4SubtractStep4.Text);
          newModel.Empv_Fed_W4_Dependent = (txtFedW4Step3Value.Text == "") ? 0 : decimal.Parse(txtFedW4Step3Value.Text);
        }
        if ((chkFedW4Step2.Checked) && (chkFedW4Step3.Checked) && (chkFedW4Step4.Checked))
        {
          newModel.Empv_Use_Fed_W4 = 9;
          newModel.Empv_Fed_W4_Amount = (txtFedW4AddStep4.Text == "") ? 0 : decimal.Parse(txtFedW4AddStep4.Text);
          newModel.Empv_Fed_W4_Deduct = (txtFedW4SubtractStep4.Text == "") ? 0 : decimal.Parse(txtFedW4SubtractStep4.Text);
          newModel.Empv_Fed_W4_Dependent = (txtFedW4Step3Value.Text == "") ? 0 : decimal.Parse(txtFedW4Step3Value.Text);
        }
        newModel.EMPV_HOH = chkHOH.Checked ? 1 : 0;
        // The fraction of day was already normalized by ValidateFractionOfDayValue above, but it
        // still throws if that result is not numeric.
        newAnnualModel.EMBY_frac_day = decimal.Parse(txtFracDay.Text);
        // The "None" retirement choice is stored as an empty string. LoadEmployeeYear treats
        // either "" or "None" as None.
        newAnnualModel.EMBY_rtmt_code = (cboRetCode.Text.ToString() == "None") ? "" : cboRetCode.Text.ToString();
        newAnnualModel.EMBY_times_pd = (txtTimesPaid.Text == "") ? 0 : decimal.Parse(txtTimesPaid.Text);
        // The annual record is keyed to the fiscal year in cboFiscalYear, so editing another year
        // means changing that combo first.
        newAnnualModel.EMBY_Fis_Year = int.Parse(cboFiscalYear.Text);
        // The three labels map to 0, 1 and 2. Any other text leaves EMBY_Emp_Type at the model
        // default.
        switch (cboEmployementType.Text)
        {
          case "FICA and Medicare":
            newAnnualModel.EMBY_Emp_Type = 0;
            break;
          case "Medicare Only":
            newAnnualModel.EMBY_Emp_Type = 1;
            break;
          case "No FICA and No Medicare":
            newAnnualModel.EMBY_Emp_Type = 2;
            break;
        }
        newAnnualModel.EMBY_Cont_Months = (txtPayPeriods.Text == "") ? 0 : int.Parse(txtPayPeriods.Text);
        newAnnualModel.EMBY_FullTime_YN = chkFullTime.Checked ? short.Parse("1") : short.Parse("0");
        newAnnualModel.EMBY_Comments = txtComments.Text;
        newAnnualModel.EMBY_yrs_in_service = (txtYearsService.Text == "" ? 0 : int.Parse(txtYearsService.Text));
        // The returned model carries a single-item year list, holding only the selected fiscal
        // year.
        var annualList = new List<EmployeeByYearModel>();
        annualList.Add(newAnnualModel);
        newModel.EmployeeYears = annualList;
        return newModel;
      }
      catch (Exception ex)
      {
        Logger.Here().Error(ex.Message);
        MessageBox.Show("An issue occurred mapping general info to a model, please try again. Error Message: " + ex.Message);
        return null;
      }      
    }
    
    /// <summary> This method will map the employeeRecordModel into the controls for the window.</summary>
    /// <param name="employee">The employee employeeRecord model to be mapped.</param>
    private void MapModelToControls(EmployeeRecsAndPrivateModel employee)
    {
      try
      {
        // Clearing first makes sure that any control not set below shows its default instead of
        // the previous employee's value.
        ClearControlsAndSetDefaults();
        // An archived employee (EMPL_Inactive == 1) is offered un-archive instead of delete; these
        // two buttons are never visible together.
        btnUnArchive.Visible = employee.EMPL_Inactive == 1;
        btnDelete.Visible = !(employee.EMPL_Inactive == 1);
        txtFirstName.Text = employee.EMPL_fname;
        txtLastName.Text = employee.EMPL_lname;
        txtMI.Text = employee.EMPL_mi;
        cboGender.SelectedItem = employee.EMPL_sex == "F" ? "Female" : "Male";
        txtAddress.Text = employee.EMPL_addr;
        txtAddress2.Text = employee.EMPL_Addr2;
        txtCity.Text = employee.EMPL_city;
        cboStates.SelectedValue = employee.EMPL_state;
        // Underscores, which a masked input uses as placeholders, are removed from the stored zip
        // values before display.
        txtZip.Text = employee.EMPL_zip_code.Replace("_", "");
        txtZipExt.Text = employee.EMPL_zip_code_ext.Replace("_", "");
        dpBirthDate.Value = employee.EMPV_birth_date;
        dpHireDate.Value = employee.EMPL_hire_date;
        txtSSN.Text = employee.SSNFormated;
        cboPayDist.SelectedItem = employee.EMPL_Pay_Grp;
        // char.Parse requires Empl_sel_type to be exactly one character, so the combo items must
        // be chars for this selection to match.
        cboSelectionGroup.SelectedItem = char.Parse(employee.Empl_sel_type);
        txtEmployeeSearch.Text = employee.ToString();
        chkCertified.Checked = employee.EMPV_Cert_YN == 1;
        // The loaded certified flag is also kept in the Tag, so it is still available after the
        // user toggles the box.
        chkCertified.Tag = employee.EMPV_Cert_YN == 1;
        tabCertification.Enabled = employee.EMPV_Cert_YN == 1;
        txtCertExpires.Text = employee.EMPV_Cert_Exp_Yr.ToString();
        chkStateExempt.Checked = employee.Empv_NO_StateTax != 0;
        chkFederalExempt.Checked = employee.Empv_NO_FedTax != 0;
        chkSubstitute.Checked = employee.Empv_Substitute != 0;
        txtTeachNumber.Text = employee.EMPV_Cert_Num;
        txtDDEmail.Text = employee.PEML_Email;
        lblNoDirectDepositEmail.Visible = employee.PEML_Email == "" ? true : false;
        lblCYBELIOEmployeeKey.Text = string.Format("CYBELIO Employee ID: {0}", employee.EMPL_autoinc_key);
        lblCYBELIOEmployeeKey.Tag = employee.EMPL_autoinc_key;
        // Race codes are assumed to start at 1 and follow the combo order. For example, code 3
        // selects index 2.
        cboDefaultRace.SelectedIndex = int.Parse(employee.RACE_code.ToString()) - 1;
        // If the employee is not certified and the certification tab is open, the view moves to
        // the personal tab, because that tab was just disabled.
        c1tabEmployee.SelectedTab = (employee.EMPV_Cert_YN == 0) && (c1tabEmployee.SelectedTab == tabCertification) ? tabPersonal : c1tabEmployee.SelectedTab;
        // Dashes, underscores and parentheses are stripped from stored phones, leaving digits and
        // spaces for the input box. Null and empty both show as empty.
        txtPhone.Text = (employee.EMPL_phone1 == null) || (employee.EMPL_phone1 == "") ? "" : employee.EMPL_phone1.Replace("-", "").Replace("_", "").Replace("(", "").Replace(")", "");
        txtPhone2.Text = (employee.EMPL_phone2 == null) || (employee.EMPL_phone2 == "") ? "" : employee.EMPL_phone2.Replace("-", "").Replace("_", "").Replace("(", "").Replace(")", "");
        txtPersonalComment.Text = employee.Empv_Comments;
        txtEContactName.Text = employee.Emergency_Contact_Name;
        txtEContactPhone.Text = (employee.Emergency_Contact_Phone == null) || (employee.Emergency_Contact_Phone == "") ? "" : employee.Emergency_Contact_Phone.Replace("-", "").Replace("_", "").Replace("(", "").Replace(")", "");
        txtEContactRelationship.Text = employee.Emergency_Contact_Relationship;
        // An account or routing number stored as "0" shows as blank.
        txtAccountPrimary.Text = (employee.EMPV_DD_acctnum1 == "0" ? "" : employee.EMPV_DD_acctnum1);
        txtRoutingPrimary.Text = (employee.EMPV_DD_transnum1 == "0" ? "" : employee.EMPV_DD_transnum1);
        txtBankNamePrimary.Text = employee.EMPV_DD_acctname1;
        cboAccountTypePrimary.SelectedItem = employee.EMPV_DD_accttype1 == "S" ? "Savings" : "Checking";
        // The second bank section opens if any of its account number, routing number or bank name
        // is non-empty. Only then are the split amounts shown, formatted with "N" (for example,
        // 1500 shows as "1,500.00" in an en-US culture).
        if ((employee.EMPV_DD_acctnum2 != "") || (employee.EMPV_DD_transnum2 != "") || employee.EMPV_DD_acctname2 != "")
        {
          txtAccountSecondary.Text = (employee.EMPV_DD_acctnum2 == "0" ? "" : employee.EMPV_DD_acctnum2);
          txtRoutingSecondary.Text = (employee.EMPV_DD_transnum2 == "0" ? "" : employee.EMPV_DD_transnum2);
          txtBankNameSecondary.Text = employee.EMPV_DD_acctname2;
          cboAccountTypeSecondary.SelectedItem = employee.EMPV_DD_accttype2 == "S" ? "Savings" : "Checking";
          txtMinimumPrimary.Text = string.Format("{0:N}", Convert.ToDecimal(employee.Empv_DD_Amount1));
          txtAmountSecondary.Text = string.Format("{0:N}", Convert.ToDecimal(employee.EMPV_DD_amt2.ToString()));
          gbSecondaryBank.Visible = true;
          txtMinimumPrimary.Visible = true;
          lblMinimumPrimary.Visible = true;
          chkAddSecondBank.Visible = true;
          chkAddSecondBank.Checked = true;
        }
        else
        {
          chkAddSecondBank.Visible = true;
          gbSecondaryBank.Visible = false;
          txtMinimumPrimary.Visible = false;
          lblMinimumPrimary.Visible = false;
          chkAddSecondBank.Checked = false;
        }
        // This is the reverse of the sentinel in GetPersonalInfo: 1/1/1900 midnight hides the
        // leave-reason and no-return controls.
        if (employee.EMPV_term_date == DateTime.Parse("1/1/1900 12:00:00 AM"))
        {
          dpTerminationDate.Value = DateTime.Parse("1/1/1900 12:00:00 AM");
          cboLeaveReason.Visible = false;
          lblLeaveReason.Visible = false;
          btnClearTermination.Enabled = false;
          cboReasonNoReturn.Visible = false;
          lblReasonNoReturnCert.Visible = false;
        }
        else
        {
          dpTerminationDate.Value = employee.EMPV_term_date;
          // A leave code of -1 selects the empty value; any other code is matched by its string
          // form.
          cboLeaveReason.SelectedValue = employee.EMPV_RS_FLeav_Code == -1 ? "" : employee.EMPV_RS_FLeav_Code.ToString();
          cboLeaveReason.Visible = true;
          lblLeaveReason.Visible = true;
          btnClearTermination.Enabled = true;
          cboReasonNoReturn.Visible = true;
          lblReasonNoReturnCert.Visible = true;
          btnClearTermination.Enabled = false;
        }
        // The termination date just loaded is also stored in the picker's Tag, so the original
        // value survives later edits.
        dpTerminationDate.Tag = dpTerminationDate.Value;
        // Both S and J read back as Single and anything else as Married, so H maps to Married. The
        // second marital combo mirrors this choice.
        cboMaritalStatusOldW4.SelectedItem = (employee.EMPV_martl_stat == "S") || (employee.EMPV_martl_stat == "J") ? "Single" : "Married";
        cboMaritalStatus.SelectedItem = cboMaritalStatusOldW4.SelectedItem;
        cboExemptionsOldW4.SelectedItem = int.Parse(employee.EMPV_num_deps.ToString());
        // The higher-rate box is checked if either the federal or the Oklahoma marital code uses J
        // or H.
        if ((employee.EMPV_martl_stat == "J") || (employee.EMPV_martl_stat == "H") || (employee.Empv_Okla_Martl_Stat == "J") || (employee.Empv_Okla_Martl_Stat == "H"))
        {
          chkHigherState.Checked = true;
        }
        else
        {
          chkHigherState.Checked = false;
        }
        chkHOH.Checked = employee.EMPV_HOH == 1;
        // If the Oklahoma form is in use, its own marital code and dependents are shown, and its
        // header is made bold and dark blue. Otherwise the Oklahoma controls are pre-filled from
        // the federal values.
        if (employee.Empv_Use_Okla_W4 == 1)
        {
          cboMaritalStatusOKW4.SelectedItem = (employee.Empv_Okla_Martl_Stat == "S") || (employee.Empv_Okla_Martl_Stat == "J") ? "Single" : "Married";
          cboExemptionsOKW4.SelectedItem = int.Parse(employee.Empv_Okla_Num_Deps.ToString());
          chkOklahomaW4.Font = new Font(chkOklahomaW4.Font, FontStyle.Bold);
          chkOklahomaW4.ForeColor = Color.DarkBlue;
          chkUseOklahomaW4.Checked = true;
        }
        else
        {
          chkOklahomaW4.Font = new Font(chkOklahomaW4.Font, FontStyle.Regular);
          // The plain colour is borrowed from btnClearTermination.ForeColor to restore a normal
          // text colour.
          chkOklahomaW4.ForeColor = btnClearTermination.ForeColor;
          chkUseOklahomaW4.Checked = false;
          cboMaritalStatusOKW4.SelectedItem = (employee.EMPV_martl_stat == "S") || (employee.EMPV_martl_stat == "J") ? "Single" : "Married";
          cboExemptionsOKW4.SelectedItem = int.Parse(employee.EMPV_num_deps.ToString());
        }
        // The step checkboxes are restored only when Step1 is 1. Codes outside 1, 2, 3, 5, 6, 7
        // and 9 leave every step unchecked.
        if (employee.Empv_Fed_W4_Step1 == 1)
        {
          chkFederalW4.Font = new Font(chkFederalW4.Font, FontStyle.Bold);
          chkFederalW4.ForeColor = Color.DarkBlue;
          chkFedW4Step1.Checked = true;
          switch (employee.Empv_Use_Fed_W4)
          {
            case 1:
              chkFedW4Step2.Checked = true;
              break;
            case 2:
              chkFedW4Step3.Checked = true;
              txtFedW4Step3Value.Text = employee.Empv_Fed_W4_Dependent.ToString();
              break;
            case 3:
              chkFedW4Step4.Checked = true;
              txtFedW4AddStep4.Text = employee.Empv_Fed_W4_Amount.ToString();
              txtFedW4SubtractStep4.Text = employee.Empv_Fed_W4_Deduct.ToString();
              break;
            case 5:
              chkFedW4Step3.Checked = true;
              chkFedW4Step2.Checked = true;
              txtFedW4Step3Value.Text = employee.Empv_Fed_W4_Dependent.ToString();
              break;
            case 6:
              chkFedW4Step2.Checked = true;
              chkFedW4Step4.Checked = true;
              txtFedW4AddStep4.Text = employee.Empv_Fed_W4_Amount.ToString();
              txtFedW4SubtractStep4.Text = employee.Empv_Fed_W4_Deduct.ToString();
              break;
            case 7:
              chkFedW4Step3.Checked = true;
              chkFedW4Step4.Checked = true;
              txtFedW4AddStep4.Text = employee.Empv_Fed_W4_Amount.ToString();
              txtFedW4SubtractStep4.Text = employee.Empv_Fed_W4_Deduct.ToString();
              txtFedW4Step3Value.Text = employee.Empv_Fed_W4_Dependent.ToString();
              break;
            case 9:
              chkFedW4Step3.Checked = true;
              chkFedW4Step2.Checked = true;
              chkFedW4Step4.Checked = true;
              txtFedW4AddStep4.Text = employee.Empv_Fed_W4_Amount.ToString();
              txtFedW4SubtractStep4.Text = employee.Empv_Fed_W4_Deduct.ToString();
              txtFedW4Step3Value.Text = employee.Empv_Fed_W4_Dependent.ToString();
              break;
          }
        }
        else
        {
          chkFedW4Step1.Checked = false;
          chkFederalW4.Font = new Font(chkFederalW4.Font, FontStyle.Regular);
          chkFederalW4.ForeColor = btnClearTermination.ForeColor;
        }
        // Race checkboxes and year-based fields are set last, after the clear above, so their
        // values are not wiped.
        SetRaceCode(employee.Empl_race_new);        
        LoadEmployeeYear(employee.EmployeeYears);
        // This lets pending window messages, such as repaints from the many control changes above,
        // run before returning.
        Application.DoEvents();
      }
      catch (Exception ex)
      {
        Logger.Here().Error(ex.Message);
        MessageBox.Show("An issue occurred mapping employee model to controls, please try again. Error Message: " + ex.Message);
      }      
    }

    /// <summary> This mapping function binds the employee years matching the selected fiscal years to the controls.</summary>
    private void LoadEmployeeYear(IEnumerable<EmployeeByYearModel> employeeYears)
    {
      try
      {
        // Both fiscal-year combos must contain integer text; an empty combo throws, and the
        // exception is caught below.
        var selectedYearInt = int.Parse(cboFiscalYear.Text);
        var selectedCertYearInt = int.Parse(cboFiscalYearCert.Text);
        // Only the first record whose year matches fills the general controls. If no year matches,
        // those controls keep the values set by the earlier clear.
        foreach (var year in employeeYears)
        {
          if (year.EMBY_Fis_Year == selectedYearInt)
          {
            if ((year.EMBY_rtmt_code == "None") || (year.EMBY_rtmt_code == ""))
            {
              cboRetCode.SelectedItem = "None";
            }
            else
            {
              cboRetCode.SelectedItem = year.EMBY_rtmt_code;
            }
            // When the combo has only two entries, type 2 ("No FICA and No Medicare") is shown at
            // index 1. For example, EMBY_Emp_Type 2 selects index 1, and 0 or 1 select their own
            // index.
            if (cboEmployementType.Items.Count == 3)
            {
              cboEmployementType.SelectedIndex = year.EMBY_Emp_Type;
            }
            else
            {
              cboEmployementType.SelectedIndex = year.EMBY_Emp_Type == 2 ? 1 : year.EMBY_Emp_Type;
            }
            txtTimesPaid.Text = year.EMBY_times_pd.ToString();
            txtYearsService.Text = year.EMBY_yrs_in_service.ToString();
            // Values of exactly 0 or 1 show as they are. Any other value is formatted to six
            // decimals, left-padded with zeros and cut to 8 characters; for example, 0.5 becomes
            // "0.500000".
            txtFracDay.Text = (year.EMBY_frac_day == 1) || (year.EMBY_frac_day == 0) ? year.EMBY_frac_day.ToString() : year.EMBY_frac_day.ToString("F6").PadLeft(8, '0').Substring(0, 8);
            txtComments.Text = year.EMBY_Comments;
            chkFullTime.Checked = year.EMBY_FullTime_YN == 1;
            txtPayPeriods.Text = year.EMBY_Cont_Months.ToString();
            break;
          }
        }
        // This is a second, separate pass keyed to the certification fiscal year, which can differ
        // from the general year. A year list with only one matching record fills just one of the
        // two tabs.
        foreach (var year in employeeYears)
        {
          if (year.EMBY_Fis_Year == selectedCertYearInt)
          {
            cboDegreeType.SelectedValue = int.Parse(year.EMBY_Degr_Code.ToString());
            txtYearsHeld.Text = year.EMBY_Degr_Yrs.ToString();
            txtDistExp.Text = year.EMBY_Dist_Yrs.ToString();
            txtOtherOKExp.Text = year.EMBY_OKLA_Yrs.ToString();
            txtOutStateExp.Text = year.EMBY_Oth_ST_Yrs.ToString();
            txtMilExp.Text = year.EMBY_MLTRY_Yrs.ToString();
            txtTotalExp.Text = year.TotalExperience.ToString();
            chkTeachInRes.Checked = year.EMBY_Res_Tchr_YN == 1;
            chkMentorTeach.Checked = year.EMBY_MNT_Tchr_YN == 1;
            cboReasonNoReturn.SelectedValue = year.EMBY_RS_Not_Ret_Code.ToString();
            // The personal retirement code is used directly as the combo index, so the codes must
            // follow the combo's item order starting at 0.
            cboRetCodeCert.SelectedIndex = (int)year.Emby_Pers_Ret_Code;
            break;
          }
        }
      }
      catch (Exception ex)
      {
        // A failure here is logged and shown but does not stop MapModelToControls, which has
        // already filled the controls that do not depend on the year.
        Logger.Here().Error(ex.Message);
        MessageBox.Show("An issue occurred mapping employee years models to controls, please try again. Error Message: " + ex.Message);
      }
    }
  }
}
