// Out of the build (see TrendsSystemSetup.csproj): these members stood in MainSetupForm.Designer.cs beside the
// form's designer code. They are a second copy of the form's logic, written on a framework of logical
// entities (ISchoolSettingsEntity, Injector, LogicalEntity*, InfoMessageFactory, EventLog, ...) that no
// part of the program declares. The handlers that stand in both are built from the fuller copies in
// MainSetupForm.cs, MainSetupForm.SaveAndFunctions.cs and MainSetupForm.Handlers.cs, whose handler names the designer wires.
using CYBELIO.Trends.Business._02_System_Setup;
using CYBELIO.Trends.Business.Trends.Generic.Help;
using CYBELIO.Trends.Common.Class_Objects;
using CYBELIO.Trends.Common.Enums;
using CYBELIO.Trends.Common.EventArguments;
using CYBELIO.Trends.Common.Helper;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.AR;
using CYBELIO.Trends.Data.AP;
using CYBELIO.Trends.Data.IN;
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1Input;
using Serilog;
using CYBELIO.Trends.WinForms;
using CYBELIO.Trends.Common.Tools;
using CYBELIO.Trends.Common.Managers;
using CYBELIO.Trends.Common.Objects;
using CYBELIO.Trends.Common.Messages;
using CYBELIO.Trends.Business.Trends.Generic.Info_Messages;
using CYBELIO.Trends.Business.Tools;
using CYBELIO.Trends.Common.Generic_Classes;
using CYBELIO.Trends.Common.Messages.Spanish;
using C1.Win.FlexReport;
using System.IO;
using System.Collections.Generic;
using CYBELIO.Trends.Common.Converters;

namespace TrendsSystemSetup.Forms
{
    internal partial class MainSetupForm : Form
    {
        #region MainSetupForm Class Declarations

        /// <summary>
        /// Both entities are resolved from Injector when the form is constructed. The settings
        /// entity carries the editing flags, the logical entity collections and a SchoolRow that
        /// the handlers below read and change. The schools entity supplies the selected ERP and its
        /// own SchoolRow, which the logo handlers use.
        /// </summary>
        private readonly ISchoolSettingsEntity mISchoolSettingsEntity = Injector.Resolve<ISchoolSettingsEntity>();
        private readonly ISchoolsEntity mISchoolsEntity = Injector.Resolve<ISchoolsEntity>();
        private ChangeResponse mDSchool = null;     // Fiscal Year Changed
        private ChangeResponse mDSchoolFY = null;   // Fiscal Years
        /// <summary>
        /// Every Tab 1 CheckStateChanged handler below returns at once while mSetColorNow is false.
        /// </summary>
        private bool mSetColorNow = false;

        #endregion

        /// <summary>
        /// The static constructor runs once per process, before the first MainSetupForm is created,
        /// so each subscription is made only once. It sends EventLog and LogicalEntityManager
        /// events to Serilog's static Log at Debug level and copies the user's image directory path
        /// into ImageConverter.
        /// </summary>
        static MainSetupForm()
        {
            EventLog.Instance.LogRequested += (sender, e) => { Log.Debug("{Type} {Message} {ExtraData}", e.Type, e.Message, e.ExtraData); };
            EventLog.Instance.LogRequestedTransaction += (sender, e) => { Log.Debug("Type: {EventTypeEnum}\nMessage: {EventEnum}\nExtraData:\n{@ExtraData}", e.EventTypeEnum, e.EventEnum, e.ExtraData); };
            LogicalEntityManager.SaveEntityRequested += (sender, e) =>
            {
                Log.Debug("{UserName} saved resource {ResourceName} and event {Event}", UserPrinciple.CurrentUserId, e.ResourceName, e.Action);
            };
            ImageConverter.AutonomyImageDirectorPath = UserPrinciple.AutonomyImageDirectoryPath;
        }

        #region MainSetupForm Startup

        /// <summary>
        /// Init, SetEntitys and Populate_Fields run in that order before cboFYTab2.SelectedValue is
        /// read and cast to int. A null or non-int value there makes the cast throw, and this
        /// handler, unlike SetNow_AfterLoad, has no catch around it.
        /// </summary>
        private void APSetup_Load(object sender, EventArgs e)
        {
            Init();

            SetEntitys();

            Populate_Fields();

            // Sets the color scheme of the form
            mISchoolSettingsEntity.CurrentERP = mISchoolsEntity.SelectedErp;
            mISchoolSettingsEntity.CurrentFiscalYear = (int)cboFYTab2.SelectedValue;
            mISchoolSettingsEntity.SetNowColorScheme(this);
        }

        /// <summary>
        /// Repeats the colour-scheme step of APSetup_Load. Here a failure is reported as an error
        /// message starting "SetNow AfterLoad failed:" and does not escape the method.
        /// </summary>
        private void SetNow_AfterLoad()
        {
            try
            {
                mISchoolSettingsEntity.CurrentERP = mISchoolsEntity.SelectedErp;
                mISchoolSettingsEntity.CurrentFiscalYear = (int)cboFYTab2.SelectedValue;
                mISchoolSettingsEntity.SetNowColorScheme(this);
            }
            catch (Exception ex)
            {
                InfoMessageFactory.InvokeMessageBox(surface: null, Info_Message.Error,
                    "SetNow AfterLoad failed: " + ex.Message, string.Empty);
            }
        }

        /// <summary>
        /// Creates the logical entities for each form field
        /// </summary>
        private void SetEntitys()
        {
            // Each entity is keyed by its control, and TryAdd leaves any entry already stored for
            // that control in place, so calling this again adds nothing new. Only the disk
            // configuration button goes to DiskSignEntity; every other control here goes to
            // SchoolInfoEntity.
            mISchoolSettingsEntity.DiskSignEntity.LogicalEntitys.TryAdd(btnDiskConfigTab2, LogicalEntityButton.Create(btnDiskConfigTab2));

            mISchoolSettingsEntity.SlickTreeEntity.SetUp();

            mISchoolSettingsEntity.SchoolInfoEntity.LogicalEntitys.TryAdd(btnSchoolLogo, LogicalEntityButton.Create(btnSchoolLogo));
            mISchoolSettingsEntity.SchoolInfoEntity.LogicalEntitys.TryAdd(btnSaveLogo, LogicalEntityButton.Create(btnSaveLogo));
            mISchoolSettingsEntity.SchoolInfoEntity.LogicalEntitys.TryAdd(btnBackLogo, LogicalEntityButton.Create(btnBackLogo));

            mISchoolSettingsEntity.SchoolInfoEntity.LogicalEntitys.TryAdd(chkEmailReqConvertTab3, LogicalEntityBasicField.Create(chkEmailReqConvertTab3));
            mISchoolSettingsEntity.SchoolInfoEntity.LogicalEntitys.TryAdd(chkEmailReqReviewtab3, LogicalEntityBasicField.Create(chkEmailReqReviewtab3));

            // The wrapper chosen per control (Button, BasicField, ClearField, ComboBox or
            // RadioButton) is the only difference between the registrations in this method.
            mISchoolSettingsEntity.SchoolInfoEntity.LogicalEntitys.TryAdd(chkEmailPOTab3, LogicalEntityClearField.Create(chkEmailPOTab3));

            // txtSmtpServerTab3 is the only control registered with an extra name, "SmtpServer".
            mISchoolSettingsEntity.SchoolInfoEntity.LogicalEntitys.TryAdd(txtSmtpServerTab3, LogicalEntityBasicField.Create(txtSmtpServerTab3, "SmtpServer"));
            mISchoolSettingsEntity.SchoolInfoEntity.LogicalEntitys.TryAdd(txtEmailSenderTab3, LogicalEntityBasicField.Create(txtEmailSenderTab3));
            mISchoolSettingsEntity.SchoolInfoEntity.LogicalEntitys.TryAdd(txtSmtpFrom, LogicalEntityBasicField.Create(txtSmtpFrom));

            mISchoolSettingsEntity.SchoolInfoEntity.LogicalEntitys.TryAdd(chkExceedBudgTab1, LogicalEntityClearField.Create(chkExceedBudgTab1));
            mISchoolSettingsEntity.SchoolInfoEntity.LogicalEntitys.TryAdd(chkHideBudgReqTab1, LogicalEntityClearField.Create(chkHideBudgReqTab1));
            mISchoolSettingsEntity.SchoolInfoEntity.LogicalEntitys.TryAdd(chkHideIndBudgTab1, LogicalEntityClearField.Create(chkHideIndBudgTab1));
            mISchoolSettingsEntity.SchoolInfoEntity.LogicalEntitys.TryAdd(chkHideBudgReviewTab1, LogicalEntityClearField.Create(chkHideBudgReviewTab1));
            mISchoolSettingsEntity.SchoolInfoEntity.LogicalEntitys.TryAdd(chkAllowEncumExceedBudgTab1, LogicalEntityClearField.Create(chkAllowEncumExceedBudgTab1));
            mISchoolSettingsEntity.SchoolInfoEntity.LogicalEntitys.TryAdd(chkAllowEncumExceedBudgPromptTab1, LogicalEntityClearField.Create(chkAllowEncumExceedBudgPromptTab1));
            mISchoolSettingsEntity.SchoolInfoEntity.LogicalEntitys.TryAdd(chkUseMicrTab1, LogicalEntityClearField.Create(chkUseMicrTab1));
            mISchoolSettingsEntity.SchoolInfoEntity.LogicalEntitys.TryAdd(chkMICRE13BTab1, LogicalEntityClearField.Create(chkMICRE13BTab1));
            mISchoolSettingsEntity.SchoolInfoEntity.LogicalEntitys.TryAdd(chkMFAMandatory, LogicalEntityBasicField.Create(chkMFAMandatory));

            mISchoolSettingsEntity.SchoolInfoEntity.LogicalEntitys.TryAdd(txtNameTab0, LogicalEntityBasicField.Create(txtNameTab0));
            mISchoolSettingsEntity.SchoolInfoEntity.LogicalEntitys.TryAdd(txtAddLine1Tab0, LogicalEntityBasicField.Create(txtAddLine1Tab0));
            mISchoolSettingsEntity.SchoolInfoEntity.LogicalEntitys.TryAdd(txtAddLine2Tab0, LogicalEntityBasicField.Create(txtAddLine2Tab0));
            mISchoolSettingsEntity.SchoolInfoEntity.LogicalEntitys.TryAdd(txtCityTab0, LogicalEntityBasicField.Create(txtCityTab0));
            mISchoolSettingsEntity.SchoolInfoEntity.LogicalEntitys.TryAdd(txtZipTab0, LogicalEntityBasicField.Create(txtZipTab0));
            mISchoolSettingsEntity.SchoolInfoEntity.LogicalEntitys.TryAdd(txtZipExtraTab0, LogicalEntityBasicField.Create(txtZipExtraTab0));
            mISchoolSettingsEntity.SchoolInfoEntity.LogicalEntitys.TryAdd(txtPhoneTab0, LogicalEntityBasicField.Create(txtPhoneTab0));
            mISchoolSettingsEntity.SchoolInfoEntity.LogicalEntitys.TryAdd(txtFaxTab0, LogicalEntityBasicField.Create(txtFaxTab0));
            mISchoolSettingsEntity.SchoolInfoEntity.LogicalEntitys.TryAdd(cboStateTab0, LogicalEntityComboBox.Create(cboStateTab0));
            mISchoolSettingsEntity.SchoolInfoEntity.LogicalEntitys.TryAdd(cboCountyTab0, LogicalEntityComboBox.Create(cboCountyTab0));
            mISchoolSettingsEntity.SchoolInfoEntity.LogicalEntitys.TryAdd(rdoDistIndependent, LogicalEntityRadioButton.Create(rdoDistIndependent));
            mISchoolSettingsEntity.SchoolInfoEntity.LogicalEntitys.TryAdd(rdoDistDependent, LogicalEntityRadioButton.Create(rdoDistDependent));
            mISchoolSettingsEntity.SchoolInfoEntity.LogicalEntitys.TryAdd(rdoDistCareerTech, LogicalEntityRadioButton.Create(rdoDistCareerTech));
            mISchoolSettingsEntity.SchoolInfoEntity.LogicalEntitys.TryAdd(rdoDistCharter, LogicalEntityRadioButton.Create(rdoDistCharter));
            mISchoolSettingsEntity.SchoolInfoEntity.LogicalEntitys.TryAdd(rdoDistCharterHE, LogicalEntityRadioButton.Create(rdoDistCharterHE));
            mISchoolSettingsEntity.SchoolInfoEntity.LogicalEntitys.TryAdd(txtDistNumTab0, LogicalEntityBasicField.Create(txtDistNumTab0));

            mISchoolSettingsEntity.SchoolInfoEntity.LogicalEntitys.TryAdd(txtOTCTab2, LogicalEntityBasicField.Create(txtOTCTab2));
            mISchoolSettingsEntity.SchoolInfoEntity.LogicalEntitys.TryAdd(txtW2NameTab2, LogicalEntityBasicField.Create(txtW2NameTab2));
            mISchoolSettingsEntity.SchoolInfoEntity.LogicalEntitys.TryAdd(txtW2IDTab2, LogicalEntityBasicField.Create(txtW2IDTab2));
            mISchoolSettingsEntity.SchoolInfoEntity.LogicalEntitys.TryAdd(txtW2PhoneTab2, LogicalEntityBasicField.Create(txtW2PhoneTab2));
            mISchoolSettingsEntity.SchoolInfoEntity.LogicalEntitys.TryAdd(txtW2ExtTab2, LogicalEntityBasicField.Create(txtW2ExtTab2));
            mISchoolSettingsEntity.SchoolInfoEntity.LogicalEntitys.TryAdd(txtW2EmailTab2, LogicalEntityBasicField.Create(txtW2EmailTab2));

            mISchoolSettingsEntity.SchoolInfoEntity.LogicalEntitys.TryAdd(rdoSysCheck, LogicalEntityRadioButton.Create(rdoSysCheck));
            mISchoolSettingsEntity.SchoolInfoEntity.LogicalEntitys.TryAdd(rdoSysWarrant, LogicalEntityRadioButton.Create(rdoSysWarrant));

            mISchoolSettingsEntity.SchoolInfoEntity.LogicalEntitys.TryAdd(txtEINTab2, LogicalEntityBasicField.Create(txtEINTab2));
            mISchoolSettingsEntity.SchoolInfoEntity.LogicalEntitys.TryAdd(txtOtherEINTab2, LogicalEntityBasicField.Create(txtOtherEINTab2));
            mISchoolSettingsEntity.SchoolInfoEntity.LogicalEntitys.TryAdd(txtEmplIDTab2, LogicalEntityBasicField.Create(txtEmplIDTab2));
            mISchoolSettingsEntity.SchoolInfoEntity.LogicalEntitys.TryAdd(txtStateIDTab2, LogicalEntityBasicField.Create(txtStateIDTab2));
            mISchoolSettingsEntity.SchoolInfoEntity.LogicalEntitys.TryAdd(txtComputerTab2, LogicalEntityBasicField.Create(txtComputerTab2));

            // The fiscal year combo is registered like the other fields, and APSetup_Load and
            // SetNow_AfterLoad also read its SelectedValue as the current fiscal year.
            mISchoolSettingsEntity.SchoolInfoEntity.LogicalEntitys.TryAdd(cboFYTab2, LogicalEntityComboBox.Create(cboFYTab2));

            mISchoolSettingsEntity.SchoolInfoEntity.LogicalEntitys.TryAdd(btnSignature, LogicalEntityButton.Create(btnSignature));
            mISchoolSettingsEntity.SchoolInfoEntity.LogicalEntitys.TryAdd(btnSaveChanges, LogicalEntityButton.Create(btnSaveChanges));
            mISchoolSettingsEntity.SchoolInfoEntity.LogicalEntitys.TryAdd(btnExit, LogicalEntityButton.Create(btnExit));


            mISchoolSettingsEntity.SchoolInfoEntity.LogicalEntitys.TryAdd(chkUseACHTab1, LogicalEntityBasicField.Create(chkUseACHTab1));
            mISchoolSettingsEntity.SchoolInfoEntity.LogicalEntitys.TryAdd(chkTrxTreasuryTab1, LogicalEntityBasicField.Create(chkTrxTreasuryTab1));
            mISchoolSettingsEntity.SchoolInfoEntity.LogicalEntitys.TryAdd(chkEpayTab1, LogicalEntityBasicField.Create(chkEpayTab1));
            mISchoolSettingsEntity.SchoolInfoEntity.LogicalEntitys.TryAdd(cboEPayInstTab1, LogicalEntityComboBox.Create(cboEPayInstTab1));
            mISchoolSettingsEntity.SchoolInfoEntity.LogicalEntitys.TryAdd(chkSSNMaskTab1, LogicalEntityBasicField.Create(chkSSNMaskTab1));
            mISchoolSettingsEntity.SchoolInfoEntity.LogicalEntitys.TryAdd(chkBudgUseSharedTab1, LogicalEntityBasicField.Create(chkBudgUseSharedTab1));
            mISchoolSettingsEntity.SchoolInfoEntity.LogicalEntitys.TryAdd(chkBudgViewTab1, LogicalEntityBasicField.Create(chkBudgViewTab1));
            mISchoolSettingsEntity.SchoolInfoEntity.LogicalEntitys.TryAdd(chkBudgMoveTab1, LogicalEntityBasicField.Create(chkBudgMoveTab1));
            mISchoolSettingsEntity.SchoolInfoEntity.LogicalEntitys.TryAdd(chkBudgExceedTab1, LogicalEntityBasicField.Create(chkBudgExceedTab1));
            mISchoolSettingsEntity.SchoolInfoEntity.LogicalEntitys.TryAdd(btnShipToTab1, LogicalEntityButton.Create(btnShipToTab1));
            mISchoolSettingsEntity.SchoolInfoEntity.LogicalEntitys.TryAdd(chkTurnOffAPCheckSignatures, LogicalEntityBasicField.Create(chkTurnOffAPCheckSignatures));
            mISchoolSettingsEntity.SchoolInfoEntity.LogicalEntitys.TryAdd(chkUseBlanksTab1, LogicalEntityClearField.Create(chkUseBlanksTab1));
            mISchoolSettingsEntity.SchoolInfoEntity.LogicalEntitys.TryAdd(chkEmailAWSTab3, LogicalEntityClearField.Create(chkEmailAWSTab3));
            mISchoolSettingsEntity.SchoolInfoEntity.LogicalEntitys.TryAdd(chkEmailReviewerOnCreateTab3, LogicalEntityBasicField.Create(chkEmailReviewerOnCreateTab3));
            mISchoolSettingsEntity.SchoolInfoEntity.LogicalEntitys.TryAdd(chkPromptShipping, LogicalEntityBasicField.Create(chkPromptShipping));
            mISchoolSettingsEntity.SchoolInfoEntity.LogicalEntitys.TryAdd(chkUseQuotesTab1, LogicalEntityBasicField.Create(chkUseQuotesTab1));
            mISchoolSettingsEntity.SchoolInfoEntity.LogicalEntitys.TryAdd(txtQuotesThresholdTab1, LogicalEntityBasicField.Create(txtQuotesThresholdTab1));

            mISchoolSettingsEntity.SchoolInfoEntity.LogicalEntitys.TryAdd(chkDontAllowUsersToAddAccounts, LogicalEntityBasicField.Create(chkDontAllowUsersToAddAccounts));
        }

        #endregion

        /// <summary>
        /// Returns true only when the account code check yields an empty string. If the LENGTH
        /// values from APACCNT.GetAccountCodes sum to less than 1, the fixed text "2.0" fails the
        /// check. Otherwise Check_Account_Code_Length decides for the selected fiscal year, and any
        /// non-empty result fails.
        /// </summary>
        private bool Check_On_Fields()
        {
            //Check Account codes length
            string FY = cboFYTab2.SelectedValue.ToString()!;
            // Example: with no account codes the sum is 0, so appendment is "2.0" and the method
            // returns false. The ! after ToString does not guard a null SelectedValue; a null
            // value throws.
            string appendment = APACCNT.GetAccountCodes().Select(s => s.LENGTH).Sum() < 1 ? "2.0" : Check_Account_Code_Length(FY);
            if (!appendment.IsNullOrEmpty())
            {
                return false;
            }
            return true;
        }


        /// <summary>
        /// English and Spanish standard messages
        /// </summary>
        /// <param name="errorExtension"></param>
        private void InfoMessageHandler(string? errorExtension = null)
        {
            try
            {
                Info_Message MeesageReturn = InfoMessageFactory.InvokeMessageBox(
                    surface: null,
                    messageFromInfoMessageAddin: ErroMsgCancelOkMsg.MSG1,
                    messageCallerExtension: errorExtension!);

                // Only Yes saves: UpdateSchoolDetails runs with the CHANGE_SAVED text, and then a
                // message saying a restart is required is shown. Cancel and any other answer leave
                // everything unchanged. Any exception from the dialogs or the save is shown as an
                // error message.
                if (MeesageReturn == Info_Message.YesNoCancel_ReturningYes)
                {
                    mISchoolSettingsEntity.UpdateSchoolDetails(mISchoolsEntity, InfoMessageString.CHANGE_SAVED);
                    Trends_Message Dummy = TrendsMessageFactory.InvokeMessageBox(
                        surface: null,
                        TrendsMessageFactory.create_MSG12_ShowImmediately(
                        ProgramName: GlobalConstants.GLOBAL_FORM_TITLE!, RestartRequired: true),
                        ProgramName: GlobalConstants.GLOBAL_FORM_TITLE!);
                }
                else if (MeesageReturn == Info_Message.YesNoCancel_ReturningCancel)
                {
                    // Do nothing
                }
            }
            catch (Exception ex)
            {
                InfoMessageFactory.InvokeMessageBox(surface: null, Info_Message.Error,
                    ex.Message, string.Empty!);
            }
        }



        /// <summary>
        /// Closes the form (Leave the Form)
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Opens the editable fields to modify all school settings
        /// </summary>
        private void btnSaveChanges_Click(object sender, EventArgs e)
        {
            // IsLogoTab is set before SetForEditing is called. This handler and
            // btnSchoolLogo_Click differ only in that flag, except that this one also moves the
            // logo coordinate fields off screen afterwards.
            mISchoolSettingsEntity.IsLogoTab = false;
            mISchoolSettingsEntity.SetForEditing(this, save: false);
            MoveLogoCoordsOffScreen();
        }

        /// <summary>
        /// Opens the logo coordinate selection fields
        /// </summary>
        private void btnSchoolLogo_Click(object sender, EventArgs e)
        {
            mISchoolSettingsEntity.IsLogoTab = true;
            mISchoolSettingsEntity.SetForEditing(this, save: false);
        }

        /// <summary>
        /// Opens the signatures tool for setting primary signatures
        /// </summary>
        private void btnSignatures_Click(object sender, EventArgs e)
        {
            // The signatures form is modal, so this handler resumes only after that form closes.
            var dummy = new SignatureApassForm(mISchoolsEntity);
            dummy.ShowDialog();
        }

        /// <summary>
        /// Secures the currently selected logo coordinates
        /// </summary>
        private void btnSaveLogo_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Changes the Screen to Nonlogo Tab
        /// </summary>
        private void btnBackLogo_Click(object sender, EventArgs e)
        {
            // The logo flag is cleared before SetToForLogoTab switches the view, and LogoParser
            // runs last.
            mISchoolSettingsEntity.IsLogoTab = false;
            mISchoolSettingsEntity.SetToForLogoTab(this);
            mISchoolSettingsEntity.LogoParser();
        }

        private void btnAddLogo_Click(object sender, EventArgs e)
        {
            // The coordinate fields are moved off screen first, so they stay hidden even when the
            // handler returns early below.
            MoveLogoCoordsOffScreen();

            var FDialog = new OpenFileDialog
            {
                Title = "Select School Logo .BMP File Location",
                InitialDirectory = @"\",
                DefaultExt = "bmp",
                CheckFileExists = true,
                CheckPathExists = true,
                FileName = null,
            };

            FDialog.Filter = "Bitmap Files (*.bmp)|*.bmp|All Files (*.*)|*.*";

            // Any USELOGO value other than 1 logs an error and returns before the dialog opens.
            // Convert.ToInt32 turns a null object into 0, which also ends the handler here.
            if (Convert.ToInt32(mISchoolsEntity.SchoolRow.Read_SchoolRow.USELOGO) != 1)
            {
                Log.Error("{Action} Error {Error} in {Caller}", "AddingSchoolLogoApp", "Failed because Logo is NOT enabled with Payable-Admin Setugp (Tab 'School Information')", "APSetup -> btnAddLogo_Click");
                return;
            }

            DialogResult Response = FDialog.ShowDialog();

            // Cancelling the dialog leaves LOGO and the school data unchanged.
            if (Response != DialogResult.OK)
                return;

            // Save User Data
            mISchoolsEntity.SchoolRow.Read_SchoolRow.LOGO = WIAControl1.ImageFile(FDialog.FileName);

            // The order matters: the new image goes into the schools entity's row first, then
            // UpdateSchoolData refreshes Read_SchoolData, and only then is fraLogoCoords rebound
            // and refilled from that data.
            mISchoolSettingsEntity.Read_SchoolData = mISchoolSettingsEntity.UpdateSchoolData();

            mISchoolSettingsEntity.SchoolInfoEntity.AssignFieldForms(fraLogoCoords);
            mISchoolSettingsEntity.SchoolInfoEntity.FillFields();

            // Setup Back Button
            mISchoolSettingsEntity.SchoolInfoEntity.LogicalEntitys.TryRemove(btnBackLogo, out _);
            // Removing before adding replaces the back button's entity with a fresh one, because
            // TryAdd alone would keep the existing entry.
            mISchoolSettingsEntity.SchoolInfoEntity.LogicalEntitys.TryAdd(btnBackLogo, LogicalEntityButton.Create(btnBackLogo));

            // Setting Messagebar
            Trends_Message ProductionMessage = TrendsMessageFactory.InvokeMessageBox(
                surface: null,
                Trends_Message.Warning,
                "Please Rebuild all PDFs in orders folder", string.Empty);
        }

        /// <summary>
        /// Removes the currently displayed logo
        /// </summary>
        private void btnRemoveLogo_Click(object sender, EventArgs e)
        {
            Log.Error("{Action} Error {Error} in {Caller}", "RemovingSchoolLogoApp", "Failed because Logo is NOT enabled with Payable-Admin Setugp (Tab 'School Information')", "APSetup -> btnRemoveLogo_Click");
            // Passing null to ImageFile stores whatever that call returns for no file. The data
            // refresh and the frame refill then run in the same order as in btnAddLogo_Click, with
            // no USELOGO check.
            mISchoolsEntity.SchoolRow.Read_SchoolRow.LOGO = WIAControl1.ImageFile(null);
            mISchoolSettingsEntity.Read_SchoolData = mISchoolSettingsEntity.UpdateSchoolData();

            MoveLogoCoordsOffScreen();
            mISchoolSettingsEntity.SchoolInfoEntity.AssignFieldForms(fraLogoCoords);
            mISchoolSettingsEntity.SchoolInfoEntity.FillFields();
        }

        #region Tab 3

        private void chkEmailAWSTab3_CheckedChanged(object sender, EventArgs e)
        {
            // Outside editing, ticking the AWS e-mail box does not switch the e-mail fields.
            if (mISchoolSettingsEntity.IsEditing)
                EmailOn(chkEmailAWSTab3.Checked);
        }

        private void chkEmailPOTab3_CheckedChanged(object sender, EventArgs e)
        {

        }
        #endregion

        #region Tab 1

        /// <summary>
        /// ACH   -   Automated Clearing House
        /// </summary>
        private void chkUseACH_CheckStateChanged(object sender, EventArgs e)
        {
            // The ACH handler does nothing unless mSetColorNow is true, and it stops when
            // ACH_ACHSPLIT_Check returns true.
            if (!mSetColorNow)
                return;

            // A safety net in the case of school fitting criteria and no record
            if (ACH_ACHSPLIT_Check())
                return;

            // USEACH is set to match the box before ACHField_On or ACHField_Off shows or hides the
            // ACH fields.
            if (chkUseACHTab1.Checked)
            {
                mISchoolSettingsEntity.SchoolRow.Read_SchoolRow.USEACH = true;
                if ((mISchoolSettingsEntity.SchoolRow.Read_SchoolRow.USEACH is not null) && !(bool)mISchoolSettingsEntity.SchoolRow.Read_SchoolRow.USEACH)
                    User_Notifier3();
                ACHField_On();
            }
            else
            {
                mISchoolSettingsEntity.SchoolRow.Read_SchoolRow.USEACH = false;
                if ((mISchoolSettingsEntity.SchoolRow.Read_SchoolRow.USEACH is not null) && (bool)mISchoolSettingsEntity.SchoolRow.Read_SchoolRow.USEACH)
                    User_Notifier3();
                ACHField_Off();
            }
        }

        /// <summary>
        /// Checks to see if the MICR Font is present
        /// </summary>
        private void chkUseMicr_CheckStateChanged(object sender, EventArgs e)
        {
            if (!mSetColorNow)
                return;

            // The font check runs only when MICR is turned on, and MicrFileNotFound runs when the
            // font is not found. Turning MICR off does nothing here.
            if (chkUseMicrTab1.Checked)
            {
                if (!MicrFontFunctions.CheckForMicrFont())
                    MicrFileNotFound();
            }
        }

        private void btnBillTo_Click(object sender, EventArgs e)
        {
            // Both address buttons open their help form modally with the schools entity and wait
            // until it closes.
            var BillToHelpForm = new OtherInfoMsg09_BillToForm(mISchoolsEntity);
            BillToHelpForm.ShowDialog();
        }

        private void btnShipToTab1_Click(object sender, EventArgs e)
        {
            var ShipToHelpForm = new OtherInfoMsg08_ShipToForm(mISchoolsEntity);
            ShipToHelpForm.ShowDialog();
        }

        private void chkEpay_CheckStateChanged(object sender, EventArgs e)
        {
            if (!mSetColorNow)
                return;

            // EPAY_ENABLED follows the box, and the e-pay frame and the institution combo are
            // visible and enabled only while the box is checked.
            if (chkEpayTab1.Checked)
            {
                mISchoolSettingsEntity.SchoolRow.Read_SchoolRow.EPAY_ENABLED = true;
                if (mISchoolSettingsEntity.SchoolRow.Read_SchoolRow.EPAY_ENABLED is not null && !(bool)mISchoolSettingsEntity.SchoolRow.Read_SchoolRow.EPAY_ENABLED)
                    User_Notifier4();
                fraEPayTab1.Visible = true;
                cboEPayInstTab1.Enabled = true;
            }
            else
            {
                mISchoolSettingsEntity.SchoolRow.Read_SchoolRow.EPAY_ENABLED = false;
                if (mISchoolSettingsEntity.SchoolRow.Read_SchoolRow.EPAY_ENABLED is not null && (bool)mISchoolSettingsEntity.SchoolRow.Read_SchoolRow.EPAY_ENABLED)
                    User_Notifier4();
                fraEPayTab1.Visible = false;
                cboEPayInstTab1.Enabled = false;
            }
        }

        private void chkBudgUseShared_CheckStateChanged(object sender, EventArgs e)
        {
            if (!mSetColorNow)
                return;

            // BUDG_FUND_ACTIVE follows the box, and the shared budget section is shown or hidden
            // to match.
            if (chkBudgUseSharedTab1.Checked)
            {
                mISchoolSettingsEntity.SchoolRow.Read_SchoolRow.BUDG_FUND_ACTIVE = true;
                if (mISchoolSettingsEntity.SchoolRow.Read_SchoolRow.BUDG_FUND_ACTIVE is not null && !(bool)mISchoolSettingsEntity.SchoolRow.Read_SchoolRow.BUDG_FUND_ACTIVE)
                    User_Notifier5();
                Shared_Budget_Show();
            }
            else
            {
                mISchoolSettingsEntity.SchoolRow.Read_SchoolRow.BUDG_FUND_ACTIVE = false;
                if ((mISchoolSettingsEntity.SchoolRow.Read_SchoolRow.BUDG_FUND_ACTIVE.IsNull()) is false && (bool)mISchoolSettingsEntity.SchoolRow.Read_SchoolRow.BUDG_FUND_ACTIVE)
                    User_Notifier5();
                Shared_Budget_Hide();
            }
        }

        private void chkExceedBudg_CheckStateChanged(object sender, EventArgs e)
        {
            if (!mSetColorNow)
                return;

            // The two encumbrance options can be changed only while exceeding the budget is
            // allowed; unchecking disables both, but their checked state is left as it was.
            if (chkExceedBudgTab1.Checked)
            {
                chkAllowEncumExceedBudgTab1.Enabled = true;
                chkAllowEncumExceedBudgPromptTab1.Enabled = true;
            }
            else
            {
                chkAllowEncumExceedBudgTab1.Enabled = false;
                chkAllowEncumExceedBudgPromptTab1.Enabled = false;
            }
        }

        private void chkHideBudgReq_CheckStateChanged(object sender, EventArgs e)
        {
            if (!mSetColorNow)
                return;

            // Hiding the budget on requisitions disables the review option, and unchecking enables
            // it again.
            if (chkHideBudgReqTab1.Checked)
            {
                chkHideBudgReviewTab1.Enabled = false;
            }
            else
            {
                chkHideBudgReviewTab1.Enabled = true;
            }
        }

        #endregion

        private void cboFYTab2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A fiscal year change starts only while editing and only when Check_On_Fields passes.
            // Selecting a year outside editing changes nothing here.
            if (!mISchoolSettingsEntity.IsEditing)
                return;
            if (Check_On_Fields())
                FY_Change_Started();
        }

    }
}
