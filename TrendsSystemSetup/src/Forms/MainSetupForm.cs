/*
 * Loads the system and district settings from the database into a tabbed settings form and then
 * makes every control read-only. The constructor takes its data services from the injected
 * business logic, reads the user group and user ids from stored settings, and calls the settings,
 * year and user loaders. The Load handler first writes a fallback sender email address in
 * Sys_Info. It then records the designer size for resizing and calls LoadControls, which copies
 * the SystemSettings, AP info and payroll info values into the controls. SSQL is reused for each
 * SQL statement the form sends, so it holds the last one sent.
 */
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Winforms;
using Serilog;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using C1.Win.C1Input;
using CYBELIO.Trends.Common;
using TrendsGlobals = CYBELIO.Trends.Data.TrendsGlobals;
using C1.Win.FlexReport;

namespace TrendsSystemSetup.Forms
{
    internal partial class MainSetupForm : Form
    {
        /// <summary>
        /// The constructor needs a non-null businessLogic, because Logger and DataAccess are read
        /// from it before any loader runs. The dependencies are assigned first so that
        /// GetSystemSettings, FillYearCombo and FillUser run after they are set.
        /// </summary>
        public MainSetupForm(IBusinessLogic businessLogic)
        {
            InitializeComponent();

            BusinessLogic = businessLogic;
            Logger = businessLogic.Logger;
            DataAccess = businessLogic.DataAccess;
            // Each id is read with a default of "0", so a missing setting becomes 0. A stored
            // value that is not a whole number makes Convert.ToInt32 throw, and the form is not
            // created.
            GroupScreenId = Convert.ToInt32(modSettings.GetSettingDB("Trends", "Settings", "g_int_UserGrpID", "0"));
            PassId = Convert.ToInt32(modSettings.GetSettingDB("Trends", "Settings", "g_int_UserID", "0"));
            // These loaders run in the constructor, before Load, and LoadControls calls
            // GetSystemSettings again when the form loads.
            GetSystemSettings();
            FillYearCombo();
            FillUser();
            TopMost = false;

            // The form subscribes to theme changes and also calls setTheme once at once, so the
            // current theme is applied before any change event is raised.
            TrendsGlobals.GlobalVars.ThemeChanged += setTheme;
            setTheme();
        }

        /// <summary>
        /// The business logic, data access and logger are get-only and fixed at construction, so
        /// every query in the form goes through the same DataAccess.
        /// </summary>
        private IBusinessLogic BusinessLogic { get; }
        private IDataAccess DataAccess { get; }
        private ILogger Logger { get; }
        /// <summary>
        /// Holds the system settings model that LoadControls reads after it calls
        /// GetSystemSettings.
        /// </summary>
        private SystemInfoModel SystemSettings { get; set; }
        private int AccessLevel { get; set; }
        /// <summary>
        /// GroupScreenId and PassId come from the stored g_int_UserGrpID and g_int_UserID settings,
        /// and each is 0 when the setting is absent.
        /// </summary>
        private int GroupScreenId { get; set; }
        private int PassId { get; set; }
        /// <summary>
        /// Records the designer size, 993 by 619 at the form's current position, which the resize
        /// routines use as their baseline.
        /// </summary>
        private System.Drawing.Rectangle originalFormSize;
        private bool ConfigButtonSw = false;

        /// <summary>
        /// Becomes true only at the end of the Load handler, after the controls are filled and the
        /// first tab is selected.
        /// </summary>
        private bool FormLoaded;

        private bool APIN_ZeroEncnum_Switch;
        public string SSQL;

        private System.ComponentModel.IContainer components;
        public ToolTip ToolTip1;
        public TextBox txtFinCoordX1;
        public TextBox txtFinCoordX2;
        public TextBox txtFinCoordY1;
        public TextBox txtFinCoordY2;
        public Label lbFinCoordX1;
        public Label lbFinCoordX2;
        public Label lbFinCoordY1;
        public Label lbFinCoordY2;
        public GroupBox fraFinLogoCoords;
        public TextBox txtPOCoordY2;
        public TextBox txtPOCoordY1;
        public TextBox txtPOCoordX2;
        public TextBox txtPOCoordX1;
        public Label lblPOCoordY2;
        public Label lblPOCoordY1;
        public Label lblPOCoordX2;
        public Label lblPOCoordX1;
        public GroupBox fraPOLogoCoords;
        public Button btnAddLogo;
        public Button btnSaveLogo;
        public Button btnBackLogo;
        public GroupBox fraLogoCoords;
        public PictureBox Image1;
        public Panel Picture2;
        public RadioButton rdoDistCharterHE;
        public RadioButton rdoDistCharter;
        public RadioButton rdoDistIndependent;
        public RadioButton rdoDistDependent;
        public RadioButton rdoDistCareerTech;
        public TextBox txtDistNumTab0;
        public Label lblDistNumTab0;
        public GroupBox fraDistInfoTab0;
        public ComboBox cboCountyTab0;
        public TextBox txtAddLine2Tab0;
        public ComboBox cboStateTab0;
        public TextBox txtZipTab0;
        public TextBox txtZipExtraTab0;
        public TextBox txtCityTab0;
        public TextBox txtNameTab0;
        public TextBox txtAddLine1Tab0;
        public Label lblSchoolNameTab0;
        public Label lblAddr1Tab0;
        public Label lblAddr2Tab0;
        public Label lblCityTab0;
        public Label lblStateTab0;
        public Label lblZipInfoTab0;
        public Label lblCountyTab0;
        public Label lblPhoneTab0;
        public Label lblFaxTab0;
        public Panel pnlTab0;
        public TabPage _SSTab1_TabPage0;
        public Button btnBillToTab1;
        public Button btnShipToTab1;
        public CheckBox chkACHSplitTab1;
        public ComboBox cboEPayInstTab1;
        public CheckBox chkEpayTab1;
        public GroupBox fraEPayTab1;
        public CheckBox chkMICRE13BTab1;
        public CheckBox chkSSNMaskTab1;
        public CheckBox chkHideIndBudgTab1;
        public CheckBox chkUseMicrTab1;
        public CheckBox chkBudgUseSharedTab1;
        public CheckBox chkBudgExceedTab1;
        public CheckBox chkBudgMoveTab1;
        public CheckBox chkBudgViewTab1;
        public GroupBox fraSharedBudgOptionsTab1;
        public CheckBox chkUseACHTab1;
        public CheckBox chkExceedBudgTab1;
        public CheckBox chkTrxTreasuryTab1;
        public CheckBox chkUseBlanksTab1;
        public CheckBox chkHideBudgReviewTab1;
        public CheckBox chkHideBudgReqTab1;
        public CheckBox chkUseLeadZeroTab1;
        public Panel pnlTab1;
        public TabPage _SSTab1_TabPage1;
        public Button btnDiskConfigTab2;
        public RadioButton rdoSysWarrant;
        public RadioButton rdoSysCheck;
        public GroupBox fraSchoolTypeTab2;
        public CheckBox chkRestrictReqTab2;
        public CheckBox chkRestrictPOTab2;
        public ComboBox cboFYTab2;
        public TextBox txtComputerTab2;
        public Label lblRestrictReqTab2;
        public Label lblRestrictPOTab2;
        public Label lblNonKickTab2;
        public Label lblCompDescrTab2;
        public Label lblEmployerIDTab2;
        public Label lblStateIDTab2;
        public Label lblOtherEINTab2;
        public Label lblEINTab2;
        public Label txtSysIDNumTab2;
        public Label lblSchoolNumTab2;
        public Label lblFYTab2;
        public GroupBox fraSchoolOptionsTab2;
        public Label lblOTCNumTab2;
        public Label lblW2ContactEmailTab2;
        public Label lblW2ContactPhoneTab2;
        public Label lblW2UserIDTab2;
        public Label lblW2ContactNameTab2;
        public Panel pnlTab2;
        public TabPage _SSTab1_TabPage3;
        public Panel pnlTab3;
        public TabPage _SSTab1_TabPage4;
        public TabControl tabCtrlSettings;
        public OpenFileDialog Com1Open;
        public Button btnSchoolLogo;
        public Button btnSignature;
        public Button btnExit;
        public Button btnSaveChanges;
        private Label label1;
        public Button btnRemoveLogo;
        private Panel pnlLogo;
        private Label lblNoLogoInfo;
        private PictureBox pbLogo;
        private TextBox txtW2EmailTab2;
        private TextBox txtW2ExtTab2;
        private TextBox txtW2IDTab2;
        private TextBox txtW2NameTab2;
        public ComboBox cboSMTPTab3;
        public CheckBox chkEmailAWSTab3;
        public CheckBox chkEmailReqReviewtab3;
        public CheckBox chkEmailReqConvertTab3;
        public TextBox txtEmailSenderTab3;
        public CheckBox chkEmailPOTab3;
        public TextBox txtSmtpServerTab3;
        public Label lblAWSInfoTab3;
        public Label lblEmail02;
        public Label lblEmail01;
        private C1TextBox txtOTCTab2;
        private C1TextBox txtNonKickBackAmtTab2;
        private C1.Win.C1Themes.C1ThemeController c1ThemeController1;
        private MaskedTextBox txtW2PhoneTab2;
        private MaskedTextBox txtFaxTab0;
        private MaskedTextBox txtPhoneTab0;
        private MaskedTextBox txtStateIDTab2;
        private MaskedTextBox txtEmplIDTab2;
        private MaskedTextBox txtEINTab2;
        private MaskedTextBox txtOtherEINTab2;
        private CheckBox chkTurnOffAPCheckSignatures;
        public CheckBox chkPromptShipping;
        public CheckBox chkEmailReviewerOnCreateTab3;
        public CheckBox chkDontAllowUsersToAddAccounts;
        public TextBox txtSmtpFrom;
        public Label lblSMTPFrom;
        public GroupBox groupBox1;
        public CheckBox chkUseQuotesTab1;
        public TextBox txtQuotesThresholdTab1;
        public CheckBox chkMFAMandatory;
        public CheckBox chkAllowEncumExceedBudgTab1;
        public CheckBox chkAllowEncumExceedBudgPromptTab1;

        /// <summary>
        /// Holds the original size of each control, captured in Load and passed to the resize
        /// routines so they scale from the designer layout.
        /// </summary>
        private List<ControlItem> l_ControlList = new List<ControlItem>();

        /// <summary>
        /// Runs once when the form loads. It backfills the sender address, sets up resizing, fills
        /// the controls, and then locks every control as read-only.
        /// </summary>
        private void APSetup_Load(System.Object eventSender, System.EventArgs eventArgs)
        {
            {
                // Copies the W2 contact email into the sender address on rows where the sender
                // address is empty. This runs before LoadControls, so the sender box shows the
                // copied value. Rows whose address is NULL are not matched, because LEN(NULL) is
                // NULL.
                SSQL = "UPDATE Sys_Info SET SYSI_Email_Addr = sysi_w2_contact_email WHERE LEN(SYSI_Email_Addr) = 0";
                DataAccess.ExecuteCommand(SSQL);
            }
            // Moves the logo coordinates frame to the top-left area of its container.
            fraLogoCoords.Location = new System.Drawing.Point(12, 0);

            originalFormSize = new Rectangle(this.Location.X, this.Location.Y, 993, 619);

            // The original control sizes must be captured before any resize happens, or the
            // scaling would start from sizes that were already changed.
            CommonFormRoutines.GetOriginalSizeControls(this, l_ControlList);

            //resizes form to smaller monitor if off screen
            _ = CommonFormRoutines.ResizeFormToSmallerMonitorAsync(this, originalFormSize, l_ControlList).IsCompleted;

            // Registers the optimized resize handling with ResizeCustom as the callback, using the
            // same baseline rectangle and control list.
            CommonFormRoutines.EnableOptimizedResize(this, originalFormSize, l_ControlList,
                form => ResizeCustom(),
                null);

            // LoadControls fills the values first, and SetControlReadonly runs after it.
            LoadControls();
            SetControlReadonly();

            // Opens the form on the first tab.
            tabCtrlSettings.SelectedIndex = 0;

            FormLoaded = true;

            // Sets every control on the form to read-only after it has been filled.
            CommonFormRoutines.SetReadOnlyOnAllControls(this, true);

            // Both amount fields send their keystrokes through Decimal_KeyPress. The handlers are
            // attached after the values are loaded.
            txtNonKickBackAmtTab2.KeyPress += Decimal_KeyPress;
            txtQuotesThresholdTab1.KeyPress += Decimal_KeyPress;
        }

        /// <summary>
        /// Fills every tab from the database. It reloads SystemSettings, then reads AP info, the
        /// state and county lookup tables, and the payroll SSN mask flag. Any exception stops the
        /// filling at that point: controls filled before the failure keep their new values, the
        /// rest keep their old values, and the error is shown and logged.
        /// </summary>
        private void LoadControls()
        {
            DataTable rs1 = new DataTable();
            DataTable rsStateAbbreviations = new DataTable();
            DataTable rsCounty = new DataTable();
            // getEpayVendor fills this by ref. It starts empty, so it stays an empty string when
            // no vendor name is written.
            string tempRefParam = "";
            // Reloads the settings so the controls reflect the current database row, not the copy
            // loaded in the constructor.
            GetSystemSettings();
            try
            {
                // The visibility of the lead-zero checkbox changes only for this one system id;
                // for any other id it keeps its designer visibility.
                if (TrendsGlobals.GlobalVars.SysIdNum == 585)
                {
                    //used for a single site only
                    chkUseLeadZeroTab1.Visible = true;
                }

                // The lookups object is disposed in the finally block even when FillAPInfo throws.
                // The exception still reaches the outer catch.
                GeneralLookupsBLL _bLL = new GeneralLookupsBLL(Logger, DataAccess);
                APInfoModel aPInfo;

                try
                {
                    aPInfo = _bLL.FillAPInfo();
                    // Every flag mapped this way becomes Unchecked (0) for 0 and Checked (1) for
                    // any other value. For example, 2 becomes Checked, not Indeterminate.
                    chkUseLeadZeroTab1.CheckState = (CheckState)(aPInfo.APIN_zeros_YN == 0 ? 0 : 1);
                    chkEpayTab1.CheckState = (CheckState)(aPInfo.apin_EPay == 0 ? 0 : 1);
                    // The payment institution list is editable only while EPay is on.
                    cboEPayInstTab1.Enabled = aPInfo.apin_EPay != 0;
                    {
                        int tempRefParam2 = Convert.ToInt32(aPInfo.apin_EPay_Inst);
                        // getEpayVendor looks up the vendor name for the institution id and
                        // returns it through tempRefParam, which then selects the matching list
                        // item.
                        getEpayVendor(int.Parse(tempRefParam2.ToString()), ref tempRefParam);
                    }
                    cboEPayInstTab1.SelectedItem = tempRefParam;
                    chkUseQuotesTab1.CheckState = (CheckState)(aPInfo.APIN_prompt_quotes_sw == 0 ? 0 : 1);
                    // The threshold is formatted with en-US currency whatever the machine's
                    // culture is. For example, 1500 shows as "$1,500.00".
                    txtQuotesThresholdTab1.Text = string.Format(new CultureInfo("en-US"), "{0:C}", aPInfo.APIN_prompt_threshold);
                }
                finally
                {
                    _bLL?.Dispose();
                }

                // The disk configuration button is disabled only when the cloud switch equals 1.
                btnDiskConfigTab2.Enabled = SystemSettings.SYSI_CLOUD_SW != 1;

                try
                {
                    // If the logo is not a byte array or not a valid image, the cast, the stream
                    // or FromStream throws. The empty catch then leaves pbLogo unchanged.
                    using (MemoryStream ms = new MemoryStream((byte[])SystemSettings.SYSI_Logo))
                    {

                        pbLogo.Image = System.Drawing.Image.FromStream(ms);
                    }
                }
                catch
                {

                }

                //tables for fill info tab0
                string sysiDistLetter = SystemSettings.SYSI_dist_letter.ToString();
                // Each district letter checks one radio button, and A, E and Z all map to Charter.
                // Any other letter leaves every district radio button as it was.
                switch (sysiDistLetter)
                {
                    case "I":
                        rdoDistIndependent.Checked = true;
                        break;
                    case "C":
                        rdoDistDependent.Checked = true;
                        break;
                    case "V":
                        rdoDistCareerTech.Checked = true;
                        break;
                    case "A":
                    case "E":
                    case "Z":
                        rdoDistCharter.Checked = true;
                        break;
                    case "G":
                        rdoDistCharterHE.Checked = true;
                        break;
                }

                //retrieve State Abbreviations 
                SSQL = "select stab_name, STAB_code from STATE_ABREV";
                // ValueMember is set before SelectedValue, so the stored STAB_code selects the
                // state whose name is shown.
                rsStateAbbreviations = DataAccess.GetDataTable(SSQL);

                cboStateTab0.DataSource = rsStateAbbreviations;
                cboStateTab0.ValueMember = "STAB_code";
                cboStateTab0.DisplayMember = "stab_name";
                cboStateTab0.SelectedValue = SystemSettings.STAB_code;

                //retrieve counties
                SSQL = "select coun_name, coun_num from county";
                rsCounty = DataAccess.GetDataTable(SSQL);

                cboCountyTab0.DataSource = rsCounty;
                cboCountyTab0.ValueMember = "coun_num";
                cboCountyTab0.DisplayMember = "coun_name";
                // The county number is padded to two digits before it is matched, so a stored 7 is
                // looked up as "07".
                cboCountyTab0.SelectedValue = SystemSettings.COUN_num.ToString().PadLeft(2, '0');

                //databinds
                txtNameTab0.Text = SystemSettings.SYSI_name.ToString();
                // Each address field goes through ToString, so each settings value must be
                // non-null here or the call throws.
                txtAddLine1Tab0.Text = SystemSettings.SYSI_addr1.ToString();
                txtAddLine2Tab0.Text = SystemSettings.SYSI_addr2.ToString();
                txtCityTab0.Text = SystemSettings.SYSI_city.ToString();
                txtZipTab0.Text = SystemSettings.SYSI_zip_code.ToString();
                txtZipExtraTab0.Text = SystemSettings.SYSI_zip_code_ext.ToString();
                txtPhoneTab0.Text = SystemSettings.SYSI_phone_number.ToString();
                txtFaxTab0.Text = SystemSettings.SYSI_fax_number.ToString();
                txtDistNumTab0.Text = SystemSettings.SYSI_district.ToString();

                //tables for fill info tab1

                //chkBudgUseShared
                chkBudgUseSharedTab1.CheckState = (CheckState)(SystemSettings.SYSI_Shared_Budg == 0 ? 0 : 1);

                //chkBudgMove
                chkBudgMoveTab1.CheckState = (CheckState)(SystemSettings.SYSI_Shared_Move == 0 ? 0 : 1);
                //chkBudgView
                chkBudgViewTab1.CheckState = (CheckState)(SystemSettings.SYSI_Shared_View == 0 ? 0 : 1);
                //chkBudgExceed
                chkBudgExceedTab1.CheckState = (CheckState)(SystemSettings.SYSI_Shared_Exceed == 0 ? 0 : 1);
                //chkHideIndBudg
                chkHideIndBudgTab1.CheckState = (CheckState)(SystemSettings.SYSI_ShowInd_Budget == 0 ? 0 : 1);
                //chkExceedBudg
                chkExceedBudgTab1.CheckState = SystemSettings.SYSI_budover_YN == "0" ? CheckState.Unchecked : CheckState.Checked;
                //chkAllowEncumExceedBudg
                chkAllowEncumExceedBudgTab1.CheckState = (CheckState)(SystemSettings.SYSI_budover_negative == 0 ? 0 : 1);
                // The prompt flag follows the same rule as the other flags: 0 is unchecked and any
                // other value is checked.
                chkAllowEncumExceedBudgPromptTab1.CheckState = (CheckState)(SystemSettings.SYSI_budover_negative_prompt == 0 ? 0 : 1);
                //chkUseMicr
                chkUseMicrTab1.CheckState = (CheckState)(SystemSettings.SYSI_Use_MICR == 0 ? 0 : 1);
                //chkMICRE13B
                chkMICRE13BTab1.CheckState = (CheckState)(SystemSettings.SYSI_USE_MICRE13B == 0 ? 0 : 1);
                //chkUseACH
                chkUseACHTab1.CheckState = SystemSettings.SYSI_dirdep_YN == "0" ? CheckState.Unchecked : CheckState.Checked;

                // The ACH split option is shown only when direct deposit is not "0".
                chkACHSplitTab1.Visible = SystemSettings.SYSI_dirdep_YN != "0" ? true : false;
                chkACHSplitTab1.Checked = SystemSettings.SYSI_dirdep_YN == "0" ? false : chkACHSplitTab1.Checked;
                // This assignment sets the final state. The split box is checked only when the ACH
                // box is checked and SYSI_UseACH is "1". For example, direct deposit "1" with
                // UseACH "0" leaves it visible but unchecked.
                chkACHSplitTab1.CheckState = chkUseACHTab1.CheckState == CheckState.Checked && SystemSettings.SYSI_UseACH == "1" ? CheckState.Checked : CheckState.Unchecked;

                //chkTrxTreasury
                chkTrxTreasuryTab1.CheckState = (CheckState)(SystemSettings.SYSI_TREASURY_SW == 0 ? 0 : 1);
                //chkUseBlanks
                chkUseBlanksTab1.CheckState = SystemSettings.SYSI_blanks_YN == 0 ? CheckState.Unchecked : CheckState.Checked;

                // The signature flag uses the 0 or non-zero rule.
                chkTurnOffAPCheckSignatures.CheckState = (CheckState)(SystemSettings.SYSI_TurnOffAPSignatures == 0 ? 0 : 1);
                // This flag and the MFA flag are checked only for exactly 1, so a stored 2 shows
                // as unchecked, unlike the 0 or non-zero flags.
                chkDontAllowUsersToAddAccounts.CheckState = SystemSettings.sysi_DontAllowAddingAccounts == 1 ? CheckState.Checked : CheckState.Unchecked;
                chkPromptShipping.CheckState = (CheckState)(SystemSettings.sysi_prompt_shipping == 0 ? 0 : 1);
                chkMFAMandatory.CheckState = SystemSettings.Sysi_MFA_Mandatory == 1 ? CheckState.Checked : CheckState.Unchecked;

                // Code 1 hides the budget on requisitions, 2 hides it on review, and 3 hides it on
                // both. Any other code, such as 0, leaves both checkboxes as they were.
                switch (SystemSettings.SYSI_show_budget)
                {
                    case 1:
                        chkHideBudgReqTab1.CheckState = CheckState.Checked;
                        chkHideBudgReviewTab1.CheckState = CheckState.Unchecked;
                        break;
                    case 2:
                        chkHideBudgReqTab1.CheckState = CheckState.Unchecked;
                        chkHideBudgReviewTab1.CheckState = CheckState.Checked;
                        break;
                    case 3:
                        chkHideBudgReqTab1.CheckState = CheckState.Checked;
                        chkHideBudgReviewTab1.CheckState = CheckState.Checked;
                        break;
                }
                //chkSSNMask
                SSQL = "SELECT prin_mask_SSN_YN FROM payr_info";
                // Only the first payroll info row is read. With no rows, the SSN mask checkbox
                // keeps its current state.
                rs1 = DataAccess.GetDataTable(SSQL);
                if (rs1.Rows.Count != 0)
                {
                    chkSSNMaskTab1.CheckState = (CheckState)(rs1.Rows[0]["prin_mask_SSN_YN"].ToString() == "0" ? 0 : 1);
                }

                //tables for fill info tab2  

                //txtSysIDNum binding
                txtSysIDNumTab2.Text = SystemSettings.SYSI_ID_num;
                // The system id and computer name are copied as they are, without any formatting.
                txtComputerTab2.Text = SystemSettings.SYSI_Computer;

                //txtStateID
                txtStateIDTab2.Text = SystemSettings.SYSI_stid == "0" ? "0" : string.Format("{0:00-0000000}", double.Parse(SystemSettings.SYSI_stid));

                //txtEmplID
                txtEmplIDTab2.Text = SystemSettings.SYSI_empid == "0" ? "0" : string.Format("{0:00-0000000}", double.Parse(SystemSettings.SYSI_empid));

                //txtEIN
                txtEINTab2.Text = SystemSettings.SYSI_EIN == "0" ? "0" : string.Format("{0:00-0000000}", double.Parse(SystemSettings.SYSI_EIN));
                //txtOtherEIN
                txtOtherEINTab2.Text = SystemSettings.SYSI_other_EIN == "0" ? "0" : string.Format("{0:00-0000000}", double.Parse(SystemSettings.SYSI_other_EIN));
                //txtNonKick
                txtNonKickBackAmtTab2.Value = SystemSettings.Sysi_nokickback_amt;
                //txtOTC
                txtOTCTab2.Value = SystemSettings.sysi_w2_OTC_ACC_NUM;

                //txtW2Name
                txtW2NameTab2.Text = SystemSettings.sysi_W2_Contact_Name;
                //txtW2ID
                txtW2IDTab2.Text = SystemSettings.sysi_W2_PIN;
                //txtW2Phone
                txtW2PhoneTab2.Text = SystemSettings.sysi_W2_Contact_Phone.ToString();
                //txtW2Ext  
                txtW2ExtTab2.Text = SystemSettings.sysi_W2_Contact_Phone_Ext;
                //txtW2Email
                txtW2EmailTab2.Text = SystemSettings.sysi_w2_contact_email;

                // Exactly one of the two radio buttons is selected: "C" means check, and any other
                // value, including null, means warrant.
                rdoSysWarrant.Checked = SystemSettings.SYSI_warr_chk != "C" ? true : false;
                rdoSysCheck.Checked = SystemSettings.SYSI_warr_chk == "C" ? true : false;

                // Reviewer notification is checked only for exactly 1, and AWS email only for the
                // string "1".
                chkEmailReviewerOnCreateTab3.CheckState = SystemSettings.SYSI_notify_reviewers == 1 ? CheckState.Checked : CheckState.Unchecked;
                chkEmailAWSTab3.CheckState = SystemSettings.SYSI_Aws_Sw == "1" ? CheckState.Checked : CheckState.Unchecked;
                txtEmailSenderTab3.Text = SystemSettings.SYSI_Email_Addr;
                txtSmtpServerTab3.Text = SystemSettings.SYSI_SMTP_Server;
                txtSmtpFrom.Text = SystemSettings.sysi_smtp_from;
                // The email codes are separate values, not combined bits: 1 turns on PO email, 2
                // adds convert, 4 adds review, and 8 turns on all three. A value like 6 falls to
                // the default case, which only unchecks PO email. Codes 0 and 1 and the default
                // case leave the convert and review checkboxes as they were.
                switch (SystemSettings.sysi_use_email)
                {
                    case 0:
                        chkEmailPOTab3.CheckState = CheckState.Unchecked;
                        break;
                    case 1:
                        chkEmailPOTab3.CheckState = CheckState.Checked;
                        break;
                    case 2:
                        chkEmailPOTab3.CheckState = CheckState.Checked;
                        chkEmailReqConvertTab3.CheckState = CheckState.Checked;
                        break;
                    case 4:
                        chkEmailPOTab3.CheckState = CheckState.Checked;
                        chkEmailReqReviewtab3.CheckState = CheckState.Checked;
                        break;
                    case 8:
                        chkEmailPOTab3.CheckState = CheckState.Checked;
                        chkEmailReqConvertTab3.CheckState = CheckState.Checked;
                        chkEmailReqReviewtab3.CheckState = CheckState.Checked;
                        break;
                    default:
                        chkEmailPOTab3.CheckState = CheckState.Unchecked;
                        break;
                }

                // The fiscal year restrictions are applied last, after all the setting values are
                // in the controls.
                SetFYearRestrictions();


            }
            catch (Exception ex)
            {
                // The error is shown to the user and logged with the caller's location. The method
                // then returns with the controls only partly filled.
                MessageBox.Show(ex.Message);
                Logger.Here().Error(ex.Message);
            }
        }
    }
}
