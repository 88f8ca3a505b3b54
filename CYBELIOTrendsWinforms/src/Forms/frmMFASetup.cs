/*
 * Shows a three-page multi-factor setup dialog for the signed-in user, offering either SMS code
 * verification or an authenticator-app secret shown as text and a QR image. The user record is
 * loaded into User by RefreshCurrentUser, and SetView reads its PASS_MFA_Active and
 * PASS_MFA_Method fields to pick a page and set captions and enabled states. The button handlers
 * change User, save it through UsersBLL.UpdateUser, reload it, and call SetView again so the page
 * matches what was stored. Captions written by SetView also act as state, since the turn-off
 * handlers branch on them. The account whose GlobalVars.UserID is 32 is blocked from saving.
 */
using CYBELIO.Trends.Business;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.TrendsGlobals;
using CYBELIO.Winforms;
using CYBELIO.Utils.Encryption;
using CommonFormRoutines = CYBELIO.Trends.Winforms.Classes.TotpRoutines;
using Serilog;
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using static CYBELIO.Trends.Data.TrendsGlobals.GlobalVars;

namespace CYBELIO.Trends.Winforms.Forms
{
    public partial class frmMFASetup : Form
    {
        /// <summary>
        /// Takes its logger and data access from the business-logic object, so every UsersBLL built
        /// here shares them; setTheme runs once now and again whenever GlobalVars raises
        /// ThemeChanged.
        /// </summary>
        public frmMFASetup(IBusinessLogic businessLogic)
        {
            BusinessLogic = businessLogic;
            Logger = businessLogic.Logger;
            DataAccess = businessLogic.DataAccess;
            InitializeComponent();
            TopMost = true;
            GlobalVars.ThemeChanged += setTheme;
            setTheme();
        }

        private IBusinessLogic BusinessLogic { get; }
        private IDataAccess DataAccess { get; }
        private ILogger Logger { get; }
        /// <summary>
        /// Loaded by RefreshCurrentUser and read by SetView; the handlers change its MFA fields in
        /// place before saving, so it must be loaded before any view or button code runs.
        /// </summary>
        private UsersModel User { get; set; }
        /// <summary>
        /// Code returned by SendVerificationCode; empty means no code has been sent yet, and
        /// SetView(1) clears it so that an older code cannot verify after the page is reset.
        /// </summary>
        private string TextVerificationCode = "";

        private void frmMFASetup_Load(object sender, EventArgs e)
        {
            // The handlers are attached here, after InitializeComponent, so the designer text
            // setup does not trigger the phone formatting.
            txtPhone.TextChanged += (PhoneTextChanged);
            txtPhone.KeyPress += (IntKeyPress);
            // Must run before SetView(-1), because every SetView branch dereferences User.
            RefreshCurrentUser();//also loads current settings details.
            SetView(-1); //initial settup based on current user settings.
        }

        private void RefreshCurrentUser()
        {
            try
            {
                // If FillUser throws, User keeps its previous value, which is null on the first
                // load; SetView then fails and its catch shows the error.
                using (UsersBLL uBLL = new UsersBLL(Logger, DataAccess))
                {
                    User = uBLL.FillUser(GlobalVars.UserID);
                }
            }
            catch(Exception ex)
            {
                Logger.Here().Error(ex.Message);
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Sets view of current tab.
        /// </summary>
        /// <param name="View">-1  Current, 0 is none, 1, text verification active, 3 app verification active</param>
        private void SetView(int View)
        {
            try
            {
#pragma warning disable IDE0010 // Add missing cases
                // View 2 has no case, so it and any other unlisted value fall to default and
                // change nothing; case 4 switches to the first page without touching the setup
                // buttons.
                switch (View)
#pragma warning restore IDE0010 // Add missing cases
                {
                    case -1:
                        // An inactive record or an unknown method both go to the choice page; for
                        // example, Active 1 with Method 0 still lands on view 4.
                        if (User.PASS_MFA_Active == 0 || (User.PASS_MFA_Method != 1 && User.PASS_MFA_Method != 3))
                        {
                            SetView(4);
                        }
                        else if (User.PASS_MFA_Method == 1)
                        {
                            SetView(1);
                        }
                        else if (User.PASS_MFA_Method == 3)
                        {
                            SetView(3);
                        }
                        break;
                    case 0:
                        tabsMFA.SelectedTab = tpNoneSet;
                        // Only the method already on record stays selectable, so a user with app
                        // verification (3) cannot start phone setup from this page, and the
                        // reverse holds for method 1.
                        switch (User.PASS_MFA_Method)
                        {
                            case 1:
                                btnTOTPSetup.Enabled = false;
                                btnSetupPhone.Enabled = true;
                                break;
                            case 3:
                                btnTOTPSetup.Enabled = true;
                                btnSetupPhone.Enabled = false;
                                break;
                            default:
                                btnTOTPSetup.Enabled = true;
                                btnSetupPhone.Enabled = true;
                                break;
                        }
                        break;
                    case 1:
                        tabsMFA.SelectedTab = tpPhoneAuth;
                        TextVerificationCode = "";
                        // When active, the number cannot be edited or resent and "Verify and Save"
                        // is disabled, which leaves turning the method off as the only change
                        // possible.
                        if (User.PASS_MFA_Active == 1)
                        {
                            btnTestPhone.Enabled = false;
                            txtPhone.Enabled = false;
                            btnSendCode.Enabled = false;
                            txtPhone.Text = User.PASS_MFA_Phone;
                            btnTestPhone.Text = "Test Phone";
                            lblTxtStatusHolder.Text = "Active";
                            txtVerify.Text = "";
                            btnTurnOffPhone.Text = "Turn Off Text Verification";
                        }
                        else
                        {
                            btnTestPhone.Enabled = true;
                            txtPhone.Enabled = true;
                            btnSendCode.Enabled = true;
                            txtPhone.Text = User.PASS_MFA_Phone;
                            btnTestPhone.Text = "Verify and Save";
                            lblTxtStatusHolder.Text = "Not Active";
                            txtVerify.Text = "";
                            btnTurnOffPhone.Text = "Reset Fields";
                        }
                        // Runs after the active/inactive branch, so these disabled states override
                        // whatever that branch set.
                        if(GlobalVars.UserID == 32) //stops admin from setting own MFAs for demo Access
                        {
                            txtPhone.Enabled = false;
                            txtVerify.Enabled = false;
                            btnSendCode.Enabled = false;
                            btnTestPhone.Enabled = false;
                        }
                        break;
                    case 3:
                        // Layout stays suspended only until the captions are set; ResumeLayout and
                        // DoEvents let the page paint before the QR image is built.
                        SuspendLayout(); //add suspended layout to avoid flicker while pictures etc load.
                        tabsMFA.SelectedTab = tpTOTP;
                        if (User.PASS_MFA_Active == 1)
                        {
                            
                            btnCheckTOTP.Text = "Test Code";
                            lblAppStatusHolder.Text = "Active";
                            txtCodeTOTP.Text = "";
                            btnTurnOffApp.Text = "Turn Off App Verification";
                            ResumeLayout();//resume layout for active controls
                            Application.DoEvents(); //allow Gui to refresh.
                            // The active branch reuses the stored, decrypted secret so the same QR
                            // can be rescanned; nothing new is generated.
                            txtSecret.Text = User.PASS_MFA_Secret_Decrypted; //fetch current secret from user and decrypt.
                            pbQR.Image = CommonFormRoutines.GenerateTOTPQRCode(User.PASS_MFA_Secret_Decrypted, Properties.Resources.logo_ess);
                        }
                        else
                        {
                            btnCheckTOTP.Text = "Verify and Save";
                            lblAppStatusHolder.Text = "Not Active";
                            txtCodeTOTP.Text = "";
                            btnTurnOffApp.Text = "Reset Fields";
                            ResumeLayout(); //resume layout for suspended controls
                            Application.DoEvents(); //allow Gui to refresh.
                            // Every inactive visit, including "Reset Fields", builds a new secret,
                            // so a QR scanned earlier stops matching and its codes will fail
                            // verification.
                            txtSecret.Text = CommonFormRoutines.GenerateTOTPSecret(160);//generated new key
                            pbQR.Image = CommonFormRoutines.GenerateTOTPQRCode(txtSecret.Text, Properties.Resources.logo_ess);
                        }
                        // Applied after either branch and overwrites the secret text, caption and
                        // QR, so this account never sees the real stored secret.
                        if (GlobalVars.UserID == 32) //does a demo for CYBELIO Account test.
                        {
                            btnCheckTOTP.Text = "Test Code";
                            lblAppStatusHolder.Text = "Active";
                            txtCodeTOTP.Text = "";
                            btnTurnOffApp.Text = "Turn Off App Verification";
                            btnTurnOffApp.Enabled = false;
                            pbQR.Enabled = false;
                            txtSecret.Text = "Not Real Code";
                            lblSecret.Text = "Account Secret(Not Real):";
                            pbQR.Image = CommonFormRoutines.GenerateTOTPQRCode(txtSecret.Text, Properties.Resources.logo_ess);
                        }
                        break;
                    case 4:
                        tabsMFA.SelectedTab = tpNoneSet;
                        break;
                    default:
                        break;
                }
            }
            catch(Exception ex)
            {
                Logger.Here().Error(ex.Message);
                MessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// Theme errors are only logged, with no message box, because this runs from the
        /// constructor and from the global ThemeChanged event.
        /// </summary>
        private void setTheme()
        {
            try
            {
                c1ThemeController1.Theme = GlobalVars.ThemeName;
            }
            catch(Exception ex)
            {
                Logger.Here().Error(ex.Message);
                
            }
        }

        private void btnSendCode_Click(object sender, EventArgs e)
        {
            // After spaces are removed, a full formatted number such as "(555) 123-4567" is 13
            // characters, so any shorter non-empty entry is refused.
            if(txtPhone.Text.Replace(" ","").Length < 13 && txtPhone.Text.Replace(" ","").ToString() != "")
            {
                MessageBox.Show("Invalid phone number, please try again.", "MFA Setup");
                return;
            }
            // Strips dashes, underscores and parentheses but not the space, so "(555) 123-4567" is
            // sent as "555 1234567"; the input is locked afterwards so the number cannot change
            // after the code is sent.
            TextVerificationCode = CommonFormRoutines.SendVerificationCode(txtPhone.Text.Replace("-", "").Replace("_", "").Replace("(", "").Replace(")", ""));
            txtPhone.Enabled = false;
            btnSendCode.Enabled = false;
            MessageBox.Show("Message Sent!", "MFA Setup");
        }

        private void btnTestPhone_Click(object sender, EventArgs e)
        {
            if (GlobalVars.UserID == 32) //this stops the admin from setting mfas.
            {
                MessageBox.Show("You are logged in as an CYBELIO Administrator, you cannot set your own MFA settings. This action has been cancelled.", "MFA Setup");
                return;
            }
            // Exact string match against the code sent earlier; without a prior send, the empty
            // field means any entry is refused.
            if(!string.IsNullOrEmpty(TextVerificationCode) && TextVerificationCode == txtVerify.Text)
            {
                try
                {
                    using (UsersBLL uBLL = new UsersBLL(Logger, DataAccess))
                    {
                        // Stores the number with the same stripping as the send step, so the saved
                        // value matches the one the code went to.
                        User.PASS_MFA_Phone = txtPhone.Text.Replace("-", "").Replace("_", "").Replace("(", "").Replace(")", "");
                        User.PASS_MFA_Method = 1;
                        User.PASS_MFA_Active = 1;
                        User.PASS_MFA_Date = DateTime.Now;
                        uBLL.UpdateUser(User);
                        // Reloads inside the using block so that SetView(1) reads the saved record
                        // and shows the active layout.
                        RefreshCurrentUser();
                    }
                    MessageBox.Show("Verification accepted, your text verification method is now active.", "MFA Setup");
                    SetView(1);
                }
                catch (Exception ex)
                {
                    Logger.Here().Error(ex.Message);
                    MessageBox.Show("Something went wrong saving your Multi Factor Authentication Settings: \r\n" + ex.Message, "MFA Setup");
                }
            }
            else
            {
                MessageBox.Show("Code entered is invalid.", "MFA Setup");
            }
        }

        private void btnTurnOffPhone_Click(object sender, EventArgs e)
        {
            if (GlobalVars.UserID == 32) //this stops the admin from setting mfas.
            {
                MessageBox.Show("You are logged in as an CYBELIO Administrator, you cannot set your own MFA settings. This action has been cancelled.", "MFA Setup");
                return;
            }
            // Branches on the caption SetView gave the button, so that caption text and these
            // literals must stay identical or the reset branch always runs.
            if (btnTurnOffPhone.Text == "Turn Off Text Verification")
            {
                try
                {
                    if (MessageBox.Show("Are you sure you want to turn off text verifications?", "MFA Setup", MessageBoxButtons.YesNo) == DialogResult.No)
                        return;
                    using (UsersBLL uBLL = new UsersBLL(Logger, DataAccess))
                    {
                        User.PASS_MFA_Phone = "";
                        User.PASS_MFA_Method = 0;
                        User.PASS_MFA_Active = 0;
                        // The date is reset to a fixed literal rather than cleared, and the method
                        // drops to 0, so SetView(1) then shows the inactive layout.
                        User.PASS_MFA_Date = DateTime.Parse("1900-01-01 00:00:00.000");
                        uBLL.UpdateUser(User);
                        RefreshCurrentUser();
                        SetView(1);
                    }
                }
                catch (Exception ex)
                {
                    Logger.Here().Error(ex.Message); 
                    MessageBox.Show(ex.Message);
                }
            }
            else //reset fields

            {
                SetView(1);
            }
        }

        /// <summary>
        /// Calls the SetView to go back to first tab.
        /// </summary>
        private void btnBackTab1_Click(object sender, EventArgs e)
        {
            SetView(0);
        }

        ///Tests or Saves the Code for Authenticator Stuff. .
        private void btnCheckTOTP_Click(object sender, EventArgs e)
        {
            if (GlobalVars.UserID == 32) //this stops the admin from setting mfas.
            {
                MessageBox.Show("You are logged in as an CYBELIO Administrator, you cannot set your own MFA settings. This action has been cancelled.", "MFA Setup");
                return;
            }
            // Checks the code against the secret currently shown, so in the active state this also
            // re-tests the stored secret; the third argument is passed through unchanged.
            if (CommonFormRoutines.VerifyTOTP(txtSecret.Text, txtCodeTOTP.Text, 10))
            {
                try
                {
                    using (UsersBLL uBLL = new UsersBLL(Logger, DataAccess))
                    {
                        // Only the encrypted form is saved, keyed by GlobalVars.ADPCGUID; SetView
                        // later reads it back through PASS_MFA_Secret_Decrypted.
                        User.PASS_MFA_Secret = TrendsEncryption.Encrypt(txtSecret.Text, GlobalVars.ADPCGUID);
                        User.PASS_MFA_Method = 3;
                        User.PASS_MFA_Active = 1;
                        User.PASS_MFA_Date = DateTime.Now;
                        uBLL.UpdateUser(User);
                        RefreshCurrentUser();
                    }
                    MessageBox.Show("Verification accepted, your App verification method is now active.", "MFA Setup");
                    // Once the reload shows the record as active, SetView(3) shows the saved
                    // secret again instead of generating a new one.
                    SetView(3);
                }
                catch (Exception ex)
                {
                    Logger.Here().Error(ex.Message);
                    MessageBox.Show("Something went wrong saving your Multi Factor Authentication Settings: \r\n" + ex.Message, "MFA Setup");
                }
            }
            else
            {
                MessageBox.Show("Code entered is invalid.", "MFA Setup");
            }
        }

        /// <summary>
        /// Calls SetView() to go back to first tab.
        /// </summary>
        private void btnBackTab3_Click(object sender, EventArgs e)
        {
            SetView(0);
        }

        private void btnTurnOffApp_Click(object sender, EventArgs e)
        {
            if (GlobalVars.UserID == 32) //this stops the admin from setting mfas.
            {
                MessageBox.Show("You are logged in as an CYBELIO Administrator, you cannot set your own MFA settings. This action has been cancelled.", "MFA Setup");
                return;
            }
            // Follows the same caption-driven branching as the phone turn-off handler, so the
            // caption literal set in SetView must match this one.
            if (btnTurnOffApp.Text == "Turn Off App Verification")
            {
                try
                {
                    if (MessageBox.Show("Are you sure you want to turn off App verification?", "MFA Setup", MessageBoxButtons.YesNo) == DialogResult.No)
                        return;
                    using (UsersBLL uBLL = new UsersBLL(Logger, DataAccess))
                    {
                        // Clearing the secret and setting the method to 0 makes the next
                        // SetView(3) take the inactive branch and generate a new secret.
                        User.PASS_MFA_Secret = "";
                        User.PASS_MFA_Method = 0;
                        User.PASS_MFA_Active = 0;
                        User.PASS_MFA_Date = DateTime.Parse("1900-01-01 00:00:00.000");
                        uBLL.UpdateUser(User);
                        RefreshCurrentUser();
                        SetView(3);
                    }
                }
                catch (Exception ex)
                {
                    Logger.Here().Error(ex.Message);
                    MessageBox.Show(ex.Message);
                }
            }
            else //reset fields
            {
                SetView(3);
            }
        }

        private void btnTOTPSetup_Click(object sender, EventArgs e)
        {
            SetView(3);
        }

        private void btnSetupPhone_Click(object sender, EventArgs e)
        {
            SetView(1);
        }

        /// <summary>
        /// Control characters such as backspace are let through; pasted text skips this handler,
        /// and PhoneTextChanged strips non-digits from it.
        /// </summary>
        private void IntKeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;

            }
        }

        private void PhoneTextChanged(object sender, EventArgs e)
        {
            var txtBox = (TextBox)sender;
            try
            {
                var number = Regex.Replace(txtBox.Text, "[^0-9]+", "");
                // The handler detaches itself before writing Text, or each write would fire it
                // again; the finally block reattaches it even if formatting throws.
                txtBox.TextChanged -= (PhoneTextChanged);
                txtBox.Text = number;
                // Formats by digit count: seven digits "5551234" become "(555) 123-4"; lengths 2,
                // 3 and over 10 stay as bare digits.
                switch (txtBox.Text.Length)
                {
                    case 1:
                        txtBox.Text = '(' + txtBox.Text;
                        break;
                    case 4:
                        txtBox.Text = '(' + txtBox.Text.Substring(0, 3) + ") " + txtBox.Text.Substring(3, 1);
                        break;
                    case 5:
                        txtBox.Text = '(' + txtBox.Text.Substring(0, 3) + ") " + txtBox.Text.Substring(3, 2);
                        break;
                    case 6:
                        txtBox.Text = '(' + txtBox.Text.Substring(0, 3) + ") " + txtBox.Text.Substring(3, 3);
                        break;
                    case 7:
                        txtBox.Text = '(' + txtBox.Text.Substring(0, 3) + ") " + txtBox.Text.Substring(3, 3) + '-' + txtBox.Text.Substring(6, 1);
                        break;
                    case 8:
                        txtBox.Text = '(' + txtBox.Text.Substring(0, 3) + ") " + txtBox.Text.Substring(3, 3) + '-' + txtBox.Text.Substring(6, 2);
                        break;
                    case 9:
                        txtBox.Text = '(' + txtBox.Text.Substring(0, 3) + ") " + txtBox.Text.Substring(3, 3) + '-' + txtBox.Text.Substring(6, 3);
                        break;
                    case 10:
                        txtBox.Text = '(' + txtBox.Text.Substring(0, 3) + ") " + txtBox.Text.Substring(3, 3) + '-' + txtBox.Text.Substring(6, 4);
                        break;
                    default:
                        break;
                }
                // Replacing Text moves the caret, so it is put at the end to let typing continue
                // in order.
                txtBox.SelectionStart = txtBox.Text.Length;
            }
            catch (Exception) { }
            finally
            {
                txtBox.TextChanged += (PhoneTextChanged);
            }
        }
    }
}
