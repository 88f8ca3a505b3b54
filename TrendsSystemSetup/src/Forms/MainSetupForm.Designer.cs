using CYBELIO.Trends.Common.Enums;
using CYBELIO.Trends.Data;
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1Input;
using Serilog;
using C1.Win.FlexReport;
using System.IO;
using System.Collections.Generic;

namespace TrendsSystemSetup.Forms
{
    internal partial class MainSetupForm : Form
    {
        #region MainSetupForm Backend methods
        /// <summary>
        /// Moves the logo frame to x = 2000, well past the 977-pixel client width. This keeps it
        /// off screen, at the same spot the designer gives it.
        /// </summary>
        private void MoveLogoCoordsOffScreen()
        {
            fraLogoCoords.Location = new Point(2000, 2);
        }
        /// <summary>
        /// Check PO Logo Format : i.e 0000,0000,0000,0000
        /// </summary>
        /// <param name="POCoordX1"></param>
        /// <param name="POCoordX2"></param>
        /// <param name="POCoordY1"></param>
        /// <param name="POCoordY2"></param>
        /// <returns></returns>
        public bool CheckLogoPO(string POCoordX1, string POCoordX2, string POCoordY1, string POCoordY2)
        {
            var coordinates = new[] { POCoordX1, POCoordX2, POCoordY1, POCoordY2 };
            // True only when all four strings parse as an int. For example, ("10", "x", "", "y")
            // gives false.
            return coordinates.All(coord => int.TryParse(coord, out var value));
        }
        /// <summary>
        /// Check Finance Logo Format : i.e 0000,0000,0000,0000
        /// </summary>
        /// <param name="FinCoordX1"></param>
        /// <param name="FinCoordX2"></param>
        /// <param name="FinCoordY1"></param>
        /// <param name="FinCoordY2"></param>
        /// <returns></returns>
        public bool CheckLogoFin(string FinCoordX1, string FinCoordX2, string FinCoordY1, string FinCoordY2)
        {
            var coordinates = new[] { FinCoordX1, FinCoordX2, FinCoordY1, FinCoordY2 };
            // Same rule as CheckLogoPO: all four values must parse for true.
            return coordinates.All(coord => int.TryParse(coord, out var value));
        }


        #endregion
        #region MainSetupForm Controllers
        #region Tab 2

        private void txtNonKickBackAmtTab2_Leave(object sender, EventArgs e)
        {
            // Parses as currency in the current culture. Text that cannot be parsed is left
            // exactly as typed.
            if (!decimal.TryParse(txtNonKickBackAmtTab2.Text, NumberStyles.Currency, CultureInfo.CurrentCulture, out decimal Parser))
                return;
            // Reformats with grouping and two decimals. For example, "$1234.5" becomes "1,234.50".
            // Because the pattern has no required leading digit, 0.5 becomes ".50" and 0 becomes
            // ".00".
            txtNonKickBackAmtTab2.Text = Parser.ToString("##,###.00");
        }



        #endregion

        #endregion

        #region Windows Form Designer generated code

        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(MainSetupForm));
            var regularFont = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            var frameFont = new Font("Segoe UI Semibold", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            var panelFont = new Font("Arial", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            const string defaultTheme = "(default)";
            const string checkboxTemplateTag = "C:\\Trends\\Templates\\modified chkbox cybelio.vct|APIN_descr_YN";

            ToolTip1 = new ToolTip(components);
            rdoDistCharterHE = new RadioButton();
            cboSMTPTab3 = new ComboBox();
            chkEmailAWSTab3 = new CheckBox();
            chkEmailReqReviewtab3 = new CheckBox();
            chkEmailReqConvertTab3 = new CheckBox();
            chkEmailPOTab3 = new CheckBox();
            chkPromptShipping = new CheckBox();
            chkEmailReviewerOnCreateTab3 = new CheckBox();
            groupBox1 = new GroupBox();
            txtQuotesThresholdTab1 = new TextBox();
            chkUseQuotesTab1 = new CheckBox();
            chkHideIndBudgTab1 = new CheckBox();
            chkExceedBudgTab1 = new CheckBox();
            chkHideBudgReviewTab1 = new CheckBox();
            chkHideBudgReqTab1 = new CheckBox();
            chkUseLeadZeroTab1 = new CheckBox();
            chkAllowEncumExceedBudgTab1 = new CheckBox();
            chkAllowEncumExceedBudgPromptTab1 = new CheckBox();
            fraLogoCoords = new GroupBox();
            pnlLogo = new Panel();
            pbLogo = new PictureBox();
            lblNoLogoInfo = new Label();
            btnRemoveLogo = new Button();
            label1 = new Label();
            fraFinLogoCoords = new GroupBox();
            txtFinCoordX1 = new TextBox();
            txtFinCoordX2 = new TextBox();
            txtFinCoordY1 = new TextBox();
            txtFinCoordY2 = new TextBox();
            lbFinCoordX1 = new Label();
            lbFinCoordX2 = new Label();
            lbFinCoordY1 = new Label();
            lbFinCoordY2 = new Label();
            fraPOLogoCoords = new GroupBox();
            txtPOCoordY2 = new TextBox();
            txtPOCoordY1 = new TextBox();
            txtPOCoordX2 = new TextBox();
            txtPOCoordX1 = new TextBox();
            lblPOCoordY2 = new Label();
            lblPOCoordY1 = new Label();
            lblPOCoordX2 = new Label();
            lblPOCoordX1 = new Label();
            btnAddLogo = new Button();
            btnSaveLogo = new Button();
            btnBackLogo = new Button();
            tabCtrlSettings = new TabControl();
            _SSTab1_TabPage0 = new TabPage();
            pnlTab0 = new Panel();
            txtFaxTab0 = new MaskedTextBox();
            txtPhoneTab0 = new MaskedTextBox();
            fraDistInfoTab0 = new GroupBox();
            rdoDistCharter = new RadioButton();
            rdoDistIndependent = new RadioButton();
            rdoDistDependent = new RadioButton();
            rdoDistCareerTech = new RadioButton();
            txtDistNumTab0 = new TextBox();
            lblDistNumTab0 = new Label();
            cboCountyTab0 = new ComboBox();
            txtAddLine2Tab0 = new TextBox();
            cboStateTab0 = new ComboBox();
            txtZipTab0 = new TextBox();
            txtZipExtraTab0 = new TextBox();
            txtCityTab0 = new TextBox();
            txtNameTab0 = new TextBox();
            txtAddLine1Tab0 = new TextBox();
            lblSchoolNameTab0 = new Label();
            lblAddr1Tab0 = new Label();
            lblAddr2Tab0 = new Label();
            lblCityTab0 = new Label();
            lblStateTab0 = new Label();
            lblZipInfoTab0 = new Label();
            lblCountyTab0 = new Label();
            lblPhoneTab0 = new Label();
            lblFaxTab0 = new Label();
            _SSTab1_TabPage1 = new TabPage();
            pnlTab1 = new Panel();
            chkMFAMandatory = new CheckBox();
            chkDontAllowUsersToAddAccounts = new CheckBox();
            chkTurnOffAPCheckSignatures = new CheckBox();
            chkUseBlanksTab1 = new CheckBox();
            btnBillToTab1 = new Button();
            chkACHSplitTab1 = new CheckBox();
            btnShipToTab1 = new Button();
            fraEPayTab1 = new GroupBox();
            cboEPayInstTab1 = new ComboBox();
            chkEpayTab1 = new CheckBox();
            chkMICRE13BTab1 = new CheckBox();
            chkSSNMaskTab1 = new CheckBox();
            chkUseMicrTab1 = new CheckBox();
            fraSharedBudgOptionsTab1 = new GroupBox();
            chkBudgUseSharedTab1 = new CheckBox();
            chkBudgExceedTab1 = new CheckBox();
            chkBudgMoveTab1 = new CheckBox();
            chkBudgViewTab1 = new CheckBox();
            chkUseACHTab1 = new CheckBox();
            chkTrxTreasuryTab1 = new CheckBox();
            _SSTab1_TabPage3 = new TabPage();
            pnlTab2 = new Panel();
            txtW2PhoneTab2 = new MaskedTextBox();
            txtOTCTab2 = new C1TextBox();
            txtW2EmailTab2 = new TextBox();
            txtW2ExtTab2 = new TextBox();
            txtW2IDTab2 = new TextBox();
            txtW2NameTab2 = new TextBox();
            btnDiskConfigTab2 = new Button();
            fraSchoolTypeTab2 = new GroupBox();
            rdoSysWarrant = new RadioButton();
            rdoSysCheck = new RadioButton();
            fraSchoolOptionsTab2 = new GroupBox();
            txtStateIDTab2 = new MaskedTextBox();
            txtEmplIDTab2 = new MaskedTextBox();
            txtEINTab2 = new MaskedTextBox();
            txtOtherEINTab2 = new MaskedTextBox();
            txtNonKickBackAmtTab2 = new C1TextBox();
            chkRestrictReqTab2 = new CheckBox();
            chkRestrictPOTab2 = new CheckBox();
            cboFYTab2 = new ComboBox();
            txtComputerTab2 = new TextBox();
            lblRestrictReqTab2 = new Label();
            lblRestrictPOTab2 = new Label();
            lblNonKickTab2 = new Label();
            lblCompDescrTab2 = new Label();
            lblEmployerIDTab2 = new Label();
            lblStateIDTab2 = new Label();
            lblOtherEINTab2 = new Label();
            lblEINTab2 = new Label();
            txtSysIDNumTab2 = new Label();
            lblSchoolNumTab2 = new Label();
            lblFYTab2 = new Label();
            lblOTCNumTab2 = new Label();
            lblW2ContactEmailTab2 = new Label();
            lblW2ContactPhoneTab2 = new Label();
            lblW2UserIDTab2 = new Label();
            lblW2ContactNameTab2 = new Label();
            _SSTab1_TabPage4 = new TabPage();
            pnlTab3 = new Panel();
            txtSmtpFrom = new TextBox();
            lblSMTPFrom = new Label();
            lblAWSInfoTab3 = new Label();
            txtEmailSenderTab3 = new TextBox();
            txtSmtpServerTab3 = new TextBox();
            lblEmail02 = new Label();
            lblEmail01 = new Label();
            Picture2 = new Panel();
            Image1 = new PictureBox();
            Com1Open = new OpenFileDialog();
            btnSchoolLogo = new Button();
            btnSignature = new Button();
            btnExit = new Button();
            btnSaveChanges = new Button();
            c1ThemeController1 = new C1.Win.C1Themes.C1ThemeController();

            groupBox1.SuspendLayout();
            fraLogoCoords.SuspendLayout();
            pnlLogo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pbLogo).BeginInit();
            fraFinLogoCoords.SuspendLayout();
            fraPOLogoCoords.SuspendLayout();
            tabCtrlSettings.SuspendLayout();
            _SSTab1_TabPage0.SuspendLayout();
            pnlTab0.SuspendLayout();
            fraDistInfoTab0.SuspendLayout();
            _SSTab1_TabPage1.SuspendLayout();
            pnlTab1.SuspendLayout();
            fraEPayTab1.SuspendLayout();
            fraSharedBudgOptionsTab1.SuspendLayout();
            _SSTab1_TabPage3.SuspendLayout();
            pnlTab2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtOTCTab2).BeginInit();
            fraSchoolTypeTab2.SuspendLayout();
            fraSchoolOptionsTab2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtNonKickBackAmtTab2).BeginInit();
            _SSTab1_TabPage4.SuspendLayout();
            pnlTab3.SuspendLayout();
            Picture2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)Image1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)c1ThemeController1).BeginInit();
            SuspendLayout();

            // rdoDistCharterHE
            rdoDistCharterHE.Cursor = Cursors.Default;
            rdoDistCharterHE.Font = regularFont;
            rdoDistCharterHE.Location = new Point(32, 212);
            rdoDistCharterHE.Margin = new Padding(4);
            rdoDistCharterHE.Name = "rdoDistCharterHE";
            rdoDistCharterHE.RightToLeft = RightToLeft.No;
            rdoDistCharterHE.Size = new Size(129, 32);
            rdoDistCharterHE.TabIndex = 80;
            rdoDistCharterHE.TabStop = true;
            rdoDistCharterHE.Text = "Charter HE";
            c1ThemeController1.SetTheme(rdoDistCharterHE, defaultTheme);
            ToolTip1.SetToolTip(rdoDistCharterHE, " Charter - Higher Ed");
            rdoDistCharterHE.UseVisualStyleBackColor = false;

            // cboSMTPTab3
            cboSMTPTab3.Cursor = Cursors.Default;
            cboSMTPTab3.DropDownStyle = ComboBoxStyle.DropDownList;
            cboSMTPTab3.Font = regularFont;
            cboSMTPTab3.Location = new Point(160, 340);
            cboSMTPTab3.Margin = new Padding(4);
            cboSMTPTab3.Name = "cboSMTPTab3";
            cboSMTPTab3.RightToLeft = RightToLeft.No;
            cboSMTPTab3.Size = new Size(194, 28);
            cboSMTPTab3.TabIndex = 22;
            c1ThemeController1.SetTheme(cboSMTPTab3, defaultTheme);
            ToolTip1.SetToolTip(cboSMTPTab3, " NOT IMPLEMENTED : Select Smtp Server");
            cboSMTPTab3.Visible = false;

            // chkEmailAWSTab3
            chkEmailAWSTab3.Cursor = Cursors.Default;
            chkEmailAWSTab3.Font = regularFont;
            chkEmailAWSTab3.Location = new Point(512, 78);
            chkEmailAWSTab3.Margin = new Padding(4);
            chkEmailAWSTab3.Name = "chkEmailAWSTab3";
            chkEmailAWSTab3.RightToLeft = RightToLeft.No;
            chkEmailAWSTab3.Size = new Size(278, 26);
            chkEmailAWSTab3.TabIndex = 17;
            chkEmailAWSTab3.TabStop = false;
            chkEmailAWSTab3.Text = "Enable CYBELIO Hosted Services";
            c1ThemeController1.SetTheme(chkEmailAWSTab3, defaultTheme);
            ToolTip1.SetToolTip(chkEmailAWSTab3, " Use this option for built-in email service provider ");
            chkEmailAWSTab3.UseVisualStyleBackColor = false;
            chkEmailAWSTab3.CheckedChanged += chkEmailAWSTab3_CheckedChanged;
            chkEmailAWSTab3.CheckStateChanged += chkEmailAWS_CheckStateChanged;

            // chkEmailReqReviewtab3
            chkEmailReqReviewtab3.Cursor = Cursors.Default;
            chkEmailReqReviewtab3.Enabled = false;
            chkEmailReqReviewtab3.Font = regularFont;
            chkEmailReqReviewtab3.Location = new Point(180, 138);
            chkEmailReqReviewtab3.Margin = new Padding(4);
            chkEmailReqReviewtab3.Name = "chkEmailReqReviewtab3";
            chkEmailReqReviewtab3.RightToLeft = RightToLeft.No;
            chkEmailReqReviewtab3.Size = new Size(314, 26);
            chkEmailReqReviewtab3.TabIndex = 15;
            chkEmailReqReviewtab3.TabStop = false;
            chkEmailReqReviewtab3.Text = "Use Notification Req. Review";
            c1ThemeController1.SetTheme(chkEmailReqReviewtab3, defaultTheme);
            ToolTip1.SetToolTip(chkEmailReqReviewtab3, " Auto-send email notification ");
            chkEmailReqReviewtab3.UseVisualStyleBackColor = false;

            // chkEmailReqConvertTab3
            chkEmailReqConvertTab3.Cursor = Cursors.Default;
            chkEmailReqConvertTab3.Enabled = false;
            chkEmailReqConvertTab3.Font = regularFont;
            chkEmailReqConvertTab3.Location = new Point(180, 108);
            chkEmailReqConvertTab3.Margin = new Padding(4);
            chkEmailReqConvertTab3.Name = "chkEmailReqConvertTab3";
            chkEmailReqConvertTab3.RightToLeft = RightToLeft.No;
            chkEmailReqConvertTab3.Size = new Size(314, 26);
            chkEmailReqConvertTab3.TabIndex = 14;
            chkEmailReqConvertTab3.TabStop = false;
            chkEmailReqConvertTab3.Text = "Use Notification Req. Convert";
            c1ThemeController1.SetTheme(chkEmailReqConvertTab3, defaultTheme);
            ToolTip1.SetToolTip(chkEmailReqConvertTab3, " Auto-send email notification ");
            chkEmailReqConvertTab3.UseVisualStyleBackColor = false;

            // chkEmailPOTab3
            chkEmailPOTab3.Cursor = Cursors.Default;
            chkEmailPOTab3.Font = regularFont;
            chkEmailPOTab3.Location = new Point(164, 78);
            chkEmailPOTab3.Margin = new Padding(4);
            chkEmailPOTab3.Name = "chkEmailPOTab3";
            chkEmailPOTab3.RightToLeft = RightToLeft.No;
            chkEmailPOTab3.Size = new Size(300, 24);
            chkEmailPOTab3.TabIndex = 13;
            chkEmailPOTab3.TabStop = false;
            chkEmailPOTab3.Text = "Enable Email -> Purchase Orders";
            c1ThemeController1.SetTheme(chkEmailPOTab3, defaultTheme);
            ToolTip1.SetToolTip(chkEmailPOTab3, " This option required to enable other email options. ");
            chkEmailPOTab3.UseVisualStyleBackColor = false;
            chkEmailPOTab3.CheckedChanged += chkEmailPOTab3_CheckedChanged;
            chkEmailPOTab3.CheckStateChanged += chkEmailPO_CheckStateChanged;

            // chkPromptShipping
            chkPromptShipping.AutoSize = true;
            chkPromptShipping.Cursor = Cursors.Default;
            chkPromptShipping.Font = regularFont;
            chkPromptShipping.Location = new Point(544, 204);
            chkPromptShipping.Margin = new Padding(4);
            chkPromptShipping.Name = "chkPromptShipping";
            chkPromptShipping.RightToLeft = RightToLeft.No;
            chkPromptShipping.Size = new Size(238, 24);
            chkPromptShipping.TabIndex = 148;
            chkPromptShipping.TabStop = false;
            chkPromptShipping.Text = "Prompt shipping in Requisitions";
            c1ThemeController1.SetTheme(chkPromptShipping, defaultTheme);
            ToolTip1.SetToolTip(chkPromptShipping, " Prompt for shipping in requisition system ");
            chkPromptShipping.UseVisualStyleBackColor = false;

            // chkEmailReviewerOnCreateTab3
            chkEmailReviewerOnCreateTab3.Cursor = Cursors.Default;
            chkEmailReviewerOnCreateTab3.Enabled = false;
            chkEmailReviewerOnCreateTab3.Font = regularFont;
            chkEmailReviewerOnCreateTab3.Location = new Point(164, 168);
            chkEmailReviewerOnCreateTab3.Margin = new Padding(4);
            chkEmailReviewerOnCreateTab3.Name = "chkEmailReviewerOnCreateTab3";
            chkEmailReviewerOnCreateTab3.RightToLeft = RightToLeft.No;
            chkEmailReviewerOnCreateTab3.Size = new Size(314, 26);
            chkEmailReviewerOnCreateTab3.TabIndex = 16;
            chkEmailReviewerOnCreateTab3.TabStop = false;
            chkEmailReviewerOnCreateTab3.Text = "Email Reviewers On New Requisition";
            c1ThemeController1.SetTheme(chkEmailReviewerOnCreateTab3, defaultTheme);
            ToolTip1.SetToolTip(chkEmailReviewerOnCreateTab3, " Auto-send email notification to reviewer when adding a new requisition ");
            chkEmailReviewerOnCreateTab3.UseVisualStyleBackColor = false;

            // groupBox1
            groupBox1.Controls.Add(txtQuotesThresholdTab1);
            groupBox1.Controls.Add(chkUseQuotesTab1);
            groupBox1.Font = frameFont;
            groupBox1.Location = new Point(544, 238);
            groupBox1.Margin = new Padding(4);
            groupBox1.Name = "groupBox1";
            groupBox1.Padding = new Padding(0);
            groupBox1.RightToLeft = RightToLeft.No;
            groupBox1.Size = new Size(326, 62);
            groupBox1.TabIndex = 150;
            groupBox1.TabStop = false;
            groupBox1.Text = "Quote Requirements ";
            c1ThemeController1.SetTheme(groupBox1, defaultTheme);
            ToolTip1.SetToolTip(groupBox1, " Prompt for additional quotes on purchases above the set threshold ");

            // txtQuotesThresholdTab1
            txtQuotesThresholdTab1.AcceptsReturn = true;
            txtQuotesThresholdTab1.Cursor = Cursors.IBeam;
            txtQuotesThresholdTab1.Font = regularFont;
            txtQuotesThresholdTab1.Location = new Point(190, 22);
            txtQuotesThresholdTab1.Margin = new Padding(4);
            txtQuotesThresholdTab1.MaxLength = 30;
            txtQuotesThresholdTab1.Name = "txtQuotesThresholdTab1";
            txtQuotesThresholdTab1.RightToLeft = RightToLeft.No;
            txtQuotesThresholdTab1.Size = new Size(124, 27);
            txtQuotesThresholdTab1.TabIndex = 117;
            txtQuotesThresholdTab1.TabStop = false;
            txtQuotesThresholdTab1.Text = "$0.00";
            txtQuotesThresholdTab1.TextAlign = HorizontalAlignment.Right;
            c1ThemeController1.SetTheme(txtQuotesThresholdTab1, defaultTheme);
            ToolTip1.SetToolTip(txtQuotesThresholdTab1, " Threshold for quote requirements ");
            txtQuotesThresholdTab1.Leave += txtQuotesThresholdTab1_Leave;

            // chkUseQuotesTab1
            chkUseQuotesTab1.Cursor = Cursors.Default;
            chkUseQuotesTab1.Font = regularFont;
            chkUseQuotesTab1.Location = new Point(22, 26);
            chkUseQuotesTab1.Margin = new Padding(4);
            chkUseQuotesTab1.Name = "chkUseQuotesTab1";
            chkUseQuotesTab1.RightToLeft = RightToLeft.No;
            chkUseQuotesTab1.Size = new Size(110, 24);
            chkUseQuotesTab1.TabIndex = 116;
            chkUseQuotesTab1.TabStop = false;
            chkUseQuotesTab1.Text = "Use Quotes";
            c1ThemeController1.SetTheme(chkUseQuotesTab1, defaultTheme);
            chkUseQuotesTab1.UseVisualStyleBackColor = false;

            // chkHideIndBudgTab1
            chkHideIndBudgTab1.AutoSize = true;
            chkHideIndBudgTab1.Cursor = Cursors.Default;
            chkHideIndBudgTab1.Font = regularFont;
            chkHideIndBudgTab1.Location = new Point(106, 84);
            chkHideIndBudgTab1.Margin = new Padding(4);
            chkHideIndBudgTab1.Name = "chkHideIndBudgTab1";
            chkHideIndBudgTab1.RightToLeft = RightToLeft.No;
            chkHideIndBudgTab1.Size = new Size(337, 24);
            chkHideIndBudgTab1.TabIndex = 104;
            chkHideIndBudgTab1.TabStop = false;
            chkHideIndBudgTab1.Tag = checkboxTemplateTag;
            chkHideIndBudgTab1.Text = "Hide Individual Budget Balance in Requisitions";
            c1ThemeController1.SetTheme(chkHideIndBudgTab1, defaultTheme);
            ToolTip1.SetToolTip(chkHideIndBudgTab1, " Hides the individual budget balance in requisitions ");
            chkHideIndBudgTab1.UseVisualStyleBackColor = false;

            // chkExceedBudgTab1
            chkExceedBudgTab1.AutoSize = true;
            chkExceedBudgTab1.Cursor = Cursors.Default;
            chkExceedBudgTab1.Font = regularFont;
            chkExceedBudgTab1.Location = new Point(106, 24);
            chkExceedBudgTab1.Margin = new Padding(4);
            chkExceedBudgTab1.Name = "chkExceedBudgTab1";
            chkExceedBudgTab1.RightToLeft = RightToLeft.No;
            chkExceedBudgTab1.Size = new Size(226, 24);
            chkExceedBudgTab1.TabIndex = 99;
            chkExceedBudgTab1.TabStop = false;
            chkExceedBudgTab1.Text = "Allow Users to Exceed Budget";
            c1ThemeController1.SetTheme(chkExceedBudgTab1, defaultTheme);
            ToolTip1.SetToolTip(chkExceedBudgTab1, " Allow user to exceed account balance in requisitions ");
            chkExceedBudgTab1.UseVisualStyleBackColor = false;
            chkExceedBudgTab1.CheckStateChanged += chkExceedBudg_CheckStateChanged;

            // chkHideBudgReviewTab1
            chkHideBudgReviewTab1.AutoSize = true;
            chkHideBudgReviewTab1.Cursor = Cursors.Default;
            chkHideBudgReviewTab1.Font = regularFont;
            chkHideBudgReviewTab1.Location = new Point(106, 114);
            chkHideBudgReviewTab1.Margin = new Padding(4);
            chkHideBudgReviewTab1.Name = "chkHideBudgReviewTab1";
            chkHideBudgReviewTab1.RightToLeft = RightToLeft.No;
            chkHideBudgReviewTab1.Size = new Size(323, 24);
            chkHideBudgReviewTab1.TabIndex = 106;
            chkHideBudgReviewTab1.TabStop = false;
            chkHideBudgReviewTab1.Tag = checkboxTemplateTag;
            chkHideBudgReviewTab1.Text = "Hide Budget on Requisition Reviewer Screen";
            c1ThemeController1.SetTheme(chkHideBudgReviewTab1, defaultTheme);
            ToolTip1.SetToolTip(chkHideBudgReviewTab1, " Hides the budget balance in reviewer screen ");
            chkHideBudgReviewTab1.UseVisualStyleBackColor = false;

            // chkHideBudgReqTab1
            chkHideBudgReqTab1.AutoSize = true;
            chkHideBudgReqTab1.Cursor = Cursors.Default;
            chkHideBudgReqTab1.Font = regularFont;
            chkHideBudgReqTab1.Location = new Point(106, 54);
            chkHideBudgReqTab1.Margin = new Padding(4);
            chkHideBudgReqTab1.Name = "chkHideBudgReqTab1";
            chkHideBudgReqTab1.RightToLeft = RightToLeft.No;
            chkHideBudgReqTab1.Size = new Size(268, 24);
            chkHideBudgReqTab1.TabIndex = 102;
            chkHideBudgReqTab1.TabStop = false;
            chkHideBudgReqTab1.Tag = checkboxTemplateTag;
            chkHideBudgReqTab1.Text = "Hide Budget Balance in Requisitions";
            c1ThemeController1.SetTheme(chkHideBudgReqTab1, defaultTheme);
            ToolTip1.SetToolTip(chkHideBudgReqTab1, " Hides the overall budget balance requisitions ");
            chkHideBudgReqTab1.UseVisualStyleBackColor = false;
            chkHideBudgReqTab1.CheckStateChanged += chkHideBudgReq_CheckStateChanged;

            // chkUseLeadZeroTab1
            chkUseLeadZeroTab1.AutoSize = true;
            chkUseLeadZeroTab1.Cursor = Cursors.Default;
            chkUseLeadZeroTab1.Font = regularFont;
            chkUseLeadZeroTab1.Location = new Point(37, 451);
            chkUseLeadZeroTab1.Margin = new Padding(4);
            chkUseLeadZeroTab1.Name = "chkUseLeadZeroTab1";
            chkUseLeadZeroTab1.RightToLeft = RightToLeft.No;
            chkUseLeadZeroTab1.Size = new Size(319, 24);
            chkUseLeadZeroTab1.TabIndex = 108;
            chkUseLeadZeroTab1.TabStop = false;
            chkUseLeadZeroTab1.Tag = "";
            chkUseLeadZeroTab1.Text = "Leading Zeroes on Purchase Order Numbers";
            c1ThemeController1.SetTheme(chkUseLeadZeroTab1, defaultTheme);
            ToolTip1.SetToolTip(chkUseLeadZeroTab1, " Enforces leading zeros on purchase order numbers ");
            chkUseLeadZeroTab1.UseVisualStyleBackColor = false;
            chkUseLeadZeroTab1.Visible = false;

            // chkAllowEncumExceedBudgTab1
            chkAllowEncumExceedBudgTab1.AutoSize = true;
            chkAllowEncumExceedBudgTab1.Cursor = Cursors.Default;
            chkAllowEncumExceedBudgTab1.Font = regularFont;
            chkAllowEncumExceedBudgTab1.Location = new Point(106, 144);
            chkAllowEncumExceedBudgTab1.Margin = new Padding(4);
            chkAllowEncumExceedBudgTab1.Name = "chkAllowEncumExceedBudgTab1";
            chkAllowEncumExceedBudgTab1.RightToLeft = RightToLeft.No;
            chkAllowEncumExceedBudgTab1.Size = new Size(313, 24);
            chkAllowEncumExceedBudgTab1.TabIndex = 152;
            chkAllowEncumExceedBudgTab1.TabStop = false;
            chkAllowEncumExceedBudgTab1.Tag = checkboxTemplateTag;
            chkAllowEncumExceedBudgTab1.Text = "Allow Negative Budget In AP Encumbrance";
            c1ThemeController1.SetTheme(chkAllowEncumExceedBudgTab1, defaultTheme);
            ToolTip1.SetToolTip(chkAllowEncumExceedBudgTab1, " Allows AP encumbrances to exceed overall budget balance ");
            chkAllowEncumExceedBudgTab1.UseVisualStyleBackColor = false;

            // chkAllowEncumExceedBudgPromptTab1
            chkAllowEncumExceedBudgPromptTab1.AutoSize = true;
            chkAllowEncumExceedBudgPromptTab1.Cursor = Cursors.Default;
            chkAllowEncumExceedBudgPromptTab1.Font = regularFont;
            chkAllowEncumExceedBudgPromptTab1.Location = new Point(106, 174);
            chkAllowEncumExceedBudgPromptTab1.Margin = new Padding(4);
            chkAllowEncumExceedBudgPromptTab1.Name = "chkAllowEncumExceedBudgPromptTab1";
            chkAllowEncumExceedBudgPromptTab1.RightToLeft = RightToLeft.No;
            chkAllowEncumExceedBudgPromptTab1.Size = new Size(307, 24);
            chkAllowEncumExceedBudgPromptTab1.TabIndex = 153;
            chkAllowEncumExceedBudgPromptTab1.TabStop = false;
            chkAllowEncumExceedBudgPromptTab1.Tag = "";
            chkAllowEncumExceedBudgPromptTab1.Text = "Allow Prompt If Negative Budget Allowed";
            c1ThemeController1.SetTheme(chkAllowEncumExceedBudgPromptTab1, defaultTheme);
            ToolTip1.SetToolTip(chkAllowEncumExceedBudgPromptTab1, " Allows prompt in AP encumbrances if negative budget allowed");
            chkAllowEncumExceedBudgPromptTab1.UseVisualStyleBackColor = false;

            // fraLogoCoords
            fraLogoCoords.Controls.Add(pnlLogo);
            fraLogoCoords.Controls.Add(btnRemoveLogo);
            fraLogoCoords.Controls.Add(label1);
            fraLogoCoords.Controls.Add(fraFinLogoCoords);
            fraLogoCoords.Controls.Add(fraPOLogoCoords);
            fraLogoCoords.Controls.Add(btnAddLogo);
            fraLogoCoords.Controls.Add(btnSaveLogo);
            fraLogoCoords.Controls.Add(btnBackLogo);
            fraLogoCoords.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            fraLogoCoords.Location = new Point(2000, 2);
            fraLogoCoords.Margin = new Padding(4);
            fraLogoCoords.Name = "fraLogoCoords";
            fraLogoCoords.Padding = new Padding(0);
            fraLogoCoords.RightToLeft = RightToLeft.No;
            fraLogoCoords.Size = new Size(960, 575);
            fraLogoCoords.TabIndex = 123;
            fraLogoCoords.TabStop = false;
            c1ThemeController1.SetTheme(fraLogoCoords, defaultTheme);
            fraLogoCoords.Visible = false;

            // pnlLogo
            pnlLogo.BorderStyle = BorderStyle.FixedSingle;
            pnlLogo.Controls.Add(pbLogo);
            pnlLogo.Controls.Add(lblNoLogoInfo);
            pnlLogo.Location = new Point(375, 80);
            pnlLogo.Name = "pnlLogo";
            pnlLogo.Size = new Size(258, 165);
            pnlLogo.TabIndex = 149;
            c1ThemeController1.SetTheme(pnlLogo, defaultTheme);

            // pbLogo
            pbLogo.Location = new Point(-1, -1);
            pbLogo.Name = "pbLogo";
            pbLogo.Size = new Size(258, 164);
            pbLogo.SizeMode = PictureBoxSizeMode.StretchImage;
            pbLogo.TabIndex = 151;
            pbLogo.TabStop = false;

            // lblNoLogoInfo
            lblNoLogoInfo.AutoSize = true;
            lblNoLogoInfo.Font = new Font("Segoe UI", 9F, FontStyle.Italic, GraphicsUnit.Point, 0);
            lblNoLogoInfo.Location = new Point(85, 73);
            lblNoLogoInfo.Name = "lblNoLogoInfo";
            lblNoLogoInfo.Size = new Size(81, 15);
            lblNoLogoInfo.TabIndex = 149;
            lblNoLogoInfo.Text = "No logo saved";
            c1ThemeController1.SetTheme(lblNoLogoInfo, defaultTheme);

            // btnRemoveLogo
            btnRemoveLogo.Cursor = Cursors.Default;
            btnRemoveLogo.Font = regularFont;
            btnRemoveLogo.Location = new Point(260, 481);
            btnRemoveLogo.Margin = new Padding(4);
            btnRemoveLogo.Name = "btnRemoveLogo";
            btnRemoveLogo.RightToLeft = RightToLeft.No;
            btnRemoveLogo.Size = new Size(230, 45);
            btnRemoveLogo.TabIndex = 147;
            btnRemoveLogo.Text = "Remove Logo";
            c1ThemeController1.SetTheme(btnRemoveLogo, defaultTheme);
            btnRemoveLogo.UseVisualStyleBackColor = false;
            btnRemoveLogo.Click += btnRemoveLogo_Click;

            // label1
            label1.AutoSize = true;
            label1.Font = regularFont;
            label1.Location = new Point(371, 56);
            label1.Name = "label1";
            label1.Size = new Size(95, 20);
            label1.TabIndex = 146;
            label1.Text = "School Logo:";
            c1ThemeController1.SetTheme(label1, defaultTheme);

            // fraFinLogoCoords
            fraFinLogoCoords.Controls.Add(txtFinCoordX1);
            fraFinLogoCoords.Controls.Add(txtFinCoordX2);
            fraFinLogoCoords.Controls.Add(txtFinCoordY1);
            fraFinLogoCoords.Controls.Add(txtFinCoordY2);
            fraFinLogoCoords.Controls.Add(lbFinCoordX1);
            fraFinLogoCoords.Controls.Add(lbFinCoordX2);
            fraFinLogoCoords.Controls.Add(lbFinCoordY1);
            fraFinLogoCoords.Controls.Add(lbFinCoordY2);
            fraFinLogoCoords.Font = regularFont;
            fraFinLogoCoords.Location = new Point(135, 376);
            fraFinLogoCoords.Margin = new Padding(4);
            fraFinLogoCoords.Name = "fraFinLogoCoords";
            fraFinLogoCoords.Padding = new Padding(0);
            fraFinLogoCoords.RightToLeft = RightToLeft.No;
            fraFinLogoCoords.Size = new Size(746, 84);
            fraFinLogoCoords.TabIndex = 133;
            fraFinLogoCoords.TabStop = false;
            fraFinLogoCoords.Text = "(Old)Financial Reports Logo Coordinates";
            c1ThemeController1.SetTheme(fraFinLogoCoords, defaultTheme);

            // txtFinCoordX1
            txtFinCoordX1.AcceptsReturn = true;
            txtFinCoordX1.Cursor = Cursors.IBeam;
            txtFinCoordX1.Font = regularFont;
            txtFinCoordX1.Location = new Point(44, 36);
            txtFinCoordX1.Margin = new Padding(4);
            txtFinCoordX1.MaxLength = 0;
            txtFinCoordX1.Name = "txtFinCoordX1";
            txtFinCoordX1.RightToLeft = RightToLeft.No;
            txtFinCoordX1.Size = new Size(132, 27);
            txtFinCoordX1.TabIndex = 134;
            c1ThemeController1.SetTheme(txtFinCoordX1, defaultTheme);

            // txtFinCoordX2
            txtFinCoordX2.AcceptsReturn = true;
            txtFinCoordX2.Cursor = Cursors.IBeam;
            txtFinCoordX2.Font = regularFont;
            txtFinCoordX2.Location = new Point(228, 36);
            txtFinCoordX2.Margin = new Padding(4);
            txtFinCoordX2.MaxLength = 0;
            txtFinCoordX2.Name = "txtFinCoordX2";
            txtFinCoordX2.RightToLeft = RightToLeft.No;
            txtFinCoordX2.Size = new Size(132, 27);
            txtFinCoordX2.TabIndex = 136;
            c1ThemeController1.SetTheme(txtFinCoordX2, defaultTheme);

            // txtFinCoordY1
            txtFinCoordY1.AcceptsReturn = true;
            txtFinCoordY1.Cursor = Cursors.IBeam;
            txtFinCoordY1.Font = regularFont;
            txtFinCoordY1.Location = new Point(432, 36);
            txtFinCoordY1.Margin = new Padding(4);
            txtFinCoordY1.MaxLength = 0;
            txtFinCoordY1.Name = "txtFinCoordY1";
            txtFinCoordY1.RightToLeft = RightToLeft.No;
            txtFinCoordY1.Size = new Size(132, 27);
            txtFinCoordY1.TabIndex = 138;
            c1ThemeController1.SetTheme(txtFinCoordY1, defaultTheme);

            // txtFinCoordY2
            txtFinCoordY2.AcceptsReturn = true;
            txtFinCoordY2.Cursor = Cursors.IBeam;
            txtFinCoordY2.Font = regularFont;
            txtFinCoordY2.Location = new Point(600, 36);
            txtFinCoordY2.Margin = new Padding(4);
            txtFinCoordY2.MaxLength = 0;
            txtFinCoordY2.Name = "txtFinCoordY2";
            txtFinCoordY2.RightToLeft = RightToLeft.No;
            txtFinCoordY2.Size = new Size(132, 27);
            txtFinCoordY2.TabIndex = 140;
            c1ThemeController1.SetTheme(txtFinCoordY2, defaultTheme);

            // lbFinCoordX1
            lbFinCoordX1.Cursor = Cursors.Default;
            lbFinCoordX1.Font = regularFont;
            lbFinCoordX1.Location = new Point(20, 40);
            lbFinCoordX1.Margin = new Padding(4, 0, 4, 0);
            lbFinCoordX1.Name = "lbFinCoordX1";
            lbFinCoordX1.RightToLeft = RightToLeft.No;
            lbFinCoordX1.Size = new Size(28, 24);
            lbFinCoordX1.TabIndex = 135;
            lbFinCoordX1.Text = "X1";
            c1ThemeController1.SetTheme(lbFinCoordX1, defaultTheme);

            // lbFinCoordX2
            lbFinCoordX2.Cursor = Cursors.Default;
            lbFinCoordX2.Font = regularFont;
            lbFinCoordX2.Location = new Point(204, 40);
            lbFinCoordX2.Margin = new Padding(4, 0, 4, 0);
            lbFinCoordX2.Name = "lbFinCoordX2";
            lbFinCoordX2.RightToLeft = RightToLeft.No;
            lbFinCoordX2.Size = new Size(28, 24);
            lbFinCoordX2.TabIndex = 137;
            lbFinCoordX2.Text = "X2";
            c1ThemeController1.SetTheme(lbFinCoordX2, defaultTheme);

            // lbFinCoordY1
            lbFinCoordY1.Cursor = Cursors.Default;
            lbFinCoordY1.Font = regularFont;
            lbFinCoordY1.Location = new Point(408, 40);
            lbFinCoordY1.Margin = new Padding(4, 0, 4, 0);
            lbFinCoordY1.Name = "lbFinCoordY1";
            lbFinCoordY1.RightToLeft = RightToLeft.No;
            lbFinCoordY1.Size = new Size(28, 24);
            lbFinCoordY1.TabIndex = 139;
            lbFinCoordY1.Text = "Y1";
            c1ThemeController1.SetTheme(lbFinCoordY1, defaultTheme);

            // lbFinCoordY2
            lbFinCoordY2.Cursor = Cursors.Default;
            lbFinCoordY2.Font = regularFont;
            lbFinCoordY2.Location = new Point(576, 40);
            lbFinCoordY2.Margin = new Padding(4, 0, 4, 0);
            lbFinCoordY2.Name = "lbFinCoordY2";
            lbFinCoordY2.RightToLeft = RightToLeft.No;
            lbFinCoordY2.Size = new Size(28, 24);
            lbFinCoordY2.TabIndex = 141;
            lbFinCoordY2.Text = "Y2";
            c1ThemeController1.SetTheme(lbFinCoordY2, defaultTheme);

            // fraPOLogoCoords
            fraPOLogoCoords.Controls.Add(txtPOCoordY2);
            fraPOLogoCoords.Controls.Add(txtPOCoordY1);
            fraPOLogoCoords.Controls.Add(txtPOCoordX2);
            fraPOLogoCoords.Controls.Add(txtPOCoordX1);
            fraPOLogoCoords.Controls.Add(lblPOCoordY2);
            fraPOLogoCoords.Controls.Add(lblPOCoordY1);
            fraPOLogoCoords.Controls.Add(lblPOCoordX2);
            fraPOLogoCoords.Controls.Add(lblPOCoordX1);
            fraPOLogoCoords.Font = regularFont;
            fraPOLogoCoords.Location = new Point(135, 278);
            fraPOLogoCoords.Margin = new Padding(4);
            fraPOLogoCoords.Name = "fraPOLogoCoords";
            fraPOLogoCoords.Padding = new Padding(0);
            fraPOLogoCoords.RightToLeft = RightToLeft.No;
            fraPOLogoCoords.Size = new Size(746, 84);
            fraPOLogoCoords.TabIndex = 124;
            fraPOLogoCoords.TabStop = false;
            fraPOLogoCoords.Text = "PO Logo Coordinates";
            c1ThemeController1.SetTheme(fraPOLogoCoords, defaultTheme);

            // txtPOCoordY2
            txtPOCoordY2.AcceptsReturn = true;
            txtPOCoordY2.Cursor = Cursors.IBeam;
            txtPOCoordY2.Font = regularFont;
            txtPOCoordY2.Location = new Point(600, 36);
            txtPOCoordY2.Margin = new Padding(4);
            txtPOCoordY2.MaxLength = 0;
            txtPOCoordY2.Name = "txtPOCoordY2";
            txtPOCoordY2.RightToLeft = RightToLeft.No;
            txtPOCoordY2.Size = new Size(132, 27);
            txtPOCoordY2.TabIndex = 131;
            c1ThemeController1.SetTheme(txtPOCoordY2, defaultTheme);

            // txtPOCoordY1
            txtPOCoordY1.AcceptsReturn = true;
            txtPOCoordY1.Cursor = Cursors.IBeam;
            txtPOCoordY1.Font = regularFont;
            txtPOCoordY1.Location = new Point(432, 36);
            txtPOCoordY1.Margin = new Padding(4);
            txtPOCoordY1.MaxLength = 0;
            txtPOCoordY1.Name = "txtPOCoordY1";
            txtPOCoordY1.RightToLeft = RightToLeft.No;
            txtPOCoordY1.Size = new Size(132, 27);
            txtPOCoordY1.TabIndex = 129;
            c1ThemeController1.SetTheme(txtPOCoordY1, defaultTheme);

            // txtPOCoordX2
            txtPOCoordX2.AcceptsReturn = true;
            txtPOCoordX2.Cursor = Cursors.IBeam;
            txtPOCoordX2.Font = regularFont;
            txtPOCoordX2.Location = new Point(228, 36);
            txtPOCoordX2.Margin = new Padding(4);
            txtPOCoordX2.MaxLength = 0;
            txtPOCoordX2.Name = "txtPOCoordX2";
            txtPOCoordX2.RightToLeft = RightToLeft.No;
            txtPOCoordX2.Size = new Size(132, 27);
            txtPOCoordX2.TabIndex = 127;
            c1ThemeController1.SetTheme(txtPOCoordX2, defaultTheme);

            // txtPOCoordX1
            txtPOCoordX1.AcceptsReturn = true;
            txtPOCoordX1.Cursor = Cursors.IBeam;
            txtPOCoordX1.Font = regularFont;
            txtPOCoordX1.Location = new Point(44, 36);
            txtPOCoordX1.Margin = new Padding(4);
            txtPOCoordX1.MaxLength = 0;
            txtPOCoordX1.Name = "txtPOCoordX1";
            txtPOCoordX1.RightToLeft = RightToLeft.No;
            txtPOCoordX1.Size = new Size(132, 27);
            txtPOCoordX1.TabIndex = 125;
            c1ThemeController1.SetTheme(txtPOCoordX1, defaultTheme);

            // lblPOCoordY2
            lblPOCoordY2.Cursor = Cursors.Default;
            lblPOCoordY2.Font = regularFont;
            lblPOCoordY2.Location = new Point(576, 40);
            lblPOCoordY2.Margin = new Padding(4, 0, 4, 0);
            lblPOCoordY2.Name = "lblPOCoordY2";
            lblPOCoordY2.RightToLeft = RightToLeft.No;
            lblPOCoordY2.Size = new Size(28, 24);
            lblPOCoordY2.TabIndex = 132;
            lblPOCoordY2.Text = "Y2";
            c1ThemeController1.SetTheme(lblPOCoordY2, defaultTheme);

            // lblPOCoordY1
            lblPOCoordY1.Cursor = Cursors.Default;
            lblPOCoordY1.Font = regularFont;
            lblPOCoordY1.Location = new Point(408, 40);
            lblPOCoordY1.Margin = new Padding(4, 0, 4, 0);
            lblPOCoordY1.Name = "lblPOCoordY1";
            lblPOCoordY1.RightToLeft = RightToLeft.No;
            lblPOCoordY1.Size = new Size(28, 24);
            lblPOCoordY1.TabIndex = 130;
            lblPOCoordY1.Text = "Y1";
            c1ThemeController1.SetTheme(lblPOCoordY1, defaultTheme);

            // lblPOCoordX2
            lblPOCoordX2.Cursor = Cursors.Default;
            lblPOCoordX2.Font = regularFont;
            lblPOCoordX2.Location = new Point(204, 40);
            lblPOCoordX2.Margin = new Padding(4, 0, 4, 0);
            lblPOCoordX2.Name = "lblPOCoordX2";
            lblPOCoordX2.RightToLeft = RightToLeft.No;
            lblPOCoordX2.Size = new Size(28, 24);
            lblPOCoordX2.TabIndex = 128;
            lblPOCoordX2.Text = "X2";
            c1ThemeController1.SetTheme(lblPOCoordX2, defaultTheme);

            // lblPOCoordX1
            lblPOCoordX1.Cursor = Cursors.Default;
            lblPOCoordX1.Font = regularFont;
            lblPOCoordX1.Location = new Point(20, 40);
            lblPOCoordX1.Margin = new Padding(4, 0, 4, 0);
            lblPOCoordX1.Name = "lblPOCoordX1";
            lblPOCoordX1.RightToLeft = RightToLeft.No;
            lblPOCoordX1.Size = new Size(28, 24);
            lblPOCoordX1.TabIndex = 126;
            lblPOCoordX1.Text = "X1";
            c1ThemeController1.SetTheme(lblPOCoordX1, defaultTheme);

            // btnAddLogo
            btnAddLogo.Cursor = Cursors.Default;
            btnAddLogo.Font = regularFont;
            btnAddLogo.Location = new Point(29, 481);
            btnAddLogo.Margin = new Padding(4);
            btnAddLogo.Name = "btnAddLogo";
            btnAddLogo.RightToLeft = RightToLeft.No;
            btnAddLogo.Size = new Size(230, 45);
            btnAddLogo.TabIndex = 143;
            btnAddLogo.Text = "Add Logo";
            c1ThemeController1.SetTheme(btnAddLogo, defaultTheme);
            btnAddLogo.UseVisualStyleBackColor = false;
            btnAddLogo.Click += btnAddLogo_Click;

            // btnSaveLogo
            btnSaveLogo.Cursor = Cursors.Default;
            btnSaveLogo.Font = regularFont;
            btnSaveLogo.Location = new Point(491, 481);
            btnSaveLogo.Margin = new Padding(4);
            btnSaveLogo.Name = "btnSaveLogo";
            btnSaveLogo.RightToLeft = RightToLeft.No;
            btnSaveLogo.Size = new Size(230, 45);
            btnSaveLogo.TabIndex = 144;
            btnSaveLogo.Text = "Save Coordinates";
            c1ThemeController1.SetTheme(btnSaveLogo, defaultTheme);
            btnSaveLogo.UseVisualStyleBackColor = false;
            btnSaveLogo.Click += btnSaveLogo_Click;

            // btnBackLogo
            btnBackLogo.Cursor = Cursors.Default;
            btnBackLogo.Font = regularFont;
            btnBackLogo.Location = new Point(722, 481);
            btnBackLogo.Margin = new Padding(4);
            btnBackLogo.Name = "btnBackLogo";
            btnBackLogo.RightToLeft = RightToLeft.No;
            btnBackLogo.Size = new Size(230, 45);
            btnBackLogo.TabIndex = 142;
            btnBackLogo.Text = "Back";
            c1ThemeController1.SetTheme(btnBackLogo, defaultTheme);
            btnBackLogo.UseVisualStyleBackColor = false;
            btnBackLogo.Click += btnBackLogo_Click;

            // tabCtrlSettings
            tabCtrlSettings.Controls.Add(_SSTab1_TabPage0);
            tabCtrlSettings.Controls.Add(_SSTab1_TabPage1);
            tabCtrlSettings.Controls.Add(_SSTab1_TabPage3);
            tabCtrlSettings.Controls.Add(_SSTab1_TabPage4);
            tabCtrlSettings.Font = regularFont;
            tabCtrlSettings.ItemSize = new Size(42, 30);
            tabCtrlSettings.Location = new Point(12, 3);
            tabCtrlSettings.Margin = new Padding(4);
            tabCtrlSettings.Name = "tabCtrlSettings";
            tabCtrlSettings.SelectedIndex = 4;
            tabCtrlSettings.Size = new Size(952, 521);
            tabCtrlSettings.TabIndex = 0;

            // _SSTab1_TabPage0
            _SSTab1_TabPage0.Controls.Add(pnlTab0);
            _SSTab1_TabPage0.Location = new Point(4, 34);
            _SSTab1_TabPage0.Margin = new Padding(4);
            _SSTab1_TabPage0.Name = "_SSTab1_TabPage0";
            _SSTab1_TabPage0.Size = new Size(944, 483);
            _SSTab1_TabPage0.TabIndex = 0;
            _SSTab1_TabPage0.Text = "School Information";
            c1ThemeController1.SetTheme(_SSTab1_TabPage0, defaultTheme);

            // pnlTab0
            pnlTab0.Controls.Add(txtFaxTab0);
            pnlTab0.Controls.Add(txtPhoneTab0);
            pnlTab0.Controls.Add(fraDistInfoTab0);
            pnlTab0.Controls.Add(cboCountyTab0);
            pnlTab0.Controls.Add(txtAddLine2Tab0);
            pnlTab0.Controls.Add(cboStateTab0);
            pnlTab0.Controls.Add(txtZipTab0);
            pnlTab0.Controls.Add(txtZipExtraTab0);
            pnlTab0.Controls.Add(txtCityTab0);
            pnlTab0.Controls.Add(txtNameTab0);
            pnlTab0.Controls.Add(txtAddLine1Tab0);
            pnlTab0.Controls.Add(lblSchoolNameTab0);
            pnlTab0.Controls.Add(lblAddr1Tab0);
            pnlTab0.Controls.Add(lblAddr2Tab0);
            pnlTab0.Controls.Add(lblCityTab0);
            pnlTab0.Controls.Add(lblStateTab0);
            pnlTab0.Controls.Add(lblZipInfoTab0);
            pnlTab0.Controls.Add(lblCountyTab0);
            pnlTab0.Controls.Add(lblPhoneTab0);
            pnlTab0.Controls.Add(lblFaxTab0);
            pnlTab0.Cursor = Cursors.Default;
            pnlTab0.Font = panelFont;
            pnlTab0.Location = new Point(14, 4);
            pnlTab0.Margin = new Padding(4);
            pnlTab0.Name = "pnlTab0";
            pnlTab0.RightToLeft = RightToLeft.No;
            pnlTab0.Size = new Size(916, 560);
            pnlTab0.TabIndex = 69;
            pnlTab0.TabStop = true;
            c1ThemeController1.SetTheme(pnlTab0, defaultTheme);

            // txtFaxTab0
            txtFaxTab0.Font = regularFont;
            txtFaxTab0.HidePromptOnLeave = true;
            txtFaxTab0.Location = new Point(594, 359);
            txtFaxTab0.Mask = "(999) 999-9999";
            txtFaxTab0.Name = "txtFaxTab0";
            txtFaxTab0.PromptChar = ' ';
            txtFaxTab0.Size = new Size(194, 27);
            txtFaxTab0.TabIndex = 104;
            c1ThemeController1.SetTheme(txtFaxTab0, defaultTheme);

            // txtPhoneTab0
            txtPhoneTab0.Font = regularFont;
            txtPhoneTab0.HidePromptOnLeave = true;
            txtPhoneTab0.Location = new Point(391, 359);
            txtPhoneTab0.Mask = "(999) 999-9999";
            txtPhoneTab0.Name = "txtPhoneTab0";
            txtPhoneTab0.PromptChar = ' ';
            txtPhoneTab0.Size = new Size(194, 27);
            txtPhoneTab0.TabIndex = 103;
            c1ThemeController1.SetTheme(txtPhoneTab0, defaultTheme);

            // fraDistInfoTab0
            fraDistInfoTab0.Controls.Add(rdoDistCharterHE);
            fraDistInfoTab0.Controls.Add(rdoDistCharter);
            fraDistInfoTab0.Controls.Add(rdoDistIndependent);
            fraDistInfoTab0.Controls.Add(rdoDistDependent);
            fraDistInfoTab0.Controls.Add(rdoDistCareerTech);
            fraDistInfoTab0.Controls.Add(txtDistNumTab0);
            fraDistInfoTab0.Controls.Add(lblDistNumTab0);
            fraDistInfoTab0.Font = frameFont;
            fraDistInfoTab0.Location = new Point(126, 46);
            fraDistInfoTab0.Margin = new Padding(4);
            fraDistInfoTab0.Name = "fraDistInfoTab0";
            fraDistInfoTab0.Padding = new Padding(0);
            fraDistInfoTab0.RightToLeft = RightToLeft.No;
            fraDistInfoTab0.Size = new Size(230, 342);
            fraDistInfoTab0.TabIndex = 75;
            fraDistInfoTab0.TabStop = false;
            fraDistInfoTab0.Text = "District Information:";
            c1ThemeController1.SetTheme(fraDistInfoTab0, defaultTheme);

            // rdoDistCharter
            rdoDistCharter.Cursor = Cursors.Default;
            rdoDistCharter.Font = regularFont;
            rdoDistCharter.Location = new Point(32, 172);
            rdoDistCharter.Margin = new Padding(4);
            rdoDistCharter.Name = "rdoDistCharter";
            rdoDistCharter.RightToLeft = RightToLeft.No;
            rdoDistCharter.Size = new Size(129, 32);
            rdoDistCharter.TabIndex = 79;
            rdoDistCharter.TabStop = true;
            rdoDistCharter.Text = "Charter";
            c1ThemeController1.SetTheme(rdoDistCharter, defaultTheme);
            rdoDistCharter.UseVisualStyleBackColor = false;

            // rdoDistIndependent
            rdoDistIndependent.Checked = true;
            rdoDistIndependent.Cursor = Cursors.Default;
            rdoDistIndependent.Font = regularFont;
            rdoDistIndependent.Location = new Point(32, 60);
            rdoDistIndependent.Margin = new Padding(4);
            rdoDistIndependent.Name = "rdoDistIndependent";
            rdoDistIndependent.RightToLeft = RightToLeft.No;
            rdoDistIndependent.Size = new Size(129, 32);
            rdoDistIndependent.TabIndex = 76;
            rdoDistIndependent.TabStop = true;
            rdoDistIndependent.Text = "Independent";
            c1ThemeController1.SetTheme(rdoDistIndependent, defaultTheme);
            rdoDistIndependent.UseVisualStyleBackColor = false;

            // rdoDistDependent
            rdoDistDependent.Cursor = Cursors.Default;
            rdoDistDependent.Font = regularFont;
            rdoDistDependent.Location = new Point(32, 100);
            rdoDistDependent.Margin = new Padding(4);
            rdoDistDependent.Name = "rdoDistDependent";
            rdoDistDependent.RightToLeft = RightToLeft.No;
            rdoDistDependent.Size = new Size(129, 30);
            rdoDistDependent.TabIndex = 77;
            rdoDistDependent.TabStop = true;
            rdoDistDependent.Text = "Dependent";
            c1ThemeController1.SetTheme(rdoDistDependent, defaultTheme);
            rdoDistDependent.UseVisualStyleBackColor = false;

            // rdoDistCareerTech
            rdoDistCareerTech.Cursor = Cursors.Default;
            rdoDistCareerTech.Font = regularFont;
            rdoDistCareerTech.Location = new Point(32, 138);
            rdoDistCareerTech.Margin = new Padding(4);
            rdoDistCareerTech.Name = "rdoDistCareerTech";
            rdoDistCareerTech.RightToLeft = RightToLeft.No;
            rdoDistCareerTech.Size = new Size(129, 26);
            rdoDistCareerTech.TabIndex = 78;
            rdoDistCareerTech.TabStop = true;
            rdoDistCareerTech.Text = "Career Tech";
            c1ThemeController1.SetTheme(rdoDistCareerTech, defaultTheme);
            rdoDistCareerTech.UseVisualStyleBackColor = false;

            // txtDistNumTab0
            txtDistNumTab0.AcceptsReturn = true;
            txtDistNumTab0.Cursor = Cursors.IBeam;
            txtDistNumTab0.Font = regularFont;
            txtDistNumTab0.Location = new Point(109, 300);
            txtDistNumTab0.Margin = new Padding(4);
            txtDistNumTab0.MaxLength = 3;
            txtDistNumTab0.Name = "txtDistNumTab0";
            txtDistNumTab0.RightToLeft = RightToLeft.No;
            txtDistNumTab0.Size = new Size(52, 27);
            txtDistNumTab0.TabIndex = 82;
            txtDistNumTab0.TextAlign = HorizontalAlignment.Center;

            // lblDistNumTab0
            lblDistNumTab0.AutoSize = true;
            lblDistNumTab0.Cursor = Cursors.Default;
            lblDistNumTab0.Font = regularFont;
            lblDistNumTab0.Location = new Point(30, 303);
            lblDistNumTab0.Margin = new Padding(4, 0, 4, 0);
            lblDistNumTab0.Name = "lblDistNumTab0";
            lblDistNumTab0.RightToLeft = RightToLeft.No;
            lblDistNumTab0.Size = new Size(66, 20);
            lblDistNumTab0.TabIndex = 81;
            lblDistNumTab0.Text = "Number:";
            c1ThemeController1.SetTheme(lblDistNumTab0, defaultTheme);

            // cboCountyTab0
            cboCountyTab0.Cursor = Cursors.Default;
            cboCountyTab0.DropDownStyle = ComboBoxStyle.DropDownList;
            cboCountyTab0.FlatStyle = FlatStyle.Flat;
            cboCountyTab0.Font = regularFont;
            cboCountyTab0.Location = new Point(594, 234);
            cboCountyTab0.Margin = new Padding(4);
            cboCountyTab0.Name = "cboCountyTab0";
            cboCountyTab0.RightToLeft = RightToLeft.No;
            cboCountyTab0.Size = new Size(194, 28);
            cboCountyTab0.TabIndex = 88;
            c1ThemeController1.SetTheme(cboCountyTab0, defaultTheme);

            // txtAddLine2Tab0
            txtAddLine2Tab0.AcceptsReturn = true;
            txtAddLine2Tab0.Cursor = Cursors.IBeam;
            txtAddLine2Tab0.Font = regularFont;
            txtAddLine2Tab0.Location = new Point(391, 181);
            txtAddLine2Tab0.Margin = new Padding(4);
            txtAddLine2Tab0.MaxLength = 30;
            txtAddLine2Tab0.Name = "txtAddLine2Tab0";
            txtAddLine2Tab0.RightToLeft = RightToLeft.No;
            txtAddLine2Tab0.Size = new Size(397, 27);
            txtAddLine2Tab0.TabIndex = 84;

            // cboStateTab0
            cboStateTab0.Cursor = Cursors.Default;
            cboStateTab0.DropDownStyle = ComboBoxStyle.DropDownList;
            cboStateTab0.FlatStyle = FlatStyle.Flat;
            cboStateTab0.Font = regularFont;
            cboStateTab0.Location = new Point(391, 294);
            cboStateTab0.Margin = new Padding(4);
            cboStateTab0.Name = "cboStateTab0";
            cboStateTab0.RightToLeft = RightToLeft.No;
            cboStateTab0.Size = new Size(194, 28);
            cboStateTab0.TabIndex = 91;
            c1ThemeController1.SetTheme(cboStateTab0, defaultTheme);

            // txtZipTab0
            txtZipTab0.AcceptsReturn = true;
            txtZipTab0.Cursor = Cursors.IBeam;
            txtZipTab0.Font = regularFont;
            txtZipTab0.Location = new Point(594, 294);
            txtZipTab0.Margin = new Padding(4);
            txtZipTab0.MaxLength = 5;
            txtZipTab0.Name = "txtZipTab0";
            txtZipTab0.RightToLeft = RightToLeft.No;
            txtZipTab0.Size = new Size(119, 27);
            txtZipTab0.TabIndex = 92;

            // txtZipExtraTab0
            txtZipExtraTab0.AcceptsReturn = true;
            txtZipExtraTab0.Cursor = Cursors.IBeam;
            txtZipExtraTab0.Font = regularFont;
            txtZipExtraTab0.Location = new Point(721, 294);
            txtZipExtraTab0.Margin = new Padding(4);
            txtZipExtraTab0.MaxLength = 4;
            txtZipExtraTab0.Name = "txtZipExtraTab0";
            txtZipExtraTab0.RightToLeft = RightToLeft.No;
            txtZipExtraTab0.Size = new Size(67, 27);
            txtZipExtraTab0.TabIndex = 93;

            // txtCityTab0
            txtCityTab0.AcceptsReturn = true;
            txtCityTab0.Cursor = Cursors.IBeam;
            txtCityTab0.Font = regularFont;
            txtCityTab0.Location = new Point(391, 234);
            txtCityTab0.Margin = new Padding(4);
            txtCityTab0.MaxLength = 30;
            txtCityTab0.Name = "txtCityTab0";
            txtCityTab0.RightToLeft = RightToLeft.No;
            txtCityTab0.Size = new Size(194, 27);
            txtCityTab0.TabIndex = 87;

            // txtNameTab0
            txtNameTab0.AcceptsReturn = true;
            txtNameTab0.Cursor = Cursors.IBeam;
            txtNameTab0.Font = regularFont;
            txtNameTab0.Location = new Point(391, 68);
            txtNameTab0.Margin = new Padding(4);
            txtNameTab0.MaxLength = 50;
            txtNameTab0.Name = "txtNameTab0";
            txtNameTab0.RightToLeft = RightToLeft.No;
            txtNameTab0.Size = new Size(397, 27);
            txtNameTab0.TabIndex = 71;

            // txtAddLine1Tab0
            txtAddLine1Tab0.AcceptsReturn = true;
            txtAddLine1Tab0.Cursor = Cursors.IBeam;
            txtAddLine1Tab0.Font = regularFont;
            txtAddLine1Tab0.Location = new Point(391, 128);
            txtAddLine1Tab0.Margin = new Padding(4);
            txtAddLine1Tab0.MaxLength = 30;
            txtAddLine1Tab0.Name = "txtAddLine1Tab0";
            txtAddLine1Tab0.RightToLeft = RightToLeft.No;
            txtAddLine1Tab0.Size = new Size(397, 27);
            txtAddLine1Tab0.TabIndex = 74;

            // lblSchoolNameTab0
            lblSchoolNameTab0.AutoSize = true;
            lblSchoolNameTab0.Cursor = Cursors.Default;
            lblSchoolNameTab0.Font = regularFont;
            lblSchoolNameTab0.Location = new Point(387, 46);
            lblSchoolNameTab0.Margin = new Padding(4, 0, 4, 0);
            lblSchoolNameTab0.Name = "lblSchoolNameTab0";
            lblSchoolNameTab0.RightToLeft = RightToLeft.No;
            lblSchoolNameTab0.Size = new Size(101, 20);
            lblSchoolNameTab0.TabIndex = 70;
            lblSchoolNameTab0.Text = "School Name:";
            c1ThemeController1.SetTheme(lblSchoolNameTab0, defaultTheme);

            // lblAddr1Tab0
            lblAddr1Tab0.AutoSize = true;
            lblAddr1Tab0.Cursor = Cursors.Default;
            lblAddr1Tab0.Font = regularFont;
            lblAddr1Tab0.Location = new Point(387, 106);
            lblAddr1Tab0.Margin = new Padding(4, 0, 4, 0);
            lblAddr1Tab0.Name = "lblAddr1Tab0";
            lblAddr1Tab0.RightToLeft = RightToLeft.No;
            lblAddr1Tab0.Size = new Size(108, 20);
            lblAddr1Tab0.TabIndex = 73;
            lblAddr1Tab0.Text = "Address Line 1:";
            c1ThemeController1.SetTheme(lblAddr1Tab0, defaultTheme);

            // lblAddr2Tab0
            lblAddr2Tab0.AutoSize = true;
            lblAddr2Tab0.Cursor = Cursors.Default;
            lblAddr2Tab0.Font = regularFont;
            lblAddr2Tab0.Location = new Point(387, 161);
            lblAddr2Tab0.Margin = new Padding(4, 0, 4, 0);
            lblAddr2Tab0.Name = "lblAddr2Tab0";
            lblAddr2Tab0.RightToLeft = RightToLeft.No;
            lblAddr2Tab0.Size = new Size(108, 20);
            lblAddr2Tab0.TabIndex = 83;
            lblAddr2Tab0.Text = "Address Line 2:";
            c1ThemeController1.SetTheme(lblAddr2Tab0, defaultTheme);

            // lblCityTab0
            lblCityTab0.AutoSize = true;
            lblCityTab0.Cursor = Cursors.Default;
            lblCityTab0.Font = regularFont;
            lblCityTab0.Location = new Point(387, 211);
            lblCityTab0.Margin = new Padding(4, 0, 4, 0);
            lblCityTab0.Name = "lblCityTab0";
            lblCityTab0.RightToLeft = RightToLeft.No;
            lblCityTab0.Size = new Size(37, 20);
            lblCityTab0.TabIndex = 85;
            lblCityTab0.Text = "City:";
            c1ThemeController1.SetTheme(lblCityTab0, defaultTheme);

            // lblStateTab0
            lblStateTab0.AutoSize = true;
            lblStateTab0.Cursor = Cursors.Default;
            lblStateTab0.Font = regularFont;
            lblStateTab0.Location = new Point(387, 271);
            lblStateTab0.Margin = new Padding(4, 0, 4, 0);
            lblStateTab0.Name = "lblStateTab0";
            lblStateTab0.RightToLeft = RightToLeft.No;
            lblStateTab0.Size = new Size(46, 20);
            lblStateTab0.TabIndex = 89;
            lblStateTab0.Text = "State:";
            c1ThemeController1.SetTheme(lblStateTab0, defaultTheme);

            // lblZipInfoTab0
            lblZipInfoTab0.AutoSize = true;
            lblZipInfoTab0.Cursor = Cursors.Default;
            lblZipInfoTab0.Font = regularFont;
            lblZipInfoTab0.Location = new Point(590, 271);
            lblZipInfoTab0.Margin = new Padding(4, 0, 4, 0);
            lblZipInfoTab0.Name = "lblZipInfoTab0";
            lblZipInfoTab0.RightToLeft = RightToLeft.No;
            lblZipInfoTab0.Size = new Size(73, 20);
            lblZipInfoTab0.TabIndex = 90;
            lblZipInfoTab0.Text = "Zip Code:";
            c1ThemeController1.SetTheme(lblZipInfoTab0, defaultTheme);

            // lblCountyTab0
            lblCountyTab0.AutoSize = true;
            lblCountyTab0.Cursor = Cursors.Default;
            lblCountyTab0.Font = regularFont;
            lblCountyTab0.Location = new Point(590, 211);
            lblCountyTab0.Margin = new Padding(4, 0, 4, 0);
            lblCountyTab0.Name = "lblCountyTab0";
            lblCountyTab0.RightToLeft = RightToLeft.No;
            lblCountyTab0.Size = new Size(58, 20);
            lblCountyTab0.TabIndex = 86;
            lblCountyTab0.Text = "County:";
            c1ThemeController1.SetTheme(lblCountyTab0, defaultTheme);

            // lblPhoneTab0
            lblPhoneTab0.AutoSize = true;
            lblPhoneTab0.Cursor = Cursors.Default;
            lblPhoneTab0.Font = regularFont;
            lblPhoneTab0.Location = new Point(387, 335);
            lblPhoneTab0.Margin = new Padding(4, 0, 4, 0);
            lblPhoneTab0.Name = "lblPhoneTab0";
            lblPhoneTab0.RightToLeft = RightToLeft.No;
            lblPhoneTab0.Size = new Size(102, 20);
            lblPhoneTab0.TabIndex = 94;
            lblPhoneTab0.Text = "School Phone:";
            c1ThemeController1.SetTheme(lblPhoneTab0, defaultTheme);

            // lblFaxTab0
            lblFaxTab0.AutoSize = true;
            lblFaxTab0.Cursor = Cursors.Default;
            lblFaxTab0.Font = regularFont;
            lblFaxTab0.Location = new Point(590, 335);
            lblFaxTab0.Margin = new Padding(4, 0, 4, 0);
            lblFaxTab0.Name = "lblFaxTab0";
            lblFaxTab0.RightToLeft = RightToLeft.No;
            lblFaxTab0.Size = new Size(82, 20);
            lblFaxTab0.TabIndex = 95;
            lblFaxTab0.Text = "School Fax:";
            c1ThemeController1.SetTheme(lblFaxTab0, defaultTheme);

            // _SSTab1_TabPage1
            _SSTab1_TabPage1.Controls.Add(pnlTab1);
            _SSTab1_TabPage1.Location = new Point(4, 34);
            _SSTab1_TabPage1.Margin = new Padding(4);
            _SSTab1_TabPage1.Name = "_SSTab1_TabPage1";
            _SSTab1_TabPage1.Size = new Size(944, 483);
            _SSTab1_TabPage1.TabIndex = 1;
            _SSTab1_TabPage1.Text = "Options";
            c1ThemeController1.SetTheme(_SSTab1_TabPage1, defaultTheme);

            // pnlTab1
            pnlTab1.Controls.Add(chkAllowEncumExceedBudgPromptTab1);
            pnlTab1.Controls.Add(chkAllowEncumExceedBudgTab1);
            pnlTab1.Controls.Add(chkMFAMandatory);
            pnlTab1.Controls.Add(groupBox1);
            pnlTab1.Controls.Add(chkDontAllowUsersToAddAccounts);
            pnlTab1.Controls.Add(chkPromptShipping);
            pnlTab1.Controls.Add(chkTurnOffAPCheckSignatures);
            pnlTab1.Controls.Add(chkUseBlanksTab1);
            pnlTab1.Controls.Add(btnBillToTab1);
            pnlTab1.Controls.Add(chkACHSplitTab1);
            pnlTab1.Controls.Add(btnShipToTab1);
            pnlTab1.Controls.Add(fraEPayTab1);
            pnlTab1.Controls.Add(chkMICRE13BTab1);
            pnlTab1.Controls.Add(chkSSNMaskTab1);
            pnlTab1.Controls.Add(chkHideIndBudgTab1);
            pnlTab1.Controls.Add(chkUseMicrTab1);
            pnlTab1.Controls.Add(fraSharedBudgOptionsTab1);
            pnlTab1.Controls.Add(chkUseACHTab1);
            pnlTab1.Controls.Add(chkExceedBudgTab1);
            pnlTab1.Controls.Add(chkTrxTreasuryTab1);
            pnlTab1.Controls.Add(chkHideBudgReviewTab1);
            pnlTab1.Controls.Add(chkHideBudgReqTab1);
            pnlTab1.Controls.Add(chkUseLeadZeroTab1);
            pnlTab1.Cursor = Cursors.Default;
            pnlTab1.Font = panelFont;
            pnlTab1.Location = new Point(14, 4);
            pnlTab1.Margin = new Padding(4);
            pnlTab1.Name = "pnlTab1";
            pnlTab1.RightToLeft = RightToLeft.No;
            pnlTab1.Size = new Size(916, 563);
            pnlTab1.TabIndex = 98;
            pnlTab1.TabStop = true;
            c1ThemeController1.SetTheme(pnlTab1, defaultTheme);

            // chkMFAMandatory
            chkMFAMandatory.AutoSize = true;
            chkMFAMandatory.Cursor = Cursors.Default;
            chkMFAMandatory.Font = regularFont;
            chkMFAMandatory.Location = new Point(104, 256);
            chkMFAMandatory.Margin = new Padding(4);
            chkMFAMandatory.Name = "chkMFAMandatory";
            chkMFAMandatory.RightToLeft = RightToLeft.No;
            chkMFAMandatory.Size = new Size(320, 24);
            chkMFAMandatory.TabIndex = 151;
            chkMFAMandatory.TabStop = false;
            chkMFAMandatory.Tag = "";
            chkMFAMandatory.Text = "Make multi factor authentication mandatory";
            c1ThemeController1.SetTheme(chkMFAMandatory, defaultTheme);
            chkMFAMandatory.UseVisualStyleBackColor = false;

            // chkDontAllowUsersToAddAccounts
            chkDontAllowUsersToAddAccounts.Cursor = Cursors.Default;
            chkDontAllowUsersToAddAccounts.Font = regularFont;
            chkDontAllowUsersToAddAccounts.Location = new Point(106, 204);
            chkDontAllowUsersToAddAccounts.Margin = new Padding(4);
            chkDontAllowUsersToAddAccounts.Name = "chkDontAllowUsersToAddAccounts";
            chkDontAllowUsersToAddAccounts.RightToLeft = RightToLeft.No;
            chkDontAllowUsersToAddAccounts.Size = new Size(398, 44);
            chkDontAllowUsersToAddAccounts.TabIndex = 149;
            chkDontAllowUsersToAddAccounts.TabStop = false;
            chkDontAllowUsersToAddAccounts.Tag = "";
            chkDontAllowUsersToAddAccounts.Text = "Don't allow users to add accounts through account code selection tool.";
            c1ThemeController1.SetTheme(chkDontAllowUsersToAddAccounts, defaultTheme);
            chkDontAllowUsersToAddAccounts.UseVisualStyleBackColor = false;

            // chkTurnOffAPCheckSignatures
            chkTurnOffAPCheckSignatures.Font = regularFont;
            chkTurnOffAPCheckSignatures.Location = new Point(544, 114);
            chkTurnOffAPCheckSignatures.Name = "chkTurnOffAPCheckSignatures";
            chkTurnOffAPCheckSignatures.Size = new Size(305, 25);
            chkTurnOffAPCheckSignatures.TabIndex = 147;
            chkTurnOffAPCheckSignatures.Text = "Turn off AP Check Signatures";
            c1ThemeController1.SetTheme(chkTurnOffAPCheckSignatures, defaultTheme);
            chkTurnOffAPCheckSignatures.UseVisualStyleBackColor = true;

            // chkUseBlanksTab1
            chkUseBlanksTab1.Cursor = Cursors.Default;
            chkUseBlanksTab1.Font = regularFont;
            chkUseBlanksTab1.Location = new Point(544, 84);
            chkUseBlanksTab1.Margin = new Padding(4);
            chkUseBlanksTab1.Name = "chkUseBlanksTab1";
            chkUseBlanksTab1.RightToLeft = RightToLeft.No;
            chkUseBlanksTab1.Size = new Size(260, 24);
            chkUseBlanksTab1.TabIndex = 103;
            chkUseBlanksTab1.TabStop = false;
            chkUseBlanksTab1.Text = "Use Blank Checks";
            c1ThemeController1.SetTheme(chkUseBlanksTab1, defaultTheme);
            chkUseBlanksTab1.UseVisualStyleBackColor = false;

            // btnBillToTab1
            btnBillToTab1.Cursor = Cursors.Default;
            btnBillToTab1.Font = regularFont;
            btnBillToTab1.Location = new Point(544, 411);
            btnBillToTab1.Margin = new Padding(4);
            btnBillToTab1.Name = "btnBillToTab1";
            btnBillToTab1.RightToLeft = RightToLeft.No;
            btnBillToTab1.Size = new Size(159, 35);
            btnBillToTab1.TabIndex = 145;
            btnBillToTab1.Text = "Bill To Information";
            c1ThemeController1.SetTheme(btnBillToTab1, defaultTheme);
            btnBillToTab1.UseVisualStyleBackColor = false;
            btnBillToTab1.Click += btnBillTo_Click;

            // chkACHSplitTab1
            chkACHSplitTab1.Cursor = Cursors.Default;
            chkACHSplitTab1.Font = regularFont;
            chkACHSplitTab1.Location = new Point(738, 24);
            chkACHSplitTab1.Margin = new Padding(4);
            chkACHSplitTab1.Name = "chkACHSplitTab1";
            chkACHSplitTab1.RightToLeft = RightToLeft.No;
            chkACHSplitTab1.Size = new Size(102, 27);
            chkACHSplitTab1.TabIndex = 146;
            chkACHSplitTab1.TabStop = false;
            chkACHSplitTab1.Text = "ACH Split";
            c1ThemeController1.SetTheme(chkACHSplitTab1, defaultTheme);
            chkACHSplitTab1.UseVisualStyleBackColor = false;
            chkACHSplitTab1.Visible = false;

            // btnShipToTab1
            btnShipToTab1.Cursor = Cursors.Default;
            btnShipToTab1.Font = regularFont;
            btnShipToTab1.Location = new Point(711, 411);
            btnShipToTab1.Margin = new Padding(4);
            btnShipToTab1.Name = "btnShipToTab1";
            btnShipToTab1.RightToLeft = RightToLeft.No;
            btnShipToTab1.Size = new Size(159, 35);
            btnShipToTab1.TabIndex = 118;
            btnShipToTab1.Text = "Ship To Information";
            c1ThemeController1.SetTheme(btnShipToTab1, defaultTheme);
            btnShipToTab1.UseVisualStyleBackColor = false;
            btnShipToTab1.Click += btnShipToTab1_Click;

            // fraEPayTab1
            fraEPayTab1.Controls.Add(cboEPayInstTab1);
            fraEPayTab1.Controls.Add(chkEpayTab1);
            fraEPayTab1.Font = frameFont;
            fraEPayTab1.Location = new Point(544, 308);
            fraEPayTab1.Margin = new Padding(4);
            fraEPayTab1.Name = "fraEPayTab1";
            fraEPayTab1.Padding = new Padding(0);
            fraEPayTab1.RightToLeft = RightToLeft.No;
            fraEPayTab1.Size = new Size(326, 94);
            fraEPayTab1.TabIndex = 115;
            fraEPayTab1.TabStop = false;
            fraEPayTab1.Text = "E-Pay Settings";
            c1ThemeController1.SetTheme(fraEPayTab1, defaultTheme);

            // cboEPayInstTab1
            cboEPayInstTab1.Cursor = Cursors.Default;
            cboEPayInstTab1.DropDownStyle = ComboBoxStyle.DropDownList;
            cboEPayInstTab1.FlatStyle = FlatStyle.Flat;
            cboEPayInstTab1.Font = regularFont;
            cboEPayInstTab1.Items.AddRange(new object[] { "Arvest" });
            cboEPayInstTab1.Location = new Point(22, 54);
            cboEPayInstTab1.Margin = new Padding(4);
            cboEPayInstTab1.Name = "cboEPayInstTab1";
            cboEPayInstTab1.RightToLeft = RightToLeft.No;
            cboEPayInstTab1.Size = new Size(231, 28);
            cboEPayInstTab1.TabIndex = 117;
            c1ThemeController1.SetTheme(cboEPayInstTab1, defaultTheme);

            // chkEpayTab1
            chkEpayTab1.Cursor = Cursors.Default;
            chkEpayTab1.Font = regularFont;
            chkEpayTab1.Location = new Point(22, 26);
            chkEpayTab1.Margin = new Padding(4);
            chkEpayTab1.Name = "chkEpayTab1";
            chkEpayTab1.RightToLeft = RightToLeft.No;
            chkEpayTab1.Size = new Size(110, 24);
            chkEpayTab1.TabIndex = 116;
            chkEpayTab1.Text = "Use E-Pay";
            c1ThemeController1.SetTheme(chkEpayTab1, defaultTheme);
            chkEpayTab1.UseVisualStyleBackColor = false;
            chkEpayTab1.CheckStateChanged += chkEpay_CheckStateChanged;

            // chkMICRE13BTab1
            chkMICRE13BTab1.AutoSize = true;
            chkMICRE13BTab1.Cursor = Cursors.Default;
            chkMICRE13BTab1.Font = regularFont;
            chkMICRE13BTab1.Location = new Point(722, 174);
            chkMICRE13BTab1.Margin = new Padding(4);
            chkMICRE13BTab1.Name = "chkMICRE13BTab1";
            chkMICRE13BTab1.RightToLeft = RightToLeft.No;
            chkMICRE13BTab1.Size = new Size(173, 24);
            chkMICRE13BTab1.TabIndex = 109;
            chkMICRE13BTab1.TabStop = false;
            chkMICRE13BTab1.Text = "MICR True Type E-13B";
            c1ThemeController1.SetTheme(chkMICRE13BTab1, defaultTheme);
            chkMICRE13BTab1.UseVisualStyleBackColor = false;

            // chkSSNMaskTab1
            chkSSNMaskTab1.Cursor = Cursors.Default;
            chkSSNMaskTab1.Font = regularFont;
            chkSSNMaskTab1.Location = new Point(544, 144);
            chkSSNMaskTab1.Margin = new Padding(4);
            chkSSNMaskTab1.Name = "chkSSNMaskTab1";
            chkSSNMaskTab1.RightToLeft = RightToLeft.No;
            chkSSNMaskTab1.Size = new Size(266, 24);
            chkSSNMaskTab1.TabIndex = 105;
            chkSSNMaskTab1.TabStop = false;
            chkSSNMaskTab1.Text = "Mask SSN on PR-Reports";
            c1ThemeController1.SetTheme(chkSSNMaskTab1, defaultTheme);
            chkSSNMaskTab1.UseVisualStyleBackColor = false;

            // chkUseMicrTab1
            chkUseMicrTab1.AutoSize = true;
            chkUseMicrTab1.Cursor = Cursors.Default;
            chkUseMicrTab1.Font = regularFont;
            chkUseMicrTab1.Location = new Point(544, 174);
            chkUseMicrTab1.Margin = new Padding(4);
            chkUseMicrTab1.Name = "chkUseMicrTab1";
            chkUseMicrTab1.RightToLeft = RightToLeft.No;
            chkUseMicrTab1.Size = new Size(157, 24);
            chkUseMicrTab1.TabIndex = 107;
            chkUseMicrTab1.TabStop = false;
            chkUseMicrTab1.Text = "Use MICR Encoding";
            c1ThemeController1.SetTheme(chkUseMicrTab1, defaultTheme);
            chkUseMicrTab1.UseVisualStyleBackColor = false;
            chkUseMicrTab1.CheckStateChanged += chkUseMicr_CheckStateChanged;

            // fraSharedBudgOptionsTab1
            fraSharedBudgOptionsTab1.Controls.Add(chkBudgUseSharedTab1);
            fraSharedBudgOptionsTab1.Controls.Add(chkBudgExceedTab1);
            fraSharedBudgOptionsTab1.Controls.Add(chkBudgMoveTab1);
            fraSharedBudgOptionsTab1.Controls.Add(chkBudgViewTab1);
            fraSharedBudgOptionsTab1.Font = frameFont;
            fraSharedBudgOptionsTab1.Location = new Point(106, 288);
            fraSharedBudgOptionsTab1.Margin = new Padding(4);
            fraSharedBudgOptionsTab1.Name = "fraSharedBudgOptionsTab1";
            fraSharedBudgOptionsTab1.Padding = new Padding(0);
            fraSharedBudgOptionsTab1.RightToLeft = RightToLeft.No;
            fraSharedBudgOptionsTab1.Size = new Size(366, 154);
            fraSharedBudgOptionsTab1.TabIndex = 110;
            fraSharedBudgOptionsTab1.TabStop = false;
            fraSharedBudgOptionsTab1.Text = "Shared Budget Code Options";
            c1ThemeController1.SetTheme(fraSharedBudgOptionsTab1, defaultTheme);

            // chkBudgUseSharedTab1
            chkBudgUseSharedTab1.AutoSize = true;
            chkBudgUseSharedTab1.Checked = true;
            chkBudgUseSharedTab1.CheckState = CheckState.Checked;
            chkBudgUseSharedTab1.Cursor = Cursors.Default;
            chkBudgUseSharedTab1.Font = regularFont;
            chkBudgUseSharedTab1.Location = new Point(15, 30);
            chkBudgUseSharedTab1.Margin = new Padding(4);
            chkBudgUseSharedTab1.Name = "chkBudgUseSharedTab1";
            chkBudgUseSharedTab1.RightToLeft = RightToLeft.No;
            chkBudgUseSharedTab1.Size = new Size(199, 24);
            chkBudgUseSharedTab1.TabIndex = 111;
            chkBudgUseSharedTab1.Text = "Use Shared Budget Codes";
            c1ThemeController1.SetTheme(chkBudgUseSharedTab1, defaultTheme);
            chkBudgUseSharedTab1.UseVisualStyleBackColor = false;
            chkBudgUseSharedTab1.CheckStateChanged += chkBudgUseShared_CheckStateChanged;

            // chkBudgExceedTab1
            chkBudgExceedTab1.AutoSize = true;
            chkBudgExceedTab1.Cursor = Cursors.Default;
            chkBudgExceedTab1.Font = regularFont;
            chkBudgExceedTab1.Location = new Point(30, 119);
            chkBudgExceedTab1.Margin = new Padding(4);
            chkBudgExceedTab1.Name = "chkBudgExceedTab1";
            chkBudgExceedTab1.RightToLeft = RightToLeft.No;
            chkBudgExceedTab1.Size = new Size(282, 24);
            chkBudgExceedTab1.TabIndex = 114;
            chkBudgExceedTab1.Text = "Allow Users to Exceed Budget Balance";
            c1ThemeController1.SetTheme(chkBudgExceedTab1, defaultTheme);
            chkBudgExceedTab1.UseVisualStyleBackColor = false;

            // chkBudgMoveTab1
            chkBudgMoveTab1.AutoSize = true;
            chkBudgMoveTab1.Cursor = Cursors.Default;
            chkBudgMoveTab1.Font = regularFont;
            chkBudgMoveTab1.Location = new Point(30, 89);
            chkBudgMoveTab1.Margin = new Padding(4);
            chkBudgMoveTab1.Name = "chkBudgMoveTab1";
            chkBudgMoveTab1.RightToLeft = RightToLeft.No;
            chkBudgMoveTab1.Size = new Size(279, 24);
            chkBudgMoveTab1.TabIndex = 113;
            chkBudgMoveTab1.Text = "Allow Users to Move Budget Amounts";
            c1ThemeController1.SetTheme(chkBudgMoveTab1, defaultTheme);
            chkBudgMoveTab1.UseVisualStyleBackColor = false;

            // chkBudgViewTab1
            chkBudgViewTab1.AutoSize = true;
            chkBudgViewTab1.Cursor = Cursors.Default;
            chkBudgViewTab1.Font = regularFont;
            chkBudgViewTab1.Location = new Point(30, 59);
            chkBudgViewTab1.Margin = new Padding(4);
            chkBudgViewTab1.Name = "chkBudgViewTab1";
            chkBudgViewTab1.RightToLeft = RightToLeft.No;
            chkBudgViewTab1.Size = new Size(267, 24);
            chkBudgViewTab1.TabIndex = 112;
            chkBudgViewTab1.Text = "Allow Users to View Budget Balance";
            c1ThemeController1.SetTheme(chkBudgViewTab1, defaultTheme);
            chkBudgViewTab1.UseVisualStyleBackColor = false;

            // chkUseACHTab1
            chkUseACHTab1.Cursor = Cursors.Default;
            chkUseACHTab1.Font = regularFont;
            chkUseACHTab1.Location = new Point(544, 24);
            chkUseACHTab1.Margin = new Padding(4);
            chkUseACHTab1.Name = "chkUseACHTab1";
            chkUseACHTab1.RightToLeft = RightToLeft.No;
            chkUseACHTab1.Size = new Size(186, 24);
            chkUseACHTab1.TabIndex = 100;
            chkUseACHTab1.TabStop = false;
            chkUseACHTab1.Text = "Direct Deposit School";
            c1ThemeController1.SetTheme(chkUseACHTab1, defaultTheme);
            chkUseACHTab1.UseVisualStyleBackColor = false;
            chkUseACHTab1.CheckStateChanged += chkUseACH_CheckStateChanged;

            // chkTrxTreasuryTab1
            chkTrxTreasuryTab1.Cursor = Cursors.Default;
            chkTrxTreasuryTab1.Font = regularFont;
            chkTrxTreasuryTab1.Location = new Point(544, 54);
            chkTrxTreasuryTab1.Margin = new Padding(4);
            chkTrxTreasuryTab1.Name = "chkTrxTreasuryTab1";
            chkTrxTreasuryTab1.RightToLeft = RightToLeft.No;
            chkTrxTreasuryTab1.Size = new Size(258, 24);
            chkTrxTreasuryTab1.TabIndex = 101;
            chkTrxTreasuryTab1.TabStop = false;
            chkTrxTreasuryTab1.Text = "Transmit Treasury Files";
            c1ThemeController1.SetTheme(chkTrxTreasuryTab1, defaultTheme);
            chkTrxTreasuryTab1.UseVisualStyleBackColor = false;

            // _SSTab1_TabPage3
            _SSTab1_TabPage3.Controls.Add(pnlTab2);
            _SSTab1_TabPage3.Location = new Point(4, 34);
            _SSTab1_TabPage3.Margin = new Padding(4);
            _SSTab1_TabPage3.Name = "_SSTab1_TabPage3";
            _SSTab1_TabPage3.Size = new Size(944, 483);
            _SSTab1_TabPage3.TabIndex = 3;
            _SSTab1_TabPage3.Text = "General";
            c1ThemeController1.SetTheme(_SSTab1_TabPage3, defaultTheme);

            // pnlTab2
            pnlTab2.Controls.Add(txtW2PhoneTab2);
            pnlTab2.Controls.Add(txtOTCTab2);
            pnlTab2.Controls.Add(txtW2EmailTab2);
            pnlTab2.Controls.Add(txtW2ExtTab2);
            pnlTab2.Controls.Add(txtW2IDTab2);
            pnlTab2.Controls.Add(txtW2NameTab2);
            pnlTab2.Controls.Add(btnDiskConfigTab2);
            pnlTab2.Controls.Add(fraSchoolTypeTab2);
            pnlTab2.Controls.Add(fraSchoolOptionsTab2);
            pnlTab2.Controls.Add(lblOTCNumTab2);
            pnlTab2.Controls.Add(lblW2ContactEmailTab2);
            pnlTab2.Controls.Add(lblW2ContactPhoneTab2);
            pnlTab2.Controls.Add(lblW2UserIDTab2);
            pnlTab2.Controls.Add(lblW2ContactNameTab2);
            pnlTab2.Cursor = Cursors.Default;
            pnlTab2.Font = panelFont;
            pnlTab2.Location = new Point(14, 4);
            pnlTab2.Margin = new Padding(4);
            pnlTab2.Name = "pnlTab2";
            pnlTab2.RightToLeft = RightToLeft.No;
            pnlTab2.Size = new Size(916, 563);
            pnlTab2.TabIndex = 32;
            pnlTab2.TabStop = true;
            c1ThemeController1.SetTheme(pnlTab2, defaultTheme);

            // txtW2PhoneTab2
            txtW2PhoneTab2.Font = regularFont;
            txtW2PhoneTab2.HidePromptOnLeave = true;
            txtW2PhoneTab2.Location = new Point(580, 302);
            txtW2PhoneTab2.Mask = "(999) 999-9999";
            txtW2PhoneTab2.Name = "txtW2PhoneTab2";
            txtW2PhoneTab2.PromptChar = ' ';
            txtW2PhoneTab2.Size = new Size(154, 27);
            txtW2PhoneTab2.TabIndex = 102;

            // txtOTCTab2
            txtOTCTab2.BackColor = SystemColors.Window;
            txtOTCTab2.BorderColor = SystemColors.ControlDark;
            txtOTCTab2.BorderStyle = BorderStyle.FixedSingle;
            txtOTCTab2.EditMask = ">&&&~-00000000-00";
            txtOTCTab2.Font = regularFont;
            txtOTCTab2.Location = new Point(581, 426);
            txtOTCTab2.MaxLength = 15;
            txtOTCTab2.Name = "txtOTCTab2";
            txtOTCTab2.Size = new Size(256, 25);
            txtOTCTab2.TabIndex = 100;
            txtOTCTab2.Tag = null;
            txtOTCTab2.VisualStyleBaseStyle = VisualStyle.Office2010Blue;

            // txtW2EmailTab2
            txtW2EmailTab2.Font = regularFont;
            txtW2EmailTab2.Location = new Point(581, 363);
            txtW2EmailTab2.MaxLength = 50;
            txtW2EmailTab2.Name = "txtW2EmailTab2";
            txtW2EmailTab2.Size = new Size(256, 27);
            txtW2EmailTab2.TabIndex = 72;

            // txtW2ExtTab2
            txtW2ExtTab2.Font = regularFont;
            txtW2ExtTab2.Location = new Point(757, 302);
            txtW2ExtTab2.MaxLength = 5;
            txtW2ExtTab2.Name = "txtW2ExtTab2";
            txtW2ExtTab2.Size = new Size(79, 27);
            txtW2ExtTab2.TabIndex = 71;

            // txtW2IDTab2
            txtW2IDTab2.Font = regularFont;
            txtW2IDTab2.Location = new Point(580, 239);
            txtW2IDTab2.MaxLength = 17;
            txtW2IDTab2.Name = "txtW2IDTab2";
            txtW2IDTab2.Size = new Size(256, 27);
            txtW2IDTab2.TabIndex = 69;

            // txtW2NameTab2
            txtW2NameTab2.Font = regularFont;
            txtW2NameTab2.Location = new Point(581, 178);
            txtW2NameTab2.MaxLength = 27;
            txtW2NameTab2.Name = "txtW2NameTab2";
            txtW2NameTab2.Size = new Size(256, 27);
            txtW2NameTab2.TabIndex = 68;

            // btnDiskConfigTab2
            btnDiskConfigTab2.Cursor = Cursors.Default;
            btnDiskConfigTab2.Font = regularFont;
            btnDiskConfigTab2.Location = new Point(580, 93);
            btnDiskConfigTab2.Margin = new Padding(4);
            btnDiskConfigTab2.Name = "btnDiskConfigTab2";
            btnDiskConfigTab2.RightToLeft = RightToLeft.No;
            btnDiskConfigTab2.Size = new Size(256, 38);
            btnDiskConfigTab2.TabIndex = 57;
            btnDiskConfigTab2.Text = "Treasury/DD File Path";
            c1ThemeController1.SetTheme(btnDiskConfigTab2, defaultTheme);
            btnDiskConfigTab2.UseVisualStyleBackColor = false;
            btnDiskConfigTab2.Click += Command_DiskConfig_Click;

            // fraSchoolTypeTab2
            fraSchoolTypeTab2.Controls.Add(rdoSysWarrant);
            fraSchoolTypeTab2.Controls.Add(rdoSysCheck);
            fraSchoolTypeTab2.Font = regularFont;
            fraSchoolTypeTab2.Location = new Point(580, 23);
            fraSchoolTypeTab2.Margin = new Padding(4);
            fraSchoolTypeTab2.Name = "fraSchoolTypeTab2";
            fraSchoolTypeTab2.Padding = new Padding(0);
            fraSchoolTypeTab2.RightToLeft = RightToLeft.No;
            fraSchoolTypeTab2.Size = new Size(256, 62);
            fraSchoolTypeTab2.TabIndex = 54;
            fraSchoolTypeTab2.TabStop = false;
            fraSchoolTypeTab2.Text = "Treasury School Type";
            c1ThemeController1.SetTheme(fraSchoolTypeTab2, defaultTheme);

            // rdoSysWarrant
            rdoSysWarrant.CheckAlign = ContentAlignment.MiddleRight;
            rdoSysWarrant.Cursor = Cursors.Default;
            rdoSysWarrant.Font = regularFont;
            rdoSysWarrant.Location = new Point(138, 30);
            rdoSysWarrant.Margin = new Padding(4);
            rdoSysWarrant.Name = "rdoSysWarrant";
            rdoSysWarrant.RightToLeft = RightToLeft.No;
            rdoSysWarrant.Size = new Size(99, 27);
            rdoSysWarrant.TabIndex = 56;
            rdoSysWarrant.TabStop = true;
            rdoSysWarrant.Text = "Warrants";
            c1ThemeController1.SetTheme(rdoSysWarrant, defaultTheme);
            rdoSysWarrant.UseVisualStyleBackColor = false;

            // rdoSysCheck
            rdoSysCheck.CheckAlign = ContentAlignment.MiddleRight;
            rdoSysCheck.Cursor = Cursors.Default;
            rdoSysCheck.Font = regularFont;
            rdoSysCheck.Location = new Point(22, 30);
            rdoSysCheck.Margin = new Padding(4);
            rdoSysCheck.Name = "rdoSysCheck";
            rdoSysCheck.RightToLeft = RightToLeft.No;
            rdoSysCheck.Size = new Size(84, 27);
            rdoSysCheck.TabIndex = 55;
            rdoSysCheck.TabStop = true;
            rdoSysCheck.Text = "Checks";
            c1ThemeController1.SetTheme(rdoSysCheck, defaultTheme);
            rdoSysCheck.UseVisualStyleBackColor = false;

            // fraSchoolOptionsTab2
            fraSchoolOptionsTab2.Controls.Add(txtStateIDTab2);
            fraSchoolOptionsTab2.Controls.Add(txtEmplIDTab2);
            fraSchoolOptionsTab2.Controls.Add(txtEINTab2);
            fraSchoolOptionsTab2.Controls.Add(txtOtherEINTab2);
            fraSchoolOptionsTab2.Controls.Add(txtNonKickBackAmtTab2);
            fraSchoolOptionsTab2.Controls.Add(chkRestrictReqTab2);
            fraSchoolOptionsTab2.Controls.Add(chkRestrictPOTab2);
            fraSchoolOptionsTab2.Controls.Add(cboFYTab2);
            fraSchoolOptionsTab2.Controls.Add(txtComputerTab2);
            fraSchoolOptionsTab2.Controls.Add(lblRestrictReqTab2);
            fraSchoolOptionsTab2.Controls.Add(lblRestrictPOTab2);
            fraSchoolOptionsTab2.Controls.Add(lblNonKickTab2);
            fraSchoolOptionsTab2.Controls.Add(lblCompDescrTab2);
            fraSchoolOptionsTab2.Controls.Add(lblEmployerIDTab2);
            fraSchoolOptionsTab2.Controls.Add(lblStateIDTab2);
            fraSchoolOptionsTab2.Controls.Add(lblOtherEINTab2);
            fraSchoolOptionsTab2.Controls.Add(lblEINTab2);
            fraSchoolOptionsTab2.Controls.Add(txtSysIDNumTab2);
            fraSchoolOptionsTab2.Controls.Add(lblSchoolNumTab2);
            fraSchoolOptionsTab2.Controls.Add(lblFYTab2);
            fraSchoolOptionsTab2.Font = regularFont;
            fraSchoolOptionsTab2.Location = new Point(108, 23);
            fraSchoolOptionsTab2.Margin = new Padding(4);
            fraSchoolOptionsTab2.Name = "fraSchoolOptionsTab2";
            fraSchoolOptionsTab2.Padding = new Padding(0);
            fraSchoolOptionsTab2.RightToLeft = RightToLeft.No;
            fraSchoolOptionsTab2.Size = new Size(428, 430);
            fraSchoolOptionsTab2.TabIndex = 33;
            fraSchoolOptionsTab2.TabStop = false;
            c1ThemeController1.SetTheme(fraSchoolOptionsTab2, defaultTheme);

            // txtStateIDTab2
            txtStateIDTab2.Font = regularFont;
            txtStateIDTab2.HidePromptOnLeave = true;
            txtStateIDTab2.Location = new Point(233, 319);
            txtStateIDTab2.Mask = "99-9999999";
            txtStateIDTab2.Name = "txtStateIDTab2";
            txtStateIDTab2.PromptChar = ' ';
            txtStateIDTab2.Size = new Size(161, 27);
            txtStateIDTab2.TabIndex = 109;
            c1ThemeController1.SetTheme(txtStateIDTab2, defaultTheme);

            // txtEmplIDTab2
            txtEmplIDTab2.Font = regularFont;
            txtEmplIDTab2.HidePromptOnLeave = true;
            txtEmplIDTab2.Location = new Point(48, 318);
            txtEmplIDTab2.Mask = "99-9999999";
            txtEmplIDTab2.Name = "txtEmplIDTab2";
            txtEmplIDTab2.PromptChar = ' ';
            txtEmplIDTab2.Size = new Size(161, 27);
            txtEmplIDTab2.TabIndex = 108;
            c1ThemeController1.SetTheme(txtEmplIDTab2, defaultTheme);

            // txtEINTab2
            txtEINTab2.Font = regularFont;
            txtEINTab2.HidePromptOnLeave = true;
            txtEINTab2.Location = new Point(48, 261);
            txtEINTab2.Mask = "99-9999999";
            txtEINTab2.Name = "txtEINTab2";
            txtEINTab2.PromptChar = ' ';
            txtEINTab2.Size = new Size(161, 27);
            txtEINTab2.TabIndex = 107;
            c1ThemeController1.SetTheme(txtEINTab2, defaultTheme);

            // txtOtherEINTab2
            txtOtherEINTab2.Font = regularFont;
            txtOtherEINTab2.HidePromptOnLeave = true;
            txtOtherEINTab2.Location = new Point(233, 261);
            txtOtherEINTab2.Mask = "99-9999999";
            txtOtherEINTab2.Name = "txtOtherEINTab2";
            txtOtherEINTab2.PromptChar = ' ';
            txtOtherEINTab2.Size = new Size(161, 27);
            txtOtherEINTab2.TabIndex = 106;
            c1ThemeController1.SetTheme(txtOtherEINTab2, defaultTheme);

            // txtNonKickBackAmtTab2
            txtNonKickBackAmtTab2.BackColor = SystemColors.Window;
            txtNonKickBackAmtTab2.BorderColor = SystemColors.ControlDark;
            txtNonKickBackAmtTab2.BorderStyle = BorderStyle.FixedSingle;
            txtNonKickBackAmtTab2.DisplayFormat.FormatType = FormatTypeEnum.Currency;
            txtNonKickBackAmtTab2.DisplayFormat.Inherit = FormatInfoInheritFlags.CustomFormat
                | FormatInfoInheritFlags.NullText
                | FormatInfoInheritFlags.EmptyAsNull
                | FormatInfoInheritFlags.TrimStart
                | FormatInfoInheritFlags.TrimEnd;
            txtNonKickBackAmtTab2.Font = regularFont;
            txtNonKickBackAmtTab2.Location = new Point(49, 379);
            txtNonKickBackAmtTab2.MaxLength = 10;
            txtNonKickBackAmtTab2.Name = "txtNonKickBackAmtTab2";
            txtNonKickBackAmtTab2.Size = new Size(160, 25);
            txtNonKickBackAmtTab2.TabIndex = 105;
            txtNonKickBackAmtTab2.Tag = null;
            txtNonKickBackAmtTab2.VisualStyleBaseStyle = VisualStyle.Office2010Blue;
            txtNonKickBackAmtTab2.Leave += txtNonKickBackAmtTab2_Leave;

            // chkRestrictReqTab2
            chkRestrictReqTab2.CheckAlign = ContentAlignment.MiddleRight;
            chkRestrictReqTab2.Checked = true;
            chkRestrictReqTab2.CheckState = CheckState.Checked;
            chkRestrictReqTab2.Cursor = Cursors.Default;
            chkRestrictReqTab2.Font = regularFont;
            chkRestrictReqTab2.Location = new Point(267, 164);
            chkRestrictReqTab2.Margin = new Padding(4);
            chkRestrictReqTab2.Name = "chkRestrictReqTab2";
            chkRestrictReqTab2.RightToLeft = RightToLeft.No;
            chkRestrictReqTab2.Size = new Size(74, 26);
            chkRestrictReqTab2.TabIndex = 41;
            chkRestrictReqTab2.Text = "2009";
            c1ThemeController1.SetTheme(chkRestrictReqTab2, defaultTheme);
            chkRestrictReqTab2.UseVisualStyleBackColor = false;
            chkRestrictReqTab2.Visible = false;

            // chkRestrictPOTab2
            chkRestrictPOTab2.CheckAlign = ContentAlignment.MiddleRight;
            chkRestrictPOTab2.Checked = true;
            chkRestrictPOTab2.CheckState = CheckState.Checked;
            chkRestrictPOTab2.Cursor = Cursors.Default;
            chkRestrictPOTab2.Font = regularFont;
            chkRestrictPOTab2.Location = new Point(267, 136);
            chkRestrictPOTab2.Margin = new Padding(4);
            chkRestrictPOTab2.Name = "chkRestrictPOTab2";
            chkRestrictPOTab2.RightToLeft = RightToLeft.No;
            chkRestrictPOTab2.Size = new Size(74, 24);
            chkRestrictPOTab2.TabIndex = 39;
            chkRestrictPOTab2.Text = "2009";
            c1ThemeController1.SetTheme(chkRestrictPOTab2, defaultTheme);
            chkRestrictPOTab2.UseVisualStyleBackColor = false;
            chkRestrictPOTab2.Visible = false;

            // cboFYTab2
            cboFYTab2.Cursor = Cursors.Default;
            cboFYTab2.DropDownStyle = ComboBoxStyle.DropDownList;
            cboFYTab2.FlatStyle = FlatStyle.Flat;
            cboFYTab2.Font = regularFont;
            cboFYTab2.Location = new Point(271, 54);
            cboFYTab2.Margin = new Padding(4);
            cboFYTab2.Name = "cboFYTab2";
            cboFYTab2.RightToLeft = RightToLeft.No;
            cboFYTab2.Size = new Size(113, 28);
            cboFYTab2.TabIndex = 37;
            c1ThemeController1.SetTheme(cboFYTab2, defaultTheme);
            cboFYTab2.SelectedIndexChanged += cboFYTab2_SelectedIndexChanged;

            // txtComputerTab2
            txtComputerTab2.AcceptsReturn = true;
            txtComputerTab2.Cursor = Cursors.IBeam;
            txtComputerTab2.Font = regularFont;
            txtComputerTab2.Location = new Point(234, 377);
            txtComputerTab2.Margin = new Padding(4);
            txtComputerTab2.MaxLength = 8;
            txtComputerTab2.Name = "txtComputerTab2";
            txtComputerTab2.RightToLeft = RightToLeft.No;
            txtComputerTab2.Size = new Size(160, 27);
            txtComputerTab2.TabIndex = 52;

            // lblRestrictReqTab2
            lblRestrictReqTab2.Cursor = Cursors.Default;
            lblRestrictReqTab2.Font = regularFont;
            lblRestrictReqTab2.Location = new Point(45, 164);
            lblRestrictReqTab2.Margin = new Padding(4, 0, 4, 0);
            lblRestrictReqTab2.Name = "lblRestrictReqTab2";
            lblRestrictReqTab2.RightToLeft = RightToLeft.No;
            lblRestrictReqTab2.Size = new Size(214, 26);
            lblRestrictReqTab2.TabIndex = 40;
            lblRestrictReqTab2.Text = "Restrict Requisition Access for";
            lblRestrictReqTab2.TextAlign = ContentAlignment.TopRight;
            c1ThemeController1.SetTheme(lblRestrictReqTab2, defaultTheme);
            lblRestrictReqTab2.Visible = false;

            // lblRestrictPOTab2
            lblRestrictPOTab2.Cursor = Cursors.Default;
            lblRestrictPOTab2.Font = regularFont;
            lblRestrictPOTab2.Location = new Point(48, 137);
            lblRestrictPOTab2.Margin = new Padding(4, 0, 4, 0);
            lblRestrictPOTab2.Name = "lblRestrictPOTab2";
            lblRestrictPOTab2.RightToLeft = RightToLeft.No;
            lblRestrictPOTab2.Size = new Size(211, 28);
            lblRestrictPOTab2.TabIndex = 38;
            lblRestrictPOTab2.Text = "Restrict PO Access for";
            lblRestrictPOTab2.TextAlign = ContentAlignment.TopRight;
            c1ThemeController1.SetTheme(lblRestrictPOTab2, defaultTheme);
            lblRestrictPOTab2.Visible = false;

            // lblNonKickTab2
            lblNonKickTab2.AutoSize = true;
            lblNonKickTab2.Cursor = Cursors.Default;
            lblNonKickTab2.Font = regularFont;
            lblNonKickTab2.Location = new Point(45, 355);
            lblNonKickTab2.Margin = new Padding(4, 0, 4, 0);
            lblNonKickTab2.Name = "lblNonKickTab2";
            lblNonKickTab2.RightToLeft = RightToLeft.No;
            lblNonKickTab2.Size = new Size(136, 20);
            lblNonKickTab2.TabIndex = 51;
            lblNonKickTab2.Text = "Non-Kickback Amt:";
            c1ThemeController1.SetTheme(lblNonKickTab2, defaultTheme);

            // lblCompDescrTab2
            lblCompDescrTab2.AutoSize = true;
            lblCompDescrTab2.Cursor = Cursors.Default;
            lblCompDescrTab2.Font = regularFont;
            lblCompDescrTab2.Location = new Point(230, 355);
            lblCompDescrTab2.Margin = new Padding(4, 0, 4, 0);
            lblCompDescrTab2.Name = "lblCompDescrTab2";
            lblCompDescrTab2.RightToLeft = RightToLeft.No;
            lblCompDescrTab2.Size = new Size(158, 20);
            lblCompDescrTab2.TabIndex = 50;
            lblCompDescrTab2.Text = "Computer Description:";
            c1ThemeController1.SetTheme(lblCompDescrTab2, defaultTheme);

            // lblEmployerIDTab2
            lblEmployerIDTab2.AutoSize = true;
            lblEmployerIDTab2.Cursor = Cursors.Default;
            lblEmployerIDTab2.Font = regularFont;
            lblEmployerIDTab2.Location = new Point(45, 295);
            lblEmployerIDTab2.Margin = new Padding(4, 0, 4, 0);
            lblEmployerIDTab2.Name = "lblEmployerIDTab2";
            lblEmployerIDTab2.RightToLeft = RightToLeft.No;
            lblEmployerIDTab2.Size = new Size(128, 20);
            lblEmployerIDTab2.TabIndex = 46;
            lblEmployerIDTab2.Text = "Employer Id Num:";
            c1ThemeController1.SetTheme(lblEmployerIDTab2, defaultTheme);

            // lblStateIDTab2
            lblStateIDTab2.AutoSize = true;
            lblStateIDTab2.Cursor = Cursors.Default;
            lblStateIDTab2.Font = regularFont;
            lblStateIDTab2.Location = new Point(230, 295);
            lblStateIDTab2.Margin = new Padding(4, 0, 4, 0);
            lblStateIDTab2.Name = "lblStateIDTab2";
            lblStateIDTab2.RightToLeft = RightToLeft.No;
            lblStateIDTab2.Size = new Size(99, 20);
            lblStateIDTab2.TabIndex = 47;
            lblStateIDTab2.Text = "State Id Num:";
            c1ThemeController1.SetTheme(lblStateIDTab2, defaultTheme);

            // lblOtherEINTab2
            lblOtherEINTab2.AutoSize = true;
            lblOtherEINTab2.Cursor = Cursors.Default;
            lblOtherEINTab2.Font = regularFont;
            lblOtherEINTab2.Location = new Point(229, 239);
            lblOtherEINTab2.Margin = new Padding(4, 0, 4, 0);
            lblOtherEINTab2.Name = "lblOtherEINTab2";
            lblOtherEINTab2.RightToLeft = RightToLeft.No;
            lblOtherEINTab2.Size = new Size(76, 20);
            lblOtherEINTab2.TabIndex = 43;
            lblOtherEINTab2.Text = "Other EIN:";
            c1ThemeController1.SetTheme(lblOtherEINTab2, defaultTheme);

            // lblEINTab2
            lblEINTab2.AutoSize = true;
            lblEINTab2.Cursor = Cursors.Default;
            lblEINTab2.Font = regularFont;
            lblEINTab2.Location = new Point(45, 239);
            lblEINTab2.Margin = new Padding(4, 0, 4, 0);
            lblEINTab2.Name = "lblEINTab2";
            lblEINTab2.RightToLeft = RightToLeft.No;
            lblEINTab2.Size = new Size(35, 20);
            lblEINTab2.TabIndex = 42;
            lblEINTab2.Text = "EIN:";
            c1ThemeController1.SetTheme(lblEINTab2, defaultTheme);

            // txtSysIDNumTab2
            txtSysIDNumTab2.BorderStyle = BorderStyle.Fixed3D;
            txtSysIDNumTab2.Cursor = Cursors.Default;
            txtSysIDNumTab2.Font = regularFont;
            txtSysIDNumTab2.Location = new Point(49, 54);
            txtSysIDNumTab2.Margin = new Padding(4, 0, 4, 0);
            txtSysIDNumTab2.Name = "txtSysIDNumTab2";
            txtSysIDNumTab2.RightToLeft = RightToLeft.No;
            txtSysIDNumTab2.Size = new Size(114, 33);
            txtSysIDNumTab2.TabIndex = 36;
            txtSysIDNumTab2.TextAlign = ContentAlignment.MiddleCenter;
            c1ThemeController1.SetTheme(txtSysIDNumTab2, defaultTheme);

            // lblSchoolNumTab2
            lblSchoolNumTab2.AutoSize = true;
            lblSchoolNumTab2.Cursor = Cursors.Default;
            lblSchoolNumTab2.Font = regularFont;
            lblSchoolNumTab2.Location = new Point(45, 31);
            lblSchoolNumTab2.Margin = new Padding(4, 0, 4, 0);
            lblSchoolNumTab2.Name = "lblSchoolNumTab2";
            lblSchoolNumTab2.RightToLeft = RightToLeft.No;
            lblSchoolNumTab2.Size = new Size(119, 20);
            lblSchoolNumTab2.TabIndex = 34;
            lblSchoolNumTab2.Text = "School Number: ";
            c1ThemeController1.SetTheme(lblSchoolNumTab2, defaultTheme);

            // lblFYTab2
            lblFYTab2.AutoSize = true;
            lblFYTab2.Cursor = Cursors.Default;
            lblFYTab2.Font = regularFont;
            lblFYTab2.Location = new Point(267, 31);
            lblFYTab2.Margin = new Padding(4, 0, 4, 0);
            lblFYTab2.Name = "lblFYTab2";
            lblFYTab2.RightToLeft = RightToLeft.No;
            lblFYTab2.Size = new Size(80, 20);
            lblFYTab2.TabIndex = 35;
            lblFYTab2.Text = "Fiscal Year:";
            c1ThemeController1.SetTheme(lblFYTab2, defaultTheme);

            // lblOTCNumTab2
            lblOTCNumTab2.Cursor = Cursors.Default;
            lblOTCNumTab2.Font = regularFont;
            lblOTCNumTab2.Location = new Point(577, 403);
            lblOTCNumTab2.Margin = new Padding(4, 0, 4, 0);
            lblOTCNumTab2.Name = "lblOTCNumTab2";
            lblOTCNumTab2.RightToLeft = RightToLeft.No;
            lblOTCNumTab2.Size = new Size(266, 26);
            lblOTCNumTab2.TabIndex = 67;
            lblOTCNumTab2.Text = "OTC Account Number";
            c1ThemeController1.SetTheme(lblOTCNumTab2, defaultTheme);

            // lblW2ContactEmailTab2
            lblW2ContactEmailTab2.Cursor = Cursors.Default;
            lblW2ContactEmailTab2.Font = regularFont;
            lblW2ContactEmailTab2.Location = new Point(577, 342);
            lblW2ContactEmailTab2.Margin = new Padding(4, 0, 4, 0);
            lblW2ContactEmailTab2.Name = "lblW2ContactEmailTab2";
            lblW2ContactEmailTab2.RightToLeft = RightToLeft.No;
            lblW2ContactEmailTab2.Size = new Size(266, 26);
            lblW2ContactEmailTab2.TabIndex = 65;
            lblW2ContactEmailTab2.Text = "W2 Contact Email";
            c1ThemeController1.SetTheme(lblW2ContactEmailTab2, defaultTheme);

            // lblW2ContactPhoneTab2
            lblW2ContactPhoneTab2.Cursor = Cursors.Default;
            lblW2ContactPhoneTab2.Font = regularFont;
            lblW2ContactPhoneTab2.Location = new Point(577, 283);
            lblW2ContactPhoneTab2.Margin = new Padding(4, 0, 4, 0);
            lblW2ContactPhoneTab2.Name = "lblW2ContactPhoneTab2";
            lblW2ContactPhoneTab2.RightToLeft = RightToLeft.No;
            lblW2ContactPhoneTab2.Size = new Size(242, 26);
            lblW2ContactPhoneTab2.TabIndex = 62;
            lblW2ContactPhoneTab2.Text = "W2 Contact  Phone           Ext.";
            c1ThemeController1.SetTheme(lblW2ContactPhoneTab2, defaultTheme);

            // lblW2UserIDTab2
            lblW2UserIDTab2.Cursor = Cursors.Default;
            lblW2UserIDTab2.Font = regularFont;
            lblW2UserIDTab2.Location = new Point(576, 217);
            lblW2UserIDTab2.Margin = new Padding(4, 0, 4, 0);
            lblW2UserIDTab2.Name = "lblW2UserIDTab2";
            lblW2UserIDTab2.RightToLeft = RightToLeft.No;
            lblW2UserIDTab2.Size = new Size(266, 26);
            lblW2UserIDTab2.TabIndex = 60;
            lblW2UserIDTab2.Text = "W2 Contact UserID (SSA-Assigned)";
            c1ThemeController1.SetTheme(lblW2UserIDTab2, defaultTheme);

            // lblW2ContactNameTab2
            lblW2ContactNameTab2.AutoSize = true;
            lblW2ContactNameTab2.Cursor = Cursors.Default;
            lblW2ContactNameTab2.Font = regularFont;
            lblW2ContactNameTab2.Location = new Point(576, 155);
            lblW2ContactNameTab2.Margin = new Padding(4, 0, 4, 0);
            lblW2ContactNameTab2.Name = "lblW2ContactNameTab2";
            lblW2ContactNameTab2.RightToLeft = RightToLeft.No;
            lblW2ContactNameTab2.Size = new Size(133, 20);
            lblW2ContactNameTab2.TabIndex = 58;
            lblW2ContactNameTab2.Text = "W2 Contact Name:";
            c1ThemeController1.SetTheme(lblW2ContactNameTab2, defaultTheme);

            // _SSTab1_TabPage4
            _SSTab1_TabPage4.Controls.Add(pnlTab3);
            _SSTab1_TabPage4.Location = new Point(4, 34);
            _SSTab1_TabPage4.Margin = new Padding(4);
            _SSTab1_TabPage4.Name = "_SSTab1_TabPage4";
            _SSTab1_TabPage4.Size = new Size(944, 483);
            _SSTab1_TabPage4.TabIndex = 4;
            _SSTab1_TabPage4.Text = "Email Settings";
            c1ThemeController1.SetTheme(_SSTab1_TabPage4, defaultTheme);

            // pnlTab3
            pnlTab3.Controls.Add(txtSmtpFrom);
            pnlTab3.Controls.Add(lblSMTPFrom);
            pnlTab3.Controls.Add(chkEmailReviewerOnCreateTab3);
            pnlTab3.Controls.Add(lblAWSInfoTab3);
            pnlTab3.Controls.Add(cboSMTPTab3);
            pnlTab3.Controls.Add(chkEmailAWSTab3);
            pnlTab3.Controls.Add(chkEmailReqReviewtab3);
            pnlTab3.Controls.Add(chkEmailReqConvertTab3);
            pnlTab3.Controls.Add(txtEmailSenderTab3);
            pnlTab3.Controls.Add(chkEmailPOTab3);
            pnlTab3.Controls.Add(txtSmtpServerTab3);
            pnlTab3.Controls.Add(lblEmail02);
            pnlTab3.Controls.Add(lblEmail01);
            pnlTab3.Cursor = Cursors.Default;
            pnlTab3.Font = panelFont;
            pnlTab3.Location = new Point(14, 4);
            pnlTab3.Margin = new Padding(4);
            pnlTab3.Name = "pnlTab3";
            pnlTab3.RightToLeft = RightToLeft.No;
            pnlTab3.Size = new Size(916, 563);
            pnlTab3.TabIndex = 1;
            pnlTab3.TabStop = true;
            c1ThemeController1.SetTheme(pnlTab3, defaultTheme);

            // txtSmtpFrom
            txtSmtpFrom.AcceptsReturn = true;
            txtSmtpFrom.Cursor = Cursors.IBeam;
            txtSmtpFrom.Font = regularFont;
            txtSmtpFrom.Location = new Point(512, 243);
            txtSmtpFrom.Margin = new Padding(4);
            txtSmtpFrom.MaxLength = 75;
            txtSmtpFrom.Name = "txtSmtpFrom";
            txtSmtpFrom.RightToLeft = RightToLeft.No;
            txtSmtpFrom.Size = new Size(316, 27);
            txtSmtpFrom.TabIndex = 24;
            c1ThemeController1.SetTheme(txtSmtpFrom, defaultTheme);

            // lblSMTPFrom
            lblSMTPFrom.AutoSize = true;
            lblSMTPFrom.Cursor = Cursors.Default;
            lblSMTPFrom.Font = regularFont;
            lblSMTPFrom.Location = new Point(508, 218);
            lblSMTPFrom.Margin = new Padding(4, 0, 4, 0);
            lblSMTPFrom.Name = "lblSMTPFrom";
            lblSMTPFrom.RightToLeft = RightToLeft.No;
            lblSMTPFrom.Size = new Size(283, 20);
            lblSMTPFrom.TabIndex = 23;
            lblSMTPFrom.Text = "SMTP From Name when emailing reports:";
            c1ThemeController1.SetTheme(lblSMTPFrom, defaultTheme);

            // lblAWSInfoTab3
            lblAWSInfoTab3.Cursor = Cursors.Default;
            lblAWSInfoTab3.Font = new Font("Segoe UI Semibold", 12F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 0);
            lblAWSInfoTab3.Location = new Point(512, 108);
            lblAWSInfoTab3.Margin = new Padding(4, 0, 4, 0);
            lblAWSInfoTab3.Name = "lblAWSInfoTab3";
            lblAWSInfoTab3.RightToLeft = RightToLeft.No;
            lblAWSInfoTab3.Size = new Size(303, 76);
            lblAWSInfoTab3.TabIndex = 17;
            lblAWSInfoTab3.Text = "Use built-in SMTP services hosted by CYBELIO without using your local settings.";
            c1ThemeController1.SetTheme(lblAWSInfoTab3, defaultTheme);

            // txtEmailSenderTab3
            txtEmailSenderTab3.AcceptsReturn = true;
            txtEmailSenderTab3.Cursor = Cursors.IBeam;
            txtEmailSenderTab3.Font = regularFont;
            txtEmailSenderTab3.Location = new Point(160, 243);
            txtEmailSenderTab3.Margin = new Padding(4);
            txtEmailSenderTab3.MaxLength = 75;
            txtEmailSenderTab3.Name = "txtEmailSenderTab3";
            txtEmailSenderTab3.RightToLeft = RightToLeft.No;
            txtEmailSenderTab3.Size = new Size(316, 27);
            txtEmailSenderTab3.TabIndex = 19;

            // txtSmtpServerTab3
            txtSmtpServerTab3.AcceptsReturn = true;
            txtSmtpServerTab3.Cursor = Cursors.IBeam;
            txtSmtpServerTab3.Font = regularFont;
            txtSmtpServerTab3.Location = new Point(160, 303);
            txtSmtpServerTab3.Margin = new Padding(4);
            txtSmtpServerTab3.MaxLength = 75;
            txtSmtpServerTab3.Name = "txtSmtpServerTab3";
            txtSmtpServerTab3.RightToLeft = RightToLeft.No;
            txtSmtpServerTab3.Size = new Size(316, 27);
            txtSmtpServerTab3.TabIndex = 21;

            // lblEmail02
            lblEmail02.AutoSize = true;
            lblEmail02.Cursor = Cursors.Default;
            lblEmail02.Font = regularFont;
            lblEmail02.Location = new Point(160, 219);
            lblEmail02.Margin = new Padding(4, 0, 4, 0);
            lblEmail02.Name = "lblEmail02";
            lblEmail02.RightToLeft = RightToLeft.No;
            lblEmail02.Size = new Size(154, 20);
            lblEmail02.TabIndex = 18;
            lblEmail02.Text = "Sender email address:";
            c1ThemeController1.SetTheme(lblEmail02, defaultTheme);

            // lblEmail01
            lblEmail01.AutoSize = true;
            lblEmail01.Cursor = Cursors.Default;
            lblEmail01.Font = regularFont;
            lblEmail01.Location = new Point(160, 279);
            lblEmail01.Margin = new Padding(4, 0, 4, 0);
            lblEmail01.Name = "lblEmail01";
            lblEmail01.RightToLeft = RightToLeft.No;
            lblEmail01.Size = new Size(133, 20);
            lblEmail01.TabIndex = 20;
            lblEmail01.Text = "Local SMTP Server:";
            c1ThemeController1.SetTheme(lblEmail01, defaultTheme);

            // Picture2
            Picture2.BorderStyle = BorderStyle.Fixed3D;
            Picture2.Controls.Add(Image1);
            Picture2.Cursor = Cursors.Default;
            Picture2.Font = panelFont;
            Picture2.Location = new Point(-136, 30);
            Picture2.Name = "Picture2";
            Picture2.RightToLeft = RightToLeft.No;
            Picture2.Size = new Size(136, 66);
            Picture2.TabIndex = 31;
            Picture2.TabStop = true;
            c1ThemeController1.SetTheme(Picture2, defaultTheme);
            Picture2.Visible = false;

            // Image1
            Image1.Cursor = Cursors.Default;
            Image1.Location = new Point(0, 0);
            Image1.Name = "Image1";
            Image1.Size = new Size(131, 61);
            Image1.SizeMode = PictureBoxSizeMode.StretchImage;
            Image1.TabIndex = 0;
            Image1.TabStop = false;

            // btnSchoolLogo
            btnSchoolLogo.Cursor = Cursors.Default;
            btnSchoolLogo.Font = regularFont;
            btnSchoolLogo.Location = new Point(18, 532);
            btnSchoolLogo.Margin = new Padding(4);
            btnSchoolLogo.Name = "btnSchoolLogo";
            btnSchoolLogo.RightToLeft = RightToLeft.No;
            btnSchoolLogo.Size = new Size(180, 35);
            btnSchoolLogo.TabIndex = 119;
            btnSchoolLogo.Text = "School &Logo";
            c1ThemeController1.SetTheme(btnSchoolLogo, defaultTheme);
            btnSchoolLogo.UseVisualStyleBackColor = false;
            btnSchoolLogo.Click += btnSchoolLogo_Click;

            // btnSignature
            btnSignature.Cursor = Cursors.Default;
            btnSignature.Font = regularFont;
            btnSignature.Location = new Point(206, 532);
            btnSignature.Margin = new Padding(4);
            btnSignature.Name = "btnSignature";
            btnSignature.RightToLeft = RightToLeft.No;
            btnSignature.Size = new Size(180, 35);
            btnSignature.TabIndex = 120;
            btnSignature.Text = "&Signatures";
            c1ThemeController1.SetTheme(btnSignature, defaultTheme);
            btnSignature.UseVisualStyleBackColor = false;
            btnSignature.Click += btnSignatures_Click;

            // btnExit
            btnExit.Cursor = Cursors.Default;
            btnExit.Font = regularFont;
            btnExit.Location = new Point(784, 532);
            btnExit.Margin = new Padding(4);
            btnExit.Name = "btnExit";
            btnExit.RightToLeft = RightToLeft.No;
            btnExit.Size = new Size(180, 35);
            btnExit.TabIndex = 122;
            btnExit.Text = "E&xit";
            c1ThemeController1.SetTheme(btnExit, defaultTheme);
            btnExit.UseVisualStyleBackColor = false;
            btnExit.Click += btnExit_Click;

            // btnSaveChanges
            btnSaveChanges.Cursor = Cursors.Default;
            btnSaveChanges.Font = regularFont;
            btnSaveChanges.Location = new Point(596, 532);
            btnSaveChanges.Margin = new Padding(4);
            btnSaveChanges.Name = "btnSaveChanges";
            btnSaveChanges.RightToLeft = RightToLeft.No;
            btnSaveChanges.Size = new Size(180, 35);
            btnSaveChanges.TabIndex = 121;
            btnSaveChanges.Text = "Edit Settings";
            c1ThemeController1.SetTheme(btnSaveChanges, defaultTheme);
            btnSaveChanges.UseVisualStyleBackColor = false;
            btnSaveChanges.Click += btnSaveChanges_Click;

            // MainSetupForm
            AutoScaleDimensions = new SizeF(8F, 20F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.Control;
            ClientSize = new Size(977, 580);
            Controls.Add(fraLogoCoords);
            Controls.Add(tabCtrlSettings);
            Controls.Add(btnSchoolLogo);
            Controls.Add(btnSignature);
            Controls.Add(btnExit);
            Controls.Add(btnSaveChanges);
            Cursor = Cursors.Default;
            Font = regularFont;
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            Location = new Point(3, 22);
            Margin = new Padding(4);
            Name = "MainSetupForm";
            RightToLeft = RightToLeft.No;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Trends System Setup";
            c1ThemeController1.SetTheme(this, defaultTheme);
            Load += APSetup_Load;

            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            fraLogoCoords.ResumeLayout(false);
            fraLogoCoords.PerformLayout();
            pnlLogo.ResumeLayout(false);
            pnlLogo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pbLogo).EndInit();
            fraFinLogoCoords.ResumeLayout(false);
            fraFinLogoCoords.PerformLayout();
            fraPOLogoCoords.ResumeLayout(false);
            fraPOLogoCoords.PerformLayout();
            tabCtrlSettings.ResumeLayout(false);
            _SSTab1_TabPage0.ResumeLayout(false);
            pnlTab0.ResumeLayout(false);
            pnlTab0.PerformLayout();
            fraDistInfoTab0.ResumeLayout(false);
            fraDistInfoTab0.PerformLayout();
            _SSTab1_TabPage1.ResumeLayout(false);
            pnlTab1.ResumeLayout(false);
            pnlTab1.PerformLayout();
            fraEPayTab1.ResumeLayout(false);
            fraSharedBudgOptionsTab1.ResumeLayout(false);
            fraSharedBudgOptionsTab1.PerformLayout();
            _SSTab1_TabPage3.ResumeLayout(false);
            pnlTab2.ResumeLayout(false);
            pnlTab2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)txtOTCTab2).EndInit();
            fraSchoolTypeTab2.ResumeLayout(false);
            fraSchoolOptionsTab2.ResumeLayout(false);
            fraSchoolOptionsTab2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)txtNonKickBackAmtTab2).EndInit();
            _SSTab1_TabPage4.ResumeLayout(false);
            pnlTab3.ResumeLayout(false);
            pnlTab3.PerformLayout();
            Picture2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)Image1).EndInit();
            ((System.ComponentModel.ISupportInitialize)c1ThemeController1).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
