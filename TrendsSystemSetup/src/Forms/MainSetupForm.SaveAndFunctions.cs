/*
 * Saves and supports the system setup form's settings. The save button's caption holds the form's
 * state. In edit state a click unlocks the controls. In save state a click validates the input,
 * writes SYS_INFO, payr_info and ap_info through DataAccess, recalculates the fiscal-year
 * restrictions and may rewrite encumbrance numbers, then relocks the form and reloads it. The
 * helpers turn radio and checkbox choices into stored codes, set AccessLevel and the year list,
 * read the SystemSettings field and store a logo image. The shared SSQL field is reused as scratch
 * text for every statement in turn.
 */
using C1.Win.C1Input;
using Serilog;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CYBELIO.Winforms;
using CYBELIO.Winforms.Classes;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using System.Data.SqlClient;
using TrendsGlobals = CYBELIO.Trends.Data.TrendsGlobals;

namespace TrendsSystemSetup.Forms
{
    internal partial class MainSetupForm : Form
    {
        #region Save button

        /// <summary>
        /// Branches on the button caption. "Edit Settings" unlocks the form. "Save Changes"
        /// validates, writes, and on success relocks and reloads. Any other caption makes the click
        /// do nothing. Each validation failure returns before the caption changes, so the user
        /// stays in edit mode and can correct the value.
        /// </summary>
        private void btnSaveChanges_Click(object eventSender, EventArgs eventArgs)
        {
            if (btnSaveChanges.Text == "Edit Settings")
            {
                // Every control is unlocked first. The lines below then disable the sub-options
                // whose parent option is off, so this call must come before them.
                CommonFormRoutines.SetReadOnlyOnAllControls(this, false);

                // The institution list can only be changed while e-pay is checked.
                cboEPayInstTab1.Enabled = (chkEpayTab1.CheckState == CheckState.Checked ? true : false);
                // The exceed, view and move options are editable only while the shared budget
                // option is checked.
                chkBudgExceedTab1.Enabled = (chkBudgUseSharedTab1.Checked == true ? true : false);// Setting chkbox readonly also changes the display in case the shared option is turned off
                chkBudgViewTab1.Enabled = (chkBudgUseSharedTab1.Checked == true ? true : false);// Setting chkbox readonly also changes the display in case the shared option is turned off
                chkBudgMoveTab1.Enabled = (chkBudgUseSharedTab1.Checked == true ? true : false);// Setting chkbox readonly also changes the display in case the shared option is turned off

                //System settings Email Sub-settings
                chkEmailReqConvertTab3.Enabled = (chkEmailPOTab3.Checked == true ? true : false); ;
                // With PO email unchecked both sub-options stay disabled, and getEmailStatus
                // encodes "0" whatever their state.
                chkEmailReqReviewtab3.Enabled = (chkEmailPOTab3.Checked == true ? true : false); ;
  
                // Changing the caption sends the next click into the save branch.
                btnSaveChanges.Text = "Save Changes";
            }
            else if (btnSaveChanges.Text == "Save Changes")
            {
                // Only SqlException is caught below. A parse failure in this block, such as a bad
                // year or restriction text, is not handled here.
                try
                {

                    // An ID field passes if its trimmed text has at least 10 characters or equals
                    // the empty renderings "0 -" or "-". A phone field passes if its text without
                    // spaces has at least 13 characters or equals "()-". For example, "(405)
                    // 555-12" becomes "(405)555-12", which has 11 characters, so the save is
                    // blocked. "(405)555-1234" has 13 characters and passes.
                    if (txtEINTab2.Text.Trim().Length < 10 && (txtEINTab2.Text.Trim().ToString() != "0 -" && txtEINTab2.Text.Trim().ToString() != "-") ||
                    txtOtherEINTab2.Text.Trim().Length < 10 && (txtOtherEINTab2.Text.Trim().ToString() != "0 -" && txtOtherEINTab2.Text.Trim().ToString() != "-") ||
                    txtStateIDTab2.Text.Trim().Length < 10 && (txtStateIDTab2.Text.Trim().ToString() != "0 -" && txtStateIDTab2.Text.Trim().ToString() != "-") ||
                    txtEmplIDTab2.Text.Trim().Length < 10 && (txtEmplIDTab2.Text.Trim().ToString() != "0 -" && txtEmplIDTab2.Text.Trim().ToString() != "-") ||
                    (txtPhoneTab0.Text.Replace(" ", "").Length < 13 && (txtPhoneTab0.Text.Replace(" ", "").ToString() != "()-")) || ((txtFaxTab0.Text.Replace(" ", "").Length < 13) && txtFaxTab0.Text.Replace(" ", "").ToString() != "()-") ||
                    ((txtW2PhoneTab2.Text.Replace(" ", "").Length < 13) && txtW2PhoneTab2.Text.Replace(" ", "").ToString() != "()-"))
                    {
                        MessageBox.Show("Incomplete EINs/StateID/EmplID/Phone numbers identified. Please double check before saving.");
                        return;
                    }

                    // Validation is handed to Email. Only the exact result "Email Invalid" counts
                    // as a failure, so any other returned text lets the save continue.
                    var emailHandler = new Email(BusinessLogic);

                    // An empty sender passes this check. The hosted-email check below covers the
                    // case where a sender is required.
                    if (txtEmailSenderTab3.Text != "" && emailHandler.ValidateEmailAddress(txtEmailSenderTab3.Text) == "Email Invalid")
                    {
                        MessageBox.Show("Email address under email tab is in an incorrect format, please fix before saving.");
                        return;
                    }

                    // The W2 contact email is optional in the same way: it is validated only when
                    // it is non-empty.
                    if(txtW2EmailTab2.Text != "" && emailHandler.ValidateEmailAddress(txtW2EmailTab2.Text) == "Email Invalid")
                    {
                        MessageBox.Show("W2 Email address is in an incorrect format, please fix before saving.");
                        return;
                    }

                    // Hosted email needs a sender, so checking that option with an empty sender
                    // blocks the save.
                    if (chkEmailAWSTab3.CheckState == CheckState.Checked && txtEmailSenderTab3.Text == "")
                    {
                        MessageBox.Show("A sender address needs to be supplied when using CYBELIO hosted email, please enter a valid sender email.");
                        return;
                    }

                    // The quote threshold is checked before anything is written, so a bad value
                    // leaves the database untouched.
                    if (!decimal.TryParse(txtQuotesThresholdTab1.Text, System.Globalization.NumberStyles.Currency, null, out decimal quoteThreshold))
                    {
                        MessageBox.Show("Quote threshold is in an incorrect format, please fix before saving.");
                        return;
                    }

                    // The fiscal year setting is the first write. This method opens no
                    // transaction, so writes made before a later failure stay in place.
                    modSettings.SaveSettingDB("Trends", "Settings", "g_int_SysFiscalYear", cboFYTab2.Text);

                    // The UPDATE has no WHERE clause, so every SYS_INFO row gets these values.
                    // GetSystemSettings likewise keeps only the last row it reads.
                    SSQL = @"UPDATE [dbo].[SYS_INFO]
                           SET [SYSI_name] = @SYSI_name
                              ,[COUN_num] = @COUN_num
                              ,[SYSI_dist_letter] = @SYSI_dist_letter
                              ,[SYSI_district] = @SYSI_district
                              ,[SYSI_addr1] = @SYSI_addr1
                              ,[SYSI_addr2] = @SYSI_addr2
                              ,[SYSI_city] = @SYSI_city
                              ,[STAB_code] = @STAB_code
                              ,[SYSI_zip_code] = @SYSI_zip_code
                              ,[SYSI_zip_code_ext] = @SYSI_zip_code_ext
                              ,[SYSI_fisyr] = @SYSI_fisyr
                              ,[SYSI_EIN] = @SYSI_EIN
                              ,[SYSI_other_EIN] = @SYSI_other_EIN
                              ,[SYSI_stid] = @SYSI_stid
                              ,[SYSI_empid] = @SYSI_empid
                              ,[SYSI_computer] = @SYSI_computer
                              ,[SYSI_dirdep_YN] = @SYSI_dirdep_YN
                              ,[SYSI_budover_YN] = @SYSI_budover_YN
                              ,[SYSI_warr_chk] = @SYSI_warr_chk
                              ,[SYSI_blanks_YN] = @SYSI_blanks_YN
                              ,[SYSI_last_user] = @SYSI_last_user
                              ,[Sysi_nokickback_amt] = @Sysi_nokickback_amt
                              ,[SYSI_show_budget] = @SYSI_show_budget
                              ,[SYSI_phone_number] = @SYSI_phone_number
                              ,[SYSI_fax_number] = @SYSI_fax_number
                              ,[SYSI_SMTP_Server] = @SYSI_SMTP_Server
                              ,[Sysi_smtp_from] = @sysi_smtp_from
                              ,[SYSI_Use_EMail] = @SYSI_Use_EMail
                              ,[SYSI_Email_Addr] = @SYSI_Email_Addr
                              ,[SYSI_Shared_Budg] = @SYSI_Shared_Budg
                              ,[SYSI_Shared_Move] = @SYSI_Shared_Move
                              ,[SYSI_Shared_View] = @SYSI_Shared_View
                              ,[SYSI_Shared_Exceed] = @SYSI_Shared_Exceed
                              ,[SYSI_Use_MICR] = @SYSI_Use_MICR
                              ,[SYSI_ShowInd_Budget] = @SYSI_ShowInd_Budget
                              ,[sysi_W2_PIN] = @sysi_W2_PIN
                              ,[sysi_W2_Contact_Name] = @sysi_W2_Contact_Name
                              ,[sysi_W2_Contact_Phone] = @sysi_W2_Contact_Phone
                              ,[sysi_W2_Contact_Phone_Ext] = @sysi_W2_Contact_Phone_Ext
                              ,[sysi_w2_contact_email] = @sysi_w2_contact_email
                              ,[SYSI_USE_MICRE13B] = @SYSI_USE_MICRE13B
                              ,[SYSI_TREASURY_SW] = @SYSI_TREASURY_SW
                              ,[SYSI_AWS_SW] = @SYSI_AWS_SW
                              ,[sysi_w2_OTC_ACC_NUM] = @sysi_w2_OTC_ACC_NUM
                              ,[SYSI_UseACH] = @SYSI_UseACH
                              ,[SYSI_TurnOffAPSignatures] = @SYSI_TurnOffAPSignatures
                              ,[sysi_prompt_shipping] = @sysi_prompt_shipping
                              ,[SYSI_notify_reviewers] = @SYSI_notify_reviewers
                              ,[sysi_DontAllowAddingAccounts] = @sysi_DontAllowAddingAccounts
                              ,[Sysi_MFA_Mandatory] = @Sysi_MFA_Mandatory
                              ,[Sysi_budover_negative] = @Sysi_budover_negative
                              ,[Sysi_budover_negative_prompt] = @Sysi_budover_negative_prompt";

                    // The parameters are a flat array of name and value pairs, so each name must
                    // be followed directly by its value. The older yes/no columns store "-1" for
                    // checked, the other flags store "1", and both store "0" for unchecked. An ID
                    // with fewer than 9 digits after its dashes are removed is stored as "0",
                    // which is how an empty mask such as "0 -" is saved. The district number is
                    // padded on the left to three digits, so "7" becomes "007".
                    DataAccess.ExecuteCommand(SSQL, new string[]{"@SYSI_name", txtNameTab0.Text.Trim(),
                                                            "@COUN_num", cboCountyTab0.SelectedValue.ToString(),
                                                            "@SYSI_dist_letter", getDistrictLetter(),
                                                            "@SYSI_district", txtDistNumTab0.Text.Trim().PadLeft(3,'0'),
                                                            "@SYSI_addr1", txtAddLine1Tab0.Text.Trim(),
                                                            "@SYSI_addr2", txtAddLine2Tab0.Text.Trim(),
                                                            "@SYSI_city", txtCityTab0.Text.Trim(),
                                                            "@STAB_code", cboStateTab0.SelectedValue.ToString(),
                                                            "@SYSI_zip_code", txtZipTab0.Text.Trim(),
                                                            "@SYSI_zip_code_ext", txtZipExtraTab0.Text.Trim(),
                                                            "@SYSI_fisyr", cboFYTab2.Text.Trim(),
                                                            "@SYSI_EIN", txtEINTab2.Text.Trim().Replace("-", "").Length < 9 ? "0" : txtEINTab2.Text.Replace("-", "").Trim(),
                                                            "@SYSI_other_EIN", txtOtherEINTab2.Text.Replace("-", "").Trim().Length < 9 ? "0" : txtOtherEINTab2.Text.Replace("-", "").Trim(),
                                                            "@SYSI_stid", txtStateIDTab2.Text.Trim().Replace("-", "").Length < 9 ? "0" : txtStateIDTab2.Text.Replace("-", "").Trim(),
                                                            "@SYSI_empid", txtEmplIDTab2.Text.Trim().Replace("-", "").Length < 9 ? "0" : txtEmplIDTab2.Text.Replace("-", "").Trim(),
                                                            "@SYSI_computer", txtComputerTab2.Text.Trim(),
                                                            "@SYSI_dirdep_YN", chkUseACHTab1.CheckState == CheckState.Checked ? "-1" : "0",
                                                            "@SYSI_budover_YN", chkExceedBudgTab1.CheckState == CheckState.Checked ? "-1" : "0",
                                                            "@SYSI_warr_chk", rdoSysCheck.Checked == true ? "C" : "W",
                                                            "@SYSI_blanks_YN", chkUseBlanksTab1.CheckState == CheckState.Checked ? "-1" : "0",
                                                            "@SYSI_last_user", CYBELIO.Trends.Data.TrendsGlobals.GlobalVars.UserID.ToString(),
                                                            "@Sysi_nokickback_amt", txtNonKickBackAmtTab2.Value.ToString(),
                                                            "@SYSI_show_budget", getBudgetStatus(),
                                                            "@SYSI_phone_number", txtPhoneTab0.Text,
                                                            "@SYSI_fax_number", txtFaxTab0.Text,
                                                            "@SYSI_SMTP_Server", txtSmtpServerTab3.Text.Trim(),
                                                            "@sysi_smtp_from", txtSmtpFrom.Text.Trim(),
                                                            "@SYSI_Use_EMail", getEmailStatus(),
                                                            "@SYSI_Email_Addr", txtEmailSenderTab3.Text.Trim(),
                                                            "@SYSI_Shared_Budg", chkBudgUseSharedTab1.CheckState == CheckState.Checked ? "1" : "0",
                                                            "@SYSI_Shared_Move", chkBudgMoveTab1.CheckState == CheckState.Checked ? "1" : "0",
                                                            "@SYSI_Shared_View", chkBudgViewTab1.CheckState == CheckState.Checked ? "1" : "0",
                                                            "@SYSI_Shared_Exceed", chkBudgExceedTab1.CheckState == CheckState.Checked ? "1" : "0",
                                                            "@SYSI_Use_MICR", chkUseMicrTab1.CheckState == CheckState.Checked ? "1" : "0",
                                                            "@SYSI_ShowInd_Budget", chkHideIndBudgTab1.CheckState == CheckState.Checked ? "1" : "0",
                                                            "@sysi_W2_PIN", txtW2IDTab2.Text.Trim(),
                                                            "@sysi_W2_Contact_Name", txtW2NameTab2.Text.Trim(),
                                                            "@sysi_W2_Contact_Phone", txtW2PhoneTab2.Text,
                                                            "@sysi_W2_Contact_Phone_Ext", txtW2ExtTab2.Text.Trim(),
                                                            "@sysi_w2_contact_email", txtW2EmailTab2.Text.Trim(),
                                                            "@SYSI_USE_MICRE13B", chkMICRE13BTab1.CheckState == CheckState.Checked ? "1" : "0",
                                                            "@SYSI_TREASURY_SW", chkTrxTreasuryTab1.CheckState == CheckState.Checked ? "1" : "0",
                                                            "@SYSI_AWS_SW", chkEmailAWSTab3.CheckState == CheckState.Checked ? "1" : "0",
                                                            "@sysi_w2_OTC_ACC_NUM", txtOTCTab2.Text.Trim(),
                                                            "@SYSI_UseACH", chkACHSplitTab1.CheckState == CheckState.Checked ? "1" : "0",
                                                            "@SYSI_TurnOffAPSignatures", chkTurnOffAPCheckSignatures.Checked == true ? "1" : "0",
                                                            "@sysi_prompt_shipping", chkPromptShipping.Checked == true ? "1" : "0",
                                                            "@SYSI_notify_reviewers", chkEmailReviewerOnCreateTab3.Checked == true ? "1" : "0",
                                                            "@sysi_DontAllowAddingAccounts", chkDontAllowUsersToAddAccounts.Checked == true ? "1" : "0",
                                                            "@Sysi_MFA_Mandatory", chkMFAMandatory.Checked == true ? "1" : "0",
                                                            "@Sysi_budover_negative", chkAllowEncumExceedBudgTab1.Checked == true ? "1" : "0",
                                                            "@Sysi_budover_negative_prompt", chkAllowEncumExceedBudgPromptTab1.Checked == true ? "1" : "0"}, 600);

                    // There is no WHERE clause, so the masking flag is written to every payr_info
                    // row.
                    SSQL = "update payr_info set prin_mask_SSN_YN = @value";

                    DataAccess.ExecuteCommand(SSQL, new string[] { "@value", chkSSNMaskTab1.CheckState == CheckState.Checked ? "1" : "0" },600);

                    // The global SMTP sender is updated to match the value just written.
                    TrendsGlobals.GlobalVars.SystemSMTPFrom = txtSmtpFrom.Text.Trim();

                    // If the stored year is exactly one less than the selected year, both
                    // restriction years are saved as the checkbox text plus one, whatever the
                    // checkbox state. For example, with stored N-1, selected N and text R, the
                    // value R+1 is saved.
                    if (SystemSettings.SYSI_fisyr == (int.Parse(cboFYTab2.Text) - 1).ToString()) // allow one year forward
                    {
                        SSQL = string.Format("update ap_info set apin_po_restrict_fisyr = {0}, apin_req_restrict_fisyr = {1}",
                                                   int.Parse(chkRestrictPOTab2.Text) + 1,
                                                   int.Parse(chkRestrictReqTab2.Text) + 1);
                        DataAccess.ExecuteCommand(SSQL, null, 600);
                    }
                    else
                    {
                        // CheckState values are Unchecked 0, Checked 1 and Indeterminate 2, so
                        // |state - 1| adds 1 when unchecked, 0 when checked and 1 when
                        // indeterminate. With text R, a checked box saves R and keeps that year
                        // restricted, while an unchecked box saves R+1. The restriction texts must
                        // parse as integers here.
                        SSQL = string.Format("update ap_info set apin_po_restrict_fisyr = {0}, apin_req_restrict_fisyr = {1}",
                                                   int.Parse(chkRestrictPOTab2.Text) + Math.Abs((int)chkRestrictPOTab2.CheckState - 1),
                                                   int.Parse(chkRestrictReqTab2.Text) + Math.Abs((int)chkRestrictReqTab2.CheckState - 1));
                        DataAccess.ExecuteCommand(SSQL, null, 600);
                    }

                    // The institution id falls back to zero. If the combo text names no
                    // EPayInstitutions member, Enum.Parse throws and the empty catch leaves the 0
                    // in place.
                    int EpayInstId = 0;
                    try
                    {
                        EpayInstId = (int)Enum.Parse(typeof(EPayInstitutions), cboEPayInstTab1.Text.ToString());
                    }
                    catch
                    {
                    }

                    SSQL = "update ap_info set apin_EPay = @epayFlag, apin_EPay_inst = @inst";

                    // The e-pay flag and the institution id are saved together, so an unchecked
                    // flag still stores whatever institution the combo showed.
                    DataAccess.ExecuteCommand(SSQL, new string[] {  "@epayFlag",  chkEpayTab1.CheckState == CheckState.Checked ? "1" : "0",
                                                                    "@inst",  EpayInstId.ToString() },600);

                    SSQL = "update ap_info set APIN_prompt_quotes_sw = @var1, APIN_prompt_threshold = @var2";

                    // The threshold is parsed again with the same currency style as the earlier
                    // TryParse, which has already accepted this text. The style allows currency
                    // symbols and thousands separators as the current culture defines them.
                    DataAccess.ExecuteCommand(SSQL, new string[] {  "@var1",  chkUseQuotesTab1.CheckState == CheckState.Checked ? "1" : "0",
                                                                    "@var2",  Convert.ToString(decimal.Parse(txtQuotesThresholdTab1.Text, System.Globalization.NumberStyles.Currency)) },600);
                    // Runs after the restriction years above are written and can overwrite them.
                    // It also raises the stored fiscal year to the current calendar year when the
                    // selected year is earlier.
                    SetFYearRestrictions();

                    // The leading-zero conversion is offered only for these two School_ID values.
                    if(TrendsGlobals.GlobalVars.School_ID == "585" || TrendsGlobals.GlobalVars.School_ID == "142")
                    {
                        // A rewrite runs only when the checkbox differs from the loaded switch, so
                        // saving with the same choice leaves the encumbrance numbers untouched.
                        if (APIN_ZeroEncnum_Switch == true && chkUseLeadZeroTab1.CheckState == CheckState.Unchecked ||
                            APIN_ZeroEncnum_Switch == false && chkUseLeadZeroTab1.CheckState == CheckState.Checked)
                        {//The current and proposed encumbrance numbers are different, the zeroes settings need to change
                            if(chkUseLeadZeroTab1.CheckState == CheckState.Checked)
                                SetZeroEncnum(1);
                            else
                                SetZeroEncnum(0);
                        }
                    }
                    // Fires only when the option goes from off, as loaded in SystemSettings, to
                    // on. Every Chk_Reg row then gets flag 2 and the server's current time.
                    if (SystemSettings.SYSI_TREASURY_SW == 0 && chkTrxTreasuryTab1.CheckState == CheckState.Checked)
                    {//It was not previously turned on, but is now - we need to ensure that the checks registers are all under CA until June 30th.
                        SSQL = "UPDATE Chk_Reg SET Ckrg_Treas_Ftp_Sw = 2, Ckrg_Treas_Datetime = Getdate()";
                        DataAccess.ExecuteCommand(SSQL, null, 600);
                    }
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    // On a database error the caption stays unchanged, so the form remains
                    // editable. Statements that ran before the failure are not rolled back.
                    MessageBox.Show(ex.Message);
                    Logger.Here().Error(ex.Message);
                    return;
                }

                // Reached only when no exception ended the save branch.
                MessageBox.Show("Settings saved!", "Trends Settings");
                btnSaveChanges.Text = "Edit Settings";
                CommonFormRoutines.SetReadOnlyOnAllControls(this, true);
                // DoEvents lets pending window messages run, so the read-only state is painted
                // before LoadControls runs.
                Application.DoEvents();
                LoadControls();
            }
        }
        #endregion

        #region Functions

        /// <summary>
        /// Applies the globally chosen theme. A failure is written to the console and the form
        /// keeps its current look.
        /// </summary>
        private void setTheme()
        {
            try
            {
                c1ThemeController1.Theme = TrendsGlobals.GlobalVars.ThemeName;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Sets AccessLevel for this screen. PassId 32 always gets edit access. Otherwise group
        /// rights are searched when GroupScreenId is positive, and the user's own rights when it is
        /// zero. Either search takes the access value of the first entry whose three menu keys are
        /// 6, 7 and 16. A negative GroupScreenId, or no matching entry, leaves AccessLevel as it
        /// was.
        /// </summary>
        private void FillUser()
        {
            if (PassId == 32)  //sys admin only
            {
                AccessLevel = (int)MenuAccess.EditDataMode;
            }
            else
            {
                if (GroupScreenId > 0)
                {
                    using (UsersBLL usersBLL = new UsersBLL(Logger, DataAccess))
                    {
                        foreach (GroupMenuModel gcp in usersBLL.FillGroupMenuAccess(GroupScreenId))
                        {
                            if (gcp.GPMN_tmnu_autoinckey == 6 && gcp.GPMN_mmnu_autoinckey == 7 && gcp.GPMN_bmnu_autoinckey == 16)
                            {
                                AccessLevel = gcp.GPMN_access;
                                break;
                            }
                        }
                    }
                }
                if (GroupScreenId == 0)
                {
                    using (UsersBLL usersBLL = new UsersBLL(Logger, DataAccess))
                    {
                        foreach (MenuAccessModel gcp in usersBLL.FillUserMenuAccess(PassId))
                        {
                            if (gcp.MNAC_tmnu_autoinckey == 6 && gcp.MNAC_mmnu_autoinckey == 7 && gcp.MNAC_bmnu_autoinckey == 16)
                            {
                                AccessLevel = gcp.MNAC_access;
                                break;
                            }
                        }
                    }
                }
            }
            // For read-only access this method changes only the window title. Any locking of
            // controls is left to the caller.
            if (AccessLevel == (int)MenuAccess.ReadOnly)
            {
                Text = "Trends System Setup - Read Only Mode";
            }
        }

        /// <summary>
        /// The year list is bound, with Text displayed and ACTR_year as the value, before the
        /// stored year is selected, because the selection needs the items to exist.
        /// </summary>
        private void FillYearCombo()
        {
            using (GeneralLookupsBLL generalLookups = new GeneralLookupsBLL(Logger, DataAccess))
            {
                cboFYTab2.DataSource = generalLookups.GetYearList();
                cboFYTab2.DisplayMember = "Text";
                cboFYTab2.ValueMember = "ACTR_year";

                SetComboYearFromSystemSettings();
            }
        } // FillYearCombo

        /// <summary>
        /// Compares each item's ACTR_year, as text, with SYSI_fisyr and selects the first match. If
        /// the setting is empty or nothing matches, the combo keeps the selection that binding gave
        /// it.
        /// </summary>
        private void SetComboYearFromSystemSettings()
        {
            if (SystemSettings.SYSI_fisyr != "")
            {
                for (int i = 0; i <= cboFYTab2.Items.Count - 1; i++)
                {
                    if (SystemSettings.SYSI_fisyr == ((CYBELIO.Trends.Data.Models.LookupModels.YearListModel)cboFYTab2.Items[i]).ACTR_year.ToString())
                    {
                        cboFYTab2.SelectedIndex = i;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Each returned row overwrites SystemSettings, so the last row wins. If there are no rows,
        /// the field keeps its previous value.
        /// </summary>
        private void GetSystemSettings()
        {
            using (GeneralLookupsBLL generalLookups = new GeneralLookupsBLL(Logger, DataAccess))
            {
                foreach (CYBELIO.Trends.Data.Models.LookupModels.SystemInfoModel sim in generalLookups.GetSystemSettings())
                {
                    SystemSettings = sim;
                }
            }
        }


        /// <summary>
        /// Loads the image at the given path, encodes a copy of it in the image's original format
        /// into memory, and writes the bytes to sysi_logo in every SYS_INFO row. The preview
        /// changes only when at least one row was updated. Any exception is shown and logged
        /// instead of being thrown. The ref argument is only read.
        /// </summary>
        private void SaveLogo(ref string PicFileNM)
        {
            try
            {
                Bitmap bmpImage = new Bitmap(PicFileNM);
                SqlConnection myConnection = new SqlConnection {ConnectionString = DataAccess.ConnectionString};

                SqlCommand myCommand = new SqlCommand
                {
                    CommandText = "update SYS_INFO set sysi_logo = (@sysilogo)",
                    CommandType = System.Data.CommandType.Text,
                    Connection = myConnection
                };

                SqlParameter imgParameter = new SqlParameter("@sysilogo", System.Data.SqlDbType.Image);

                var ms = new MemoryStream();
                byte[] imageInBytes;
                using (Bitmap bmp = new Bitmap(bmpImage))
                {
                    // The copy is saved using RawFormat taken from the loaded image, so the stored
                    // bytes keep the format of the file.
                    bmp.Save(ms, bmpImage.RawFormat);
                }
                imageInBytes = ms.GetBuffer();

                imgParameter.Value = imageInBytes;
                myCommand.Parameters.Add(imgParameter);

                myConnection.Open();
                int int_rows_affected = myCommand.ExecuteNonQuery();
                // Zero affected rows means SYS_INFO has no row to update. In that case the preview
                // keeps its old image.
                if (int_rows_affected > 0)
                {
                    myConnection.Close();
                    pbLogo.Image = bmpImage;
                    MessageBox.Show("Your new logo has been saved.", "School Logo");
                }
                else
                {
                    myConnection.Close();
                    MessageBox.Show("There was an issue saving your logo.", "School Logo");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                Logger.Here().Error(ex.Message);
            }
        }

        /// <summary>
        /// Rewrites the encumbrance numbers from 1 to 9999 in purc_info, genl_trans and req_info.
        /// ChkValue 0 turns them into plain integers, and any other value turns them into
        /// five-digit zero-padded text. It then stores ChkValue in apin_zeros_yn and updates
        /// APIN_ZeroEncnum_Switch, so the next save compares against the new state.
        /// </summary>
        private void SetZeroEncnum(int ChkValue)
        {
            string szMsg;

            if (ChkValue == 0)      //No zeroes - gotta remove the lead zeroes
            {
                // Casting to integer drops the padding, so '00042' is read as 42 and stored back
                // as '42'. Values of 10000 or more are left alone.
                SSQL = "update purc_info set appo_encnum = cast(appo_encnum as integer) where cast(appo_encnum as integer) between 1 and 9999";
                DataAccess.ExecuteCommand(SSQL, null, 600);

                SSQL = "update genl_trans set gltr_encnum = cast(gltr_encnum as integer) where (cast(gltr_encnum as integer) between 1 and 9999)";
                DataAccess.ExecuteCommand(SSQL, null, 600);

                SSQL = "update req_info set aprq_encnum = cast(aprq_encnum as integer) where (cast(aprq_encnum as integer) between 1 and 9999) and aprq_encnum is not null";
                DataAccess.ExecuteCommand(SSQL, null, 600);

                APIN_ZeroEncnum_Switch = false;
                szMsg = "Leading Zeros Have Been REMOVED From All Encumbrance Numbers Under 10,000 \r\n";
            }
            else
            {                   //Zeroes == 1, so we need to add them in
                // Five zeros are put in front and the last five characters kept, so '42' becomes
                // '0000042' and then '00042'. A value that is already five characters long comes
                // out unchanged.
                SSQL = "update purc_info set appo_encnum = right('00000' + appo_encnum,5) where cast(appo_encnum as integer) between 1 and 9999";
                DataAccess.ExecuteCommand(SSQL, null, 600);

                SSQL = "update genl_trans set gltr_encnum = right('00000' + gltr_encnum,5) where (cast(gltr_encnum as integer) between 1 and 9999)";
                DataAccess.ExecuteCommand(SSQL, null, 600);

                SSQL = "update req_info set aprq_encnum = right('00000' + aprq_encnum, 5) where (cast(aprq_encnum as integer) between 1 and 9999) and aprq_encnum is not null";
                DataAccess.ExecuteCommand(SSQL, null, 600);

                APIN_ZeroEncnum_Switch = true;
                szMsg = "Preceding Zeros have been ADDED to all Encumbrance numbers under 10,000 \r\n";
            }

            SSQL = "update ap_info set apin_zeros_yn = @chk";
            DataAccess.ExecuteCommand(SSQL, new string[] { "@chk", ChkValue.ToString() }, 600);

            // The message tells users to leave any open accounts payable modules for the change to
            // take effect.
            MessageBox.Show(szMsg + " \r\n Any Accounts Payable Modules Currently Open By Any User \r\n Must Be Exited To Make This Change Effective !!");
        }

        /// <summary>
        /// Recomputes the PO and requisition restriction years, and whether their checkboxes are
        /// shown, from the distinct years in acct_trans. The newest of those years is the start
        /// year. If there is only one year, or the selected fiscal year equals the start year, both
        /// restrictions are saved as start+1 and the controls are hidden. Otherwise the stored
        /// restrictions are read back into the checkboxes. With no transactions, only the year
        /// raise and the visibility reset run.
        /// </summary>
        private void SetFYearRestrictions()
        {
            //Set restricted yearcodes POs and Req forms
            //IHPCP-956
            DataTable dtRestricts = new DataTable();
            DataTable dtStartYear = new DataTable();
            DateTime dtn = DateTime.Now;
            int intsysyear = dtn.Year;
            int intstart = 0;
            int intyear = int.Parse(cboFYTab2.Text);
            int intrestrictrequ = 0;
            int intrestrictpo = 0;


            // A selected year earlier than the current calendar year is raised to it and saved to
            // both the setting and SYS_INFO. For example, choosing Y-1 during calendar year Y
            // stores Y.
            if (intsysyear > intyear)
            {
                intyear = intsysyear;
                modSettings.SaveSettingDB("Trends", "Settings", "g_int_SysFiscalYear", intyear.ToString());
                // Save setting
                SSQL = "Update Sys_Info set Sysi_fisyr = " + intyear.ToString();
                DataAccess.ExecuteCommand(SSQL, null, 600);
            }
            // The controls start out visible, and the early-return branches below hide them again.
            chkRestrictPOTab2.Visible = true;
            chkRestrictReqTab2.Visible = true;
            lblRestrictPOTab2.Visible = true;
            lblRestrictReqTab2.Visible = true;

            //get the start year from the transactions table, that is the first year that can not be closed
            SSQL = "SELECT distinct actr_year FROM acct_trans order by actr_year desc";
            dtStartYear = DataAccess.GetDataTable(SSQL, null, 600);
            if (dtStartYear.Rows.Count != 0)
            {
                // The years are sorted in descending order, so row 0 holds the latest year that
                // has transactions.
                intstart = int.Parse(dtStartYear.Rows[0]["actr_year"].ToString());
                // With transactions only in year S, both restrictions become S+1. The boxes are
                // checked, disabled and hidden, and the method returns before ap_info is read.
                if (dtStartYear.Rows.Count == 1) //Disable the close option the year has no transactions
                {
                    intrestrictrequ = intstart + 1;
                    intrestrictpo = intstart + 1;

                    chkRestrictPOTab2.Text = intrestrictpo.ToString();
                    chkRestrictReqTab2.Text = intrestrictrequ.ToString();
                    chkRestrictPOTab2.CheckState = CheckState.Checked;
                    chkRestrictReqTab2.CheckState = CheckState.Checked;
                    chkRestrictPOTab2.Enabled = false;
                    chkRestrictReqTab2.Enabled = false;

                    chkRestrictReqTab2.Visible = false;
                    chkRestrictPOTab2.Visible = false;
                    lblRestrictPOTab2.Visible = false;
                    lblRestrictReqTab2.Visible = false;

                    SSQL = "Update ap_info set apin_req_restrict_fisyr = @year, apin_po_restrict_fisyr = @year";
                    DataAccess.ExecuteCommand(SSQL, new string[] { "@year", Convert.ToString(intstart + 1) }, 600);
                    return;
                }
                // Gives the same stored result, start+1, as the branch above, but the hidden boxes
                // are left unchecked.
                if (intyear == intstart)    //Disable the close option one year back if there is only once transactions
                {
                    intrestrictrequ = intstart + 1;
                    intrestrictpo = intstart + 1;
                    chkRestrictPOTab2.Text = intrestrictpo.ToString();
                    chkRestrictReqTab2.Text = intrestrictrequ.ToString();
                    chkRestrictPOTab2.CheckState = CheckState.Unchecked;
                    chkRestrictReqTab2.CheckState = CheckState.Unchecked;
                    chkRestrictPOTab2.Enabled = false;
                    chkRestrictReqTab2.Enabled = false;

                    chkRestrictReqTab2.Visible = false;
                    chkRestrictPOTab2.Visible = false;
                    lblRestrictPOTab2.Visible = false;
                    lblRestrictReqTab2.Visible = false;

                    SSQL = "Update ap_info set apin_req_restrict_fisyr = @year, apin_po_restrict_fisyr = @year";
                    DataAccess.ExecuteCommand(SSQL, new string[] { "@year", Convert.ToString(intstart + 1) }, 600);
                    return;
                }

                SSQL = "SELECT apin_req_restrict_fisyr, apin_po_restrict_fisyr FROM ap_info";
                dtRestricts = DataAccess.GetDataTable(SSQL, null, 600);
                if (dtRestricts.Rows.Count != 0)
                {
                    DataRow dr = dtRestricts.Rows[0];
                    // These values come from ap_info's first row and are compared with the start
                    // year below. A restriction earlier than the start year leaves its checkbox as
                    // it was.
                    intrestrictrequ = int.Parse(dr["apin_req_restrict_fisyr"].ToString());
                    intrestrictpo = int.Parse(dr["apin_po_restrict_fisyr"].ToString());
                    if (intrestrictpo >= intstart)
                    {
                        chkRestrictPOTab2.Visible = true;
                        chkRestrictPOTab2.Enabled = true;
                        lblRestrictPOTab2.Visible = true;
                        // For example, with start S, a stored S shows checked with text S, while a
                        // stored S+1 shows unchecked with text S. Saving then turns these into S
                        // or S+1 through the state arithmetic in the save branch.
                        if (intrestrictpo == intstart)
                        {
                            chkRestrictPOTab2.CheckState = CheckState.Checked;
                            chkRestrictPOTab2.Text = intrestrictpo.ToString();
                        }
                        else
                        {
                            chkRestrictPOTab2.CheckState = CheckState.Unchecked;
                            chkRestrictPOTab2.Text = intstart.ToString();
                        }
                    }
                    if (intrestrictrequ >= intstart)
                    {
                        chkRestrictReqTab2.Visible = true;
                        chkRestrictReqTab2.Enabled = true;
                        lblRestrictReqTab2.Visible = true;
                        if (intrestrictrequ == intstart)
                        {
                            chkRestrictReqTab2.CheckState = CheckState.Checked;
                            chkRestrictReqTab2.Text = intrestrictrequ.ToString();
                        }
                        else
                        {
                            chkRestrictReqTab2.CheckState = CheckState.Unchecked;
                            chkRestrictReqTab2.Text = intstart.ToString();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Institution id 1 maps to its fixed name and every other id to an empty string. The
        /// result is returned through the ref argument.
        /// </summary>
        private void getEpayVendor(int InstID, ref string InstName)
        {
            if(InstID == 1)
            {
                InstName = "Arvest";
            }
            else
            {
                InstName = "";
            }
        }

        /// <summary>
        /// Turns the district-type radio buttons into a one-letter code. They are tested in order,
        /// so the first checked button wins. The charter code also depends on School_ID. If no
        /// button is checked, the result is an empty string, and that is what gets saved.
        /// </summary>
        private string getDistrictLetter()
        {
            if (rdoDistIndependent.Checked)
                return "I";

            else if (rdoDistDependent.Checked)
                return "C";

            else if (rdoDistCareerTech.Checked)
                return "V";

            else if (rdoDistCharterHE.Checked)
                return "G";

            else if (rdoDistCharter.Checked)
            {
                switch (TrendsGlobals.GlobalVars.School_ID)
                {
                    case "11":	//Charter - County Dist
                        return "Z";
                    case "793":	//District Intra-County
                        return "A";
                    default:
                        return "E"; //IHPCP-831 09/28/18 added
                }
            }

            return "";
        }

        /// <summary>
        /// A code other than "0" needs PO email to be checked. For example, PO and review checked
        /// with convert unchecked gives "4". An indeterminate sub-option fails both the checked and
        /// the unchecked tests, so it falls through to "0".
        /// </summary>
        private string getEmailStatus()
        {
            // 0=None, 1=POs, 2=Conversions, 4=Review, 8=Conversions and Review

            if (((chkEmailPOTab3.CheckState == CheckState.Checked) && (chkEmailReqConvertTab3.CheckState == CheckState.Unchecked)) && (chkEmailReqReviewtab3.CheckState == CheckState.Unchecked))
                return "1";
            else if (((chkEmailPOTab3.CheckState == CheckState.Checked) && (chkEmailReqConvertTab3.CheckState == CheckState.Checked)) && (chkEmailReqReviewtab3.CheckState == CheckState.Unchecked))
                return "2";
            else if (((chkEmailPOTab3.CheckState == CheckState.Checked) && (chkEmailReqReviewtab3.CheckState == CheckState.Checked)) && (chkEmailReqConvertTab3.CheckState == CheckState.Unchecked))
                return "4";
            else if (((chkEmailPOTab3.CheckState == CheckState.Checked) && (chkEmailReqConvertTab3.CheckState == CheckState.Checked)) && (chkEmailReqReviewtab3.CheckState == CheckState.Checked))
                return "8";
            else
                return "0";
        }

        /// <summary>
        /// The combined case is tested first so that the single checks cannot shadow it. Checking
        /// only requisitioners gives "1", only reviewers "2", both "3" and neither "0".
        /// </summary>
        private string getBudgetStatus()
        {
            //0=none, 1=hide Requisitioners, 2=Hide Reviewers, 3=hide both
            if (chkHideBudgReqTab1.CheckState == CheckState.Checked && chkHideBudgReviewTab1.CheckState == CheckState.Checked)
                return "3";
            else
            {
                if (chkHideBudgReqTab1.CheckState == CheckState.Checked)
                    return "1";
                else
                {
                    if (chkHideBudgReviewTab1.CheckState == CheckState.Checked)
                        return "2";
                }
            }

            return "0";
        }
        #endregion Functions
    }
}
