namespace CYBELIO.Trends.Winforms.Forms
{
    partial class frmMFASetup
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMFASetup));
            this.c1ThemeController1 = new C1.Win.C1Themes.C1ThemeController();
            this.tpNoneSet = new System.Windows.Forms.TabPage();
            this.lblTipInfo = new System.Windows.Forms.Label();
            this.lblTip = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblTwilio = new System.Windows.Forms.Label();
            this.lblTotpInfo = new System.Windows.Forms.Label();
            this.btnSetupPhone = new System.Windows.Forms.Button();
            this.btnTOTPSetup = new System.Windows.Forms.Button();
            this.lblSetupInfo = new System.Windows.Forms.Label();
            this.tpPhoneAuth = new System.Windows.Forms.TabPage();
            this.lblTxtStatus = new System.Windows.Forms.Label();
            this.btnBackTab1 = new System.Windows.Forms.Button();
            this.lblTxtStatusHolder = new System.Windows.Forms.Label();
            this.btnTurnOffPhone = new System.Windows.Forms.Button();
            this.lblVerificationTestText = new System.Windows.Forms.Label();
            this.btnTestPhone = new System.Windows.Forms.Button();
            this.txtVerify = new System.Windows.Forms.TextBox();
            this.lblPhoneInfo = new System.Windows.Forms.Label();
            this.btnSendCode = new System.Windows.Forms.Button();
            this.lblTextVerification = new System.Windows.Forms.Label();
            this.txtPhone = new System.Windows.Forms.TextBox();
            this.lblTextVerificationInfo2 = new System.Windows.Forms.Label();
            this.tpTOTP = new System.Windows.Forms.TabPage();
            this.txtSecret = new System.Windows.Forms.TextBox();
            this.lblManualinfo = new System.Windows.Forms.Label();
            this.txtCodeTOTP = new System.Windows.Forms.TextBox();
            this.lblTOTPCodeInfo = new System.Windows.Forms.Label();
            this.pbQR = new System.Windows.Forms.PictureBox();
            this.lblAppStatus = new System.Windows.Forms.Label();
            this.lblAppStatusHolder = new System.Windows.Forms.Label();
            this.lblTOTPInstructions = new System.Windows.Forms.Label();
            this.btnBackTab3 = new System.Windows.Forms.Button();
            this.btnTurnOffApp = new System.Windows.Forms.Button();
            this.lblSecret = new System.Windows.Forms.Label();
            this.btnCheckTOTP = new System.Windows.Forms.Button();
            this.lblAuthInfo = new System.Windows.Forms.Label();
            this.tabsMFA = new CYBELIO.Winforms.Controls.TablessControl();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.c1ThemeController1)).BeginInit();
            this.tpNoneSet.SuspendLayout();
            this.tpPhoneAuth.SuspendLayout();
            this.tpTOTP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbQR)).BeginInit();
            this.tabsMFA.SuspendLayout();
            this.SuspendLayout();
            // 
            // tpNoneSet
            // 
            this.tpNoneSet.Controls.Add(this.lblTipInfo);
            this.tpNoneSet.Controls.Add(this.lblTip);
            this.tpNoneSet.Controls.Add(this.label2);
            this.tpNoneSet.Controls.Add(this.lblTwilio);
            this.tpNoneSet.Controls.Add(this.lblTotpInfo);
            this.tpNoneSet.Controls.Add(this.btnSetupPhone);
            this.tpNoneSet.Controls.Add(this.btnTOTPSetup);
            this.tpNoneSet.Controls.Add(this.lblSetupInfo);
            this.tpNoneSet.Location = new System.Drawing.Point(4, 29);
            this.tpNoneSet.Name = "tpNoneSet";
            this.tpNoneSet.Padding = new System.Windows.Forms.Padding(3);
            this.tpNoneSet.Size = new System.Drawing.Size(772, 332);
            this.tpNoneSet.TabIndex = 0;
            this.tpNoneSet.Text = "NoneSet";
            this.c1ThemeController1.SetTheme(this.tpNoneSet, "(default)");
            // 
            // lblTipInfo
            // 
            this.lblTipInfo.AutoSize = true;
            this.lblTipInfo.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTipInfo.ForeColor = System.Drawing.Color.Blue;
            this.lblTipInfo.Location = new System.Drawing.Point(107, 284);
            this.lblTipInfo.Name = "lblTipInfo";
            this.lblTipInfo.Size = new System.Drawing.Size(35, 20);
            this.lblTipInfo.TabIndex = 7;
            this.lblTipInfo.Text = "Tip:";
            // 
            // lblTip
            // 
            this.lblTip.Location = new System.Drawing.Point(134, 284);
            this.lblTip.Name = "lblTip";
            this.lblTip.Size = new System.Drawing.Size(583, 44);
            this.lblTip.TabIndex = 6;
            this.lblTip.Text = "It is recommended that users with access to sensitive information use the Google Authenticator App method for the highest level of security.";
            this.lblTip.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.c1ThemeController1.SetTheme(this.lblTip, "(default)");
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(462, 158);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(226, 45);
            this.label2.TabIndex = 5;
            this.label2.Text = "Google Authenticator Phone App(TOTP):";
            this.label2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.c1ThemeController1.SetTheme(this.label2, "(default)");
            // 
            // lblTwilio
            // 
            this.lblTwilio.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTwilio.Location = new System.Drawing.Point(122, 148);
            this.lblTwilio.Name = "lblTwilio";
            this.lblTwilio.Size = new System.Drawing.Size(226, 55);
            this.lblTwilio.TabIndex = 4;
            this.lblTwilio.Text = "SMS OTP Code Verification:";
            this.lblTwilio.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.c1ThemeController1.SetTheme(this.lblTwilio, "(default)");
            // 
            // lblTotpInfo
            // 
            this.lblTotpInfo.AutoSize = true;
            this.lblTotpInfo.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotpInfo.Location = new System.Drawing.Point(528, 239);
            this.lblTotpInfo.Name = "lblTotpInfo";
            this.lblTotpInfo.Size = new System.Drawing.Size(83, 17);
            this.lblTotpInfo.TabIndex = 3;
            this.lblTotpInfo.Text = "(Most Secure)";
            this.c1ThemeController1.SetTheme(this.lblTotpInfo, "(default)");
            // 
            // btnSetupPhone
            // 
            this.btnSetupPhone.Location = new System.Drawing.Point(111, 206);
            this.btnSetupPhone.Name = "btnSetupPhone";
            this.btnSetupPhone.Size = new System.Drawing.Size(247, 30);
            this.btnSetupPhone.TabIndex = 2;
            this.btnSetupPhone.Text = "Setup Text Verification";
            this.c1ThemeController1.SetTheme(this.btnSetupPhone, "(default)");
            this.btnSetupPhone.UseVisualStyleBackColor = true;
            this.btnSetupPhone.Click += new System.EventHandler(this.btnSetupPhone_Click);
            // 
            // btnTOTPSetup
            // 
            this.btnTOTPSetup.Location = new System.Drawing.Point(451, 206);
            this.btnTOTPSetup.Name = "btnTOTPSetup";
            this.btnTOTPSetup.Size = new System.Drawing.Size(247, 30);
            this.btnTOTPSetup.TabIndex = 1;
            this.btnTOTPSetup.Text = "Setup Authenticator App";
            this.c1ThemeController1.SetTheme(this.btnTOTPSetup, "(default)");
            this.btnTOTPSetup.UseVisualStyleBackColor = true;
            this.btnTOTPSetup.Click += new System.EventHandler(this.btnTOTPSetup_Click);
            // 
            // lblSetupInfo
            // 
            this.lblSetupInfo.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSetupInfo.ForeColor = System.Drawing.Color.Blue;
            this.lblSetupInfo.Location = new System.Drawing.Point(25, 31);
            this.lblSetupInfo.Name = "lblSetupInfo";
            this.lblSetupInfo.Size = new System.Drawing.Size(733, 123);
            this.lblSetupInfo.TabIndex = 0;
            this.lblSetupInfo.Text = resources.GetString("lblSetupInfo.Text");
            this.lblSetupInfo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tpPhoneAuth
            // 
            this.tpPhoneAuth.Controls.Add(this.lblTxtStatus);
            this.tpPhoneAuth.Controls.Add(this.btnBackTab1);
            this.tpPhoneAuth.Controls.Add(this.lblTxtStatusHolder);
            this.tpPhoneAuth.Controls.Add(this.btnTurnOffPhone);
            this.tpPhoneAuth.Controls.Add(this.lblVerificationTestText);
            this.tpPhoneAuth.Controls.Add(this.btnTestPhone);
            this.tpPhoneAuth.Controls.Add(this.txtVerify);
            this.tpPhoneAuth.Controls.Add(this.lblPhoneInfo);
            this.tpPhoneAuth.Controls.Add(this.btnSendCode);
            this.tpPhoneAuth.Controls.Add(this.lblTextVerification);
            this.tpPhoneAuth.Controls.Add(this.txtPhone);
            this.tpPhoneAuth.Controls.Add(this.lblTextVerificationInfo2);
            this.tpPhoneAuth.Location = new System.Drawing.Point(4, 29);
            this.tpPhoneAuth.Name = "tpPhoneAuth";
            this.tpPhoneAuth.Padding = new System.Windows.Forms.Padding(3);
            this.tpPhoneAuth.Size = new System.Drawing.Size(772, 332);
            this.tpPhoneAuth.TabIndex = 1;
            this.tpPhoneAuth.Text = "PhoneAuth";
            this.c1ThemeController1.SetTheme(this.tpPhoneAuth, "(default)");
            // 
            // lblTxtStatus
            // 
            this.lblTxtStatus.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTxtStatus.Location = new System.Drawing.Point(530, 280);
            this.lblTxtStatus.Name = "lblTxtStatus";
            this.lblTxtStatus.Size = new System.Drawing.Size(133, 24);
            this.lblTxtStatus.TabIndex = 9;
            this.lblTxtStatus.Text = "Text MFA Status:";
            this.c1ThemeController1.SetTheme(this.lblTxtStatus, "(default)");
            // 
            // btnBackTab1
            // 
            this.btnBackTab1.Location = new System.Drawing.Point(417, 307);
            this.btnBackTab1.Name = "btnBackTab1";
            this.btnBackTab1.Size = new System.Drawing.Size(93, 35);
            this.btnBackTab1.TabIndex = 12;
            this.btnBackTab1.Text = "<< Back";
            this.c1ThemeController1.SetTheme(this.btnBackTab1, "(default)");
            this.btnBackTab1.UseVisualStyleBackColor = true;
            this.btnBackTab1.Click += new System.EventHandler(this.btnBackTab1_Click);
            // 
            // lblTxtStatusHolder
            // 
            this.lblTxtStatusHolder.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTxtStatusHolder.ForeColor = System.Drawing.Color.Blue;
            this.lblTxtStatusHolder.Location = new System.Drawing.Point(651, 280);
            this.lblTxtStatusHolder.Name = "lblTxtStatusHolder";
            this.lblTxtStatusHolder.Size = new System.Drawing.Size(97, 24);
            this.lblTxtStatusHolder.TabIndex = 10;
            this.lblTxtStatusHolder.Text = "Not Active";
            this.lblTxtStatusHolder.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnTurnOffPhone
            // 
            this.btnTurnOffPhone.Location = new System.Drawing.Point(516, 307);
            this.btnTurnOffPhone.Name = "btnTurnOffPhone";
            this.btnTurnOffPhone.Size = new System.Drawing.Size(232, 35);
            this.btnTurnOffPhone.TabIndex = 8;
            this.btnTurnOffPhone.Text = "Turn Off Text Verification";
            this.c1ThemeController1.SetTheme(this.btnTurnOffPhone, "(default)");
            this.btnTurnOffPhone.UseVisualStyleBackColor = true;
            this.btnTurnOffPhone.Click += new System.EventHandler(this.btnTurnOffPhone_Click);
            // 
            // lblVerificationTestText
            // 
            this.lblVerificationTestText.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVerificationTestText.Location = new System.Drawing.Point(413, 156);
            this.lblVerificationTestText.Name = "lblVerificationTestText";
            this.lblVerificationTestText.Size = new System.Drawing.Size(204, 24);
            this.lblVerificationTestText.TabIndex = 7;
            this.lblVerificationTestText.Text = "Verification Code:";
            this.c1ThemeController1.SetTheme(this.lblVerificationTestText, "(default)");
            // 
            // btnTestPhone
            // 
            this.btnTestPhone.Location = new System.Drawing.Point(610, 183);
            this.btnTestPhone.Name = "btnTestPhone";
            this.btnTestPhone.Size = new System.Drawing.Size(138, 29);
            this.btnTestPhone.TabIndex = 6;
            this.btnTestPhone.Text = "Verify and Save";
            this.c1ThemeController1.SetTheme(this.btnTestPhone, "(default)");
            this.btnTestPhone.UseVisualStyleBackColor = true;
            this.btnTestPhone.Click += new System.EventHandler(this.btnTestPhone_Click);
            // 
            // txtVerify
            // 
            this.txtVerify.Location = new System.Drawing.Point(417, 183);
            this.txtVerify.MaxLength = 6;
            this.txtVerify.Name = "txtVerify";
            this.txtVerify.Size = new System.Drawing.Size(168, 27);
            this.txtVerify.TabIndex = 5;
            this.txtVerify.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.c1ThemeController1.SetTheme(this.txtVerify, "(default)");
            // 
            // lblPhoneInfo
            // 
            this.lblPhoneInfo.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPhoneInfo.Location = new System.Drawing.Point(413, 81);
            this.lblPhoneInfo.Name = "lblPhoneInfo";
            this.lblPhoneInfo.Size = new System.Drawing.Size(204, 24);
            this.lblPhoneInfo.TabIndex = 4;
            this.lblPhoneInfo.Text = "Mobile Phone Number:";
            this.c1ThemeController1.SetTheme(this.lblPhoneInfo, "(default)");
            // 
            // btnSendCode
            // 
            this.btnSendCode.Location = new System.Drawing.Point(610, 108);
            this.btnSendCode.Name = "btnSendCode";
            this.btnSendCode.Size = new System.Drawing.Size(138, 30);
            this.btnSendCode.TabIndex = 3;
            this.btnSendCode.Text = "Send Test Code";
            this.c1ThemeController1.SetTheme(this.btnSendCode, "(default)");
            this.btnSendCode.UseVisualStyleBackColor = true;
            this.btnSendCode.Click += new System.EventHandler(this.btnSendCode_Click);
            // 
            // lblTextVerification
            // 
            this.lblTextVerification.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTextVerification.ForeColor = System.Drawing.Color.Blue;
            this.lblTextVerification.Location = new System.Drawing.Point(0, 7);
            this.lblTextVerification.Name = "lblTextVerification";
            this.lblTextVerification.Size = new System.Drawing.Size(772, 25);
            this.lblTextVerification.TabIndex = 2;
            this.lblTextVerification.Text = "Text Verification Setup:";
            this.lblTextVerification.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtPhone
            // 
            this.txtPhone.Location = new System.Drawing.Point(417, 108);
            this.txtPhone.MaxLength = 25;
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(168, 27);
            this.txtPhone.TabIndex = 1;
            this.txtPhone.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.c1ThemeController1.SetTheme(this.txtPhone, "(default)");
            // 
            // lblTextVerificationInfo2
            // 
            this.lblTextVerificationInfo2.Location = new System.Drawing.Point(22, 50);
            this.lblTextVerificationInfo2.Name = "lblTextVerificationInfo2";
            this.lblTextVerificationInfo2.Size = new System.Drawing.Size(368, 251);
            this.lblTextVerificationInfo2.TabIndex = 0;
            this.lblTextVerificationInfo2.Text = resources.GetString("lblTextVerificationInfo2.Text");
            this.c1ThemeController1.SetTheme(this.lblTextVerificationInfo2, "(default)");
            // 
            // tpTOTP
            // 
            this.tpTOTP.Controls.Add(this.txtSecret);
            this.tpTOTP.Controls.Add(this.lblManualinfo);
            this.tpTOTP.Controls.Add(this.txtCodeTOTP);
            this.tpTOTP.Controls.Add(this.lblTOTPCodeInfo);
            this.tpTOTP.Controls.Add(this.pbQR);
            this.tpTOTP.Controls.Add(this.lblAppStatus);
            this.tpTOTP.Controls.Add(this.lblAppStatusHolder);
            this.tpTOTP.Controls.Add(this.lblTOTPInstructions);
            this.tpTOTP.Controls.Add(this.btnBackTab3);
            this.tpTOTP.Controls.Add(this.btnTurnOffApp);
            this.tpTOTP.Controls.Add(this.lblSecret);
            this.tpTOTP.Controls.Add(this.btnCheckTOTP);
            this.tpTOTP.Controls.Add(this.lblAuthInfo);
            this.tpTOTP.Location = new System.Drawing.Point(4, 29);
            this.tpTOTP.Name = "tpTOTP";
            this.tpTOTP.Size = new System.Drawing.Size(772, 332);
            this.tpTOTP.TabIndex = 2;
            this.tpTOTP.Text = "TOTP";
            this.c1ThemeController1.SetTheme(this.tpTOTP, "(default)");
            // 
            // txtSecret
            // 
            this.txtSecret.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSecret.Location = new System.Drawing.Point(14, 273);
            this.txtSecret.Name = "txtSecret";
            this.txtSecret.ReadOnly = true;
            this.txtSecret.Size = new System.Drawing.Size(207, 25);
            this.txtSecret.TabIndex = 27;
            this.c1ThemeController1.SetTheme(this.txtSecret, "(default)");
            this.toolTip1.SetToolTip(this.txtSecret, "Cryptographic code kept between your phone and trends.");
            // 
            // lblManualinfo
            // 
            this.lblManualinfo.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblManualinfo.Location = new System.Drawing.Point(15, 218);
            this.lblManualinfo.Name = "lblManualinfo";
            this.lblManualinfo.Size = new System.Drawing.Size(211, 51);
            this.lblManualinfo.TabIndex = 35;
            this.lblManualinfo.Text = "Used for Manual Setup if needed(disregard):";
            this.lblManualinfo.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.c1ThemeController1.SetTheme(this.lblManualinfo, "(default)");
            // 
            // txtCodeTOTP
            // 
            this.txtCodeTOTP.Location = new System.Drawing.Point(240, 272);
            this.txtCodeTOTP.MaxLength = 6;
            this.txtCodeTOTP.Name = "txtCodeTOTP";
            this.txtCodeTOTP.Size = new System.Drawing.Size(151, 27);
            this.txtCodeTOTP.TabIndex = 23;
            this.txtCodeTOTP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.c1ThemeController1.SetTheme(this.txtCodeTOTP, "(default)");
            // 
            // lblTOTPCodeInfo
            // 
            this.lblTOTPCodeInfo.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTOTPCodeInfo.Location = new System.Drawing.Point(236, 242);
            this.lblTOTPCodeInfo.Name = "lblTOTPCodeInfo";
            this.lblTOTPCodeInfo.Size = new System.Drawing.Size(155, 27);
            this.lblTOTPCodeInfo.TabIndex = 33;
            this.lblTOTPCodeInfo.Text = "Code from App:";
            this.lblTOTPCodeInfo.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.c1ThemeController1.SetTheme(this.lblTOTPCodeInfo, "(default)");
            // 
            // pbQR
            // 
            this.pbQR.Location = new System.Drawing.Point(14, 44);
            this.pbQR.Name = "pbQR";
            this.pbQR.Size = new System.Drawing.Size(207, 158);
            this.pbQR.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbQR.TabIndex = 26;
            this.pbQR.TabStop = false;
            this.toolTip1.SetToolTip(this.pbQR, "Cryptographic code kept between your phone and trends.");
            // 
            // lblAppStatus
            // 
            this.lblAppStatus.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAppStatus.Location = new System.Drawing.Point(524, 280);
            this.lblAppStatus.Name = "lblAppStatus";
            this.lblAppStatus.Size = new System.Drawing.Size(133, 24);
            this.lblAppStatus.TabIndex = 30;
            this.lblAppStatus.Text = "App MFA Status:";
            this.c1ThemeController1.SetTheme(this.lblAppStatus, "(default)");
            // 
            // lblAppStatusHolder
            // 
            this.lblAppStatusHolder.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAppStatusHolder.ForeColor = System.Drawing.Color.Blue;
            this.lblAppStatusHolder.Location = new System.Drawing.Point(661, 280);
            this.lblAppStatusHolder.Name = "lblAppStatusHolder";
            this.lblAppStatusHolder.Size = new System.Drawing.Size(97, 24);
            this.lblAppStatusHolder.TabIndex = 31;
            this.lblAppStatusHolder.Text = "Not Active";
            this.lblAppStatusHolder.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblTOTPInstructions
            // 
            this.lblTOTPInstructions.Location = new System.Drawing.Point(247, 38);
            this.lblTOTPInstructions.Name = "lblTOTPInstructions";
            this.lblTOTPInstructions.Size = new System.Drawing.Size(498, 203);
            this.lblTOTPInstructions.TabIndex = 34;
            this.lblTOTPInstructions.Text = resources.GetString("lblTOTPInstructions.Text");
            this.c1ThemeController1.SetTheme(this.lblTOTPInstructions, "(default)");
            // 
            // btnBackTab3
            // 
            this.btnBackTab3.Location = new System.Drawing.Point(429, 307);
            this.btnBackTab3.Name = "btnBackTab3";
            this.btnBackTab3.Size = new System.Drawing.Size(93, 35);
            this.btnBackTab3.TabIndex = 32;
            this.btnBackTab3.Text = "<< Back";
            this.c1ThemeController1.SetTheme(this.btnBackTab3, "(default)");
            this.btnBackTab3.UseVisualStyleBackColor = true;
            this.btnBackTab3.Click += new System.EventHandler(this.btnBackTab3_Click);
            // 
            // btnTurnOffApp
            // 
            this.btnTurnOffApp.Location = new System.Drawing.Point(528, 307);
            this.btnTurnOffApp.Name = "btnTurnOffApp";
            this.btnTurnOffApp.Size = new System.Drawing.Size(232, 35);
            this.btnTurnOffApp.TabIndex = 29;
            this.btnTurnOffApp.Text = "Turn Off App Verification";
            this.c1ThemeController1.SetTheme(this.btnTurnOffApp, "(default)");
            this.btnTurnOffApp.UseVisualStyleBackColor = true;
            this.btnTurnOffApp.Click += new System.EventHandler(this.btnTurnOffApp_Click);
            // 
            // lblSecret
            // 
            this.lblSecret.AutoSize = true;
            this.lblSecret.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSecret.Location = new System.Drawing.Point(14, 20);
            this.lblSecret.Name = "lblSecret";
            this.lblSecret.Size = new System.Drawing.Size(188, 21);
            this.lblSecret.TabIndex = 28;
            this.lblSecret.Text = "Account Specific Secret:";
            this.c1ThemeController1.SetTheme(this.lblSecret, "(default)");
            this.toolTip1.SetToolTip(this.lblSecret, "Cryptographic code kept between your phone and trends.");
            // 
            // btnCheckTOTP
            // 
            this.btnCheckTOTP.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCheckTOTP.Location = new System.Drawing.Point(240, 307);
            this.btnCheckTOTP.Name = "btnCheckTOTP";
            this.btnCheckTOTP.Size = new System.Drawing.Size(151, 32);
            this.btnCheckTOTP.TabIndex = 24;
            this.btnCheckTOTP.Text = "Verify And Save";
            this.c1ThemeController1.SetTheme(this.btnCheckTOTP, "(default)");
            this.btnCheckTOTP.UseVisualStyleBackColor = true;
            this.btnCheckTOTP.Click += new System.EventHandler(this.btnCheckTOTP_Click);
            // 
            // lblAuthInfo
            // 
            this.lblAuthInfo.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAuthInfo.ForeColor = System.Drawing.Color.Blue;
            this.lblAuthInfo.Location = new System.Drawing.Point(0, 7);
            this.lblAuthInfo.Name = "lblAuthInfo";
            this.lblAuthInfo.Size = new System.Drawing.Size(772, 41);
            this.lblAuthInfo.TabIndex = 3;
            this.lblAuthInfo.Text = "Authenticator App Setup:";
            this.lblAuthInfo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tabsMFA
            // 
            this.tabsMFA.Controls.Add(this.tpNoneSet);
            this.tabsMFA.Controls.Add(this.tpPhoneAuth);
            this.tabsMFA.Controls.Add(this.tpTOTP);
            this.tabsMFA.Location = new System.Drawing.Point(2, -1);
            this.tabsMFA.Name = "tabsMFA";
            this.tabsMFA.SelectedIndex = 0;
            this.tabsMFA.Size = new System.Drawing.Size(780, 365);
            this.tabsMFA.TabIndex = 0;
            // 
            // frmMFASetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(776, 350);
            this.Controls.Add(this.tabsMFA);
            this.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMFASetup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Multi Factor Authentication(MFA) Setup";
            this.c1ThemeController1.SetTheme(this, "(default)");
            this.Load += new System.EventHandler(this.frmMFASetup_Load);
            ((System.ComponentModel.ISupportInitialize)(this.c1ThemeController1)).EndInit();
            this.tpNoneSet.ResumeLayout(false);
            this.tpNoneSet.PerformLayout();
            this.tpPhoneAuth.ResumeLayout(false);
            this.tpPhoneAuth.PerformLayout();
            this.tpTOTP.ResumeLayout(false);
            this.tpTOTP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbQR)).EndInit();
            this.tabsMFA.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private C1.Win.C1Themes.C1ThemeController c1ThemeController1;
        private CYBELIO.Winforms.Controls.TablessControl tabsMFA;
        private System.Windows.Forms.TabPage tpNoneSet;
        private System.Windows.Forms.TabPage tpPhoneAuth;
        private System.Windows.Forms.TabPage tpTOTP;
        private System.Windows.Forms.Label lblSetupInfo;
        private System.Windows.Forms.Label lblTotpInfo;
        private System.Windows.Forms.Button btnSetupPhone;
        private System.Windows.Forms.Button btnTOTPSetup;
        private System.Windows.Forms.Label lblTextVerification;
        private System.Windows.Forms.TextBox txtPhone;
        private System.Windows.Forms.Label lblTextVerificationInfo2;
        private System.Windows.Forms.Label lblAuthInfo;
        private System.Windows.Forms.Label lblPhoneInfo;
        private System.Windows.Forms.Button btnSendCode;
        private System.Windows.Forms.Label lblVerificationTestText;
        private System.Windows.Forms.Button btnTestPhone;
        private System.Windows.Forms.TextBox txtVerify;
        private System.Windows.Forms.Button btnTurnOffPhone;
        private System.Windows.Forms.Button btnCheckTOTP;
        private System.Windows.Forms.TextBox txtCodeTOTP;
        private System.Windows.Forms.Label lblSecret;
        private System.Windows.Forms.TextBox txtSecret;
        private System.Windows.Forms.PictureBox pbQR;
        private System.Windows.Forms.Label lblTxtStatusHolder;
        private System.Windows.Forms.Label lblTxtStatus;
        private System.Windows.Forms.Button btnBackTab1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblTwilio;
        private System.Windows.Forms.Label lblAppStatus;
        private System.Windows.Forms.Button btnBackTab3;
        private System.Windows.Forms.Label lblAppStatusHolder;
        private System.Windows.Forms.Button btnTurnOffApp;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label lblTOTPCodeInfo;
        private System.Windows.Forms.Label lblTOTPInstructions;
        private System.Windows.Forms.Label lblTipInfo;
        private System.Windows.Forms.Label lblTip;
        private System.Windows.Forms.Label lblManualinfo;
    }
}
