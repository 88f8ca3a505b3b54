namespace TrendsRollover.Forms
{
    partial class MainForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.c1ThemeController1 = new C1.Win.C1Themes.C1ThemeController();
            this.btnAPRoll = new System.Windows.Forms.Button();
            this.btnReqCodesRoll = new System.Windows.Forms.Button();
            this.btnPayrollRoll = new System.Windows.Forms.Button();
            this.btnCodeCleanupWizard = new System.Windows.Forms.Button();
            this.lblUserCodeRefresh = new System.Windows.Forms.Label();
            this.lblUserCodeDoneOn = new System.Windows.Forms.Label();
            this.lblUserCodeDoneBy = new System.Windows.Forms.Label();
            this.lblPRRefresh = new System.Windows.Forms.Label();
            this.lblPRDoneOn = new System.Windows.Forms.Label();
            this.lblPRDoneBy = new System.Windows.Forms.Label();
            this.lblAPRefresh = new System.Windows.Forms.Label();
            this.lblAPDoneOn = new System.Windows.Forms.Label();
            this.lblAPDoneBy = new System.Windows.Forms.Label();
            this.lblUserCodeRefreshOn = new System.Windows.Forms.Label();
            this.lblUserCodeOn = new System.Windows.Forms.Label();
            this.lblUserCodeBy = new System.Windows.Forms.Label();
            this.lblLastRefreshAP = new System.Windows.Forms.Label();
            this.lblDoneOnAP = new System.Windows.Forms.Label();
            this.lblDoneByAP = new System.Windows.Forms.Label();
            this.lblPRRefreshOn = new System.Windows.Forms.Label();
            this.lblPROn = new System.Windows.Forms.Label();
            this.lblPRBy = new System.Windows.Forms.Label();
            this.bntExit = new System.Windows.Forms.Button();
            this.c1tabEmployee = new C1.Win.C1Command.C1DockingTab();
            this.tabGeneral = new C1.Win.C1Command.C1DockingTabPage();
            this.rtbRolloverInfo = new System.Windows.Forms.RichTextBox();
            this.tabPersonal = new C1.Win.C1Command.C1DockingTabPage();
            this.rtbPayrollRollover = new System.Windows.Forms.RichTextBox();
            this.tabBanking = new C1.Win.C1Command.C1DockingTabPage();
            this.panelAPdivider = new System.Windows.Forms.Panel();
            this.btnConvert = new System.Windows.Forms.Button();
            this.btnBlanketImport = new System.Windows.Forms.Button();
            this.btnBlanketHelp = new System.Windows.Forms.Button();
            this.rtbAPRollover = new System.Windows.Forms.RichTextBox();
            this.pnlDDInfo = new System.Windows.Forms.Panel();
            this.txtACHSplitInfo = new System.Windows.Forms.TextBox();
            this.txtDDinfo = new System.Windows.Forms.TextBox();
            this.lblACHSplitInfo = new System.Windows.Forms.Label();
            this.lblDDinfo1 = new System.Windows.Forms.Label();
            this.lblNACHAInfo = new System.Windows.Forms.Label();
            this.lblRoutingInfo = new System.Windows.Forms.Label();
            this.btnHideDD = new System.Windows.Forms.Button();
            this.btnPayrollRolloverChangesSinceReport = new System.Windows.Forms.Button();
            this.btnReqCodesRollRefresh = new System.Windows.Forms.Button();
            this.btnAPRollRefresh = new System.Windows.Forms.Button();
            this.btnVendorCleanupWizard = new System.Windows.Forms.Button();
            this.btnClosePOPayroll = new System.Windows.Forms.Button();
            this.btnAPPOClose = new System.Windows.Forms.Button();
            this.lblHint = new System.Windows.Forms.Label();
            this.lblPREnc = new System.Windows.Forms.Label();
            this.lblAPEnc = new System.Windows.Forms.Label();
            this.lblVendCount = new System.Windows.Forms.Label();
            this.lblAccounts = new System.Windows.Forms.Label();
            this.btnPrintPendingPayment = new System.Windows.Forms.Button();
            this.lblPendingPayment = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblInfoFY = new System.Windows.Forms.Label();
            this.lblPRInfo = new System.Windows.Forms.Label();
            this.pbPRRollDone = new System.Windows.Forms.PictureBox();
            this.pbReqRollDone = new System.Windows.Forms.PictureBox();
            this.pbAPRollDone = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.lblCodesCount = new System.Windows.Forms.Label();
            this.lblVendorCount = new System.Windows.Forms.Label();
            this.lblAPEncumbrances = new System.Windows.Forms.Label();
            this.lblPREncumbrances = new System.Windows.Forms.Label();
            this.timerRefreshFigures = new System.Windows.Forms.Timer(this.components);
            this.lblPendingPayments = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.c1ThemeController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1tabEmployee)).BeginInit();
            this.c1tabEmployee.SuspendLayout();
            this.tabGeneral.SuspendLayout();
            this.tabPersonal.SuspendLayout();
            this.tabBanking.SuspendLayout();
            this.pnlDDInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPRRollDone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbReqRollDone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAPRollDone)).BeginInit();
            this.SuspendLayout();
            // 
            // btnAPRoll
            // 
            this.btnAPRoll.Location = new System.Drawing.Point(59, 249);
            this.btnAPRoll.Name = "btnAPRoll";
            this.btnAPRoll.Size = new System.Drawing.Size(267, 53);
            this.btnAPRoll.TabIndex = 0;
            this.btnAPRoll.Text = "Accounts Payable Rollover";
            this.c1ThemeController1.SetTheme(this.btnAPRoll, "(default)");
            this.btnAPRoll.UseVisualStyleBackColor = true;
            this.btnAPRoll.Click += new System.EventHandler(this.btnAPRoll_Click);
            // 
            // btnReqCodesRoll
            // 
            this.btnReqCodesRoll.Location = new System.Drawing.Point(59, 399);
            this.btnReqCodesRoll.Name = "btnReqCodesRoll";
            this.btnReqCodesRoll.Size = new System.Drawing.Size(267, 53);
            this.btnReqCodesRoll.TabIndex = 1;
            this.btnReqCodesRoll.Text = "Requisition User Code Rollover";
            this.c1ThemeController1.SetTheme(this.btnReqCodesRoll, "(default)");
            this.btnReqCodesRoll.UseVisualStyleBackColor = true;
            this.btnReqCodesRoll.Click += new System.EventHandler(this.btnReqCodesRoll_Click);
            // 
            // btnPayrollRoll
            // 
            this.btnPayrollRoll.Location = new System.Drawing.Point(59, 543);
            this.btnPayrollRoll.Name = "btnPayrollRoll";
            this.btnPayrollRoll.Size = new System.Drawing.Size(267, 53);
            this.btnPayrollRoll.TabIndex = 2;
            this.btnPayrollRoll.Text = "Payroll Rollover";
            this.c1ThemeController1.SetTheme(this.btnPayrollRoll, "(default)");
            this.btnPayrollRoll.UseVisualStyleBackColor = true;
            this.btnPayrollRoll.Click += new System.EventHandler(this.btnPayrollRoll_Click);
            // 
            // btnCodeCleanupWizard
            // 
            this.btnCodeCleanupWizard.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCodeCleanupWizard.Location = new System.Drawing.Point(432, 582);
            this.btnCodeCleanupWizard.Name = "btnCodeCleanupWizard";
            this.btnCodeCleanupWizard.Size = new System.Drawing.Size(166, 51);
            this.btnCodeCleanupWizard.TabIndex = 6;
            this.btnCodeCleanupWizard.Text = "Code Cleanup Wizard";
            this.c1ThemeController1.SetTheme(this.btnCodeCleanupWizard, "(default)");
            this.btnCodeCleanupWizard.UseVisualStyleBackColor = true;
            this.btnCodeCleanupWizard.Click += new System.EventHandler(this.btnCodeCleanupWizard_Click);
            // 
            // lblUserCodeRefresh
            // 
            this.lblUserCodeRefresh.AutoSize = true;
            this.lblUserCodeRefresh.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUserCodeRefresh.Location = new System.Drawing.Point(59, 377);
            this.lblUserCodeRefresh.Name = "lblUserCodeRefresh";
            this.lblUserCodeRefresh.Size = new System.Drawing.Size(103, 21);
            this.lblUserCodeRefresh.TabIndex = 22;
            this.lblUserCodeRefresh.Text = "Last Refresh:";
            this.c1ThemeController1.SetTheme(this.lblUserCodeRefresh, "(default)");
            this.lblUserCodeRefresh.Visible = false;
            // 
            // lblUserCodeDoneOn
            // 
            this.lblUserCodeDoneOn.AutoSize = true;
            this.lblUserCodeDoneOn.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUserCodeDoneOn.Location = new System.Drawing.Point(59, 345);
            this.lblUserCodeDoneOn.Name = "lblUserCodeDoneOn";
            this.lblUserCodeDoneOn.Size = new System.Drawing.Size(76, 21);
            this.lblUserCodeDoneOn.TabIndex = 21;
            this.lblUserCodeDoneOn.Text = "Done on:";
            this.c1ThemeController1.SetTheme(this.lblUserCodeDoneOn, "(default)");
            this.lblUserCodeDoneOn.Visible = false;
            // 
            // lblUserCodeDoneBy
            // 
            this.lblUserCodeDoneBy.AutoSize = true;
            this.lblUserCodeDoneBy.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUserCodeDoneBy.Location = new System.Drawing.Point(59, 313);
            this.lblUserCodeDoneBy.Name = "lblUserCodeDoneBy";
            this.lblUserCodeDoneBy.Size = new System.Drawing.Size(75, 21);
            this.lblUserCodeDoneBy.TabIndex = 20;
            this.lblUserCodeDoneBy.Text = "Done by:";
            this.c1ThemeController1.SetTheme(this.lblUserCodeDoneBy, "(default)");
            this.lblUserCodeDoneBy.Visible = false;
            // 
            // lblPRRefresh
            // 
            this.lblPRRefresh.AutoSize = true;
            this.lblPRRefresh.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPRRefresh.Location = new System.Drawing.Point(55, 518);
            this.lblPRRefresh.Name = "lblPRRefresh";
            this.lblPRRefresh.Size = new System.Drawing.Size(98, 21);
            this.lblPRRefresh.TabIndex = 25;
            this.lblPRRefresh.Text = "Last Report:";
            this.c1ThemeController1.SetTheme(this.lblPRRefresh, "(default)");
            this.lblPRRefresh.Visible = false;
            // 
            // lblPRDoneOn
            // 
            this.lblPRDoneOn.AutoSize = true;
            this.lblPRDoneOn.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPRDoneOn.Location = new System.Drawing.Point(55, 487);
            this.lblPRDoneOn.Name = "lblPRDoneOn";
            this.lblPRDoneOn.Size = new System.Drawing.Size(76, 21);
            this.lblPRDoneOn.TabIndex = 24;
            this.lblPRDoneOn.Text = "Done on:";
            this.c1ThemeController1.SetTheme(this.lblPRDoneOn, "(default)");
            this.lblPRDoneOn.Visible = false;
            // 
            // lblPRDoneBy
            // 
            this.lblPRDoneBy.AutoSize = true;
            this.lblPRDoneBy.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPRDoneBy.Location = new System.Drawing.Point(55, 455);
            this.lblPRDoneBy.Name = "lblPRDoneBy";
            this.lblPRDoneBy.Size = new System.Drawing.Size(75, 21);
            this.lblPRDoneBy.TabIndex = 23;
            this.lblPRDoneBy.Text = "Done by:";
            this.c1ThemeController1.SetTheme(this.lblPRDoneBy, "(default)");
            this.lblPRDoneBy.Visible = false;
            // 
            // lblAPRefresh
            // 
            this.lblAPRefresh.AutoSize = true;
            this.lblAPRefresh.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAPRefresh.Location = new System.Drawing.Point(59, 225);
            this.lblAPRefresh.Name = "lblAPRefresh";
            this.lblAPRefresh.Size = new System.Drawing.Size(103, 21);
            this.lblAPRefresh.TabIndex = 28;
            this.lblAPRefresh.Text = "Last Refresh:";
            this.c1ThemeController1.SetTheme(this.lblAPRefresh, "(default)");
            this.lblAPRefresh.Visible = false;
            // 
            // lblAPDoneOn
            // 
            this.lblAPDoneOn.AutoSize = true;
            this.lblAPDoneOn.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAPDoneOn.Location = new System.Drawing.Point(59, 193);
            this.lblAPDoneOn.Name = "lblAPDoneOn";
            this.lblAPDoneOn.Size = new System.Drawing.Size(76, 21);
            this.lblAPDoneOn.TabIndex = 27;
            this.lblAPDoneOn.Text = "Done on:";
            this.c1ThemeController1.SetTheme(this.lblAPDoneOn, "(default)");
            this.lblAPDoneOn.Visible = false;
            // 
            // lblAPDoneBy
            // 
            this.lblAPDoneBy.AutoSize = true;
            this.lblAPDoneBy.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAPDoneBy.Location = new System.Drawing.Point(59, 161);
            this.lblAPDoneBy.Name = "lblAPDoneBy";
            this.lblAPDoneBy.Size = new System.Drawing.Size(75, 21);
            this.lblAPDoneBy.TabIndex = 26;
            this.lblAPDoneBy.Text = "Done by:";
            this.c1ThemeController1.SetTheme(this.lblAPDoneBy, "(default)");
            this.lblAPDoneBy.Visible = false;
            // 
            // lblUserCodeRefreshOn
            // 
            this.lblUserCodeRefreshOn.AutoSize = true;
            this.lblUserCodeRefreshOn.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUserCodeRefreshOn.Location = new System.Drawing.Point(169, 377);
            this.lblUserCodeRefreshOn.Name = "lblUserCodeRefreshOn";
            this.lblUserCodeRefreshOn.Size = new System.Drawing.Size(77, 20);
            this.lblUserCodeRefreshOn.TabIndex = 33;
            this.lblUserCodeRefreshOn.Text = "1/11/2024";
            this.c1ThemeController1.SetTheme(this.lblUserCodeRefreshOn, "(default)");
            this.lblUserCodeRefreshOn.Visible = false;
            // 
            // lblUserCodeOn
            // 
            this.lblUserCodeOn.AutoSize = true;
            this.lblUserCodeOn.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUserCodeOn.Location = new System.Drawing.Point(169, 345);
            this.lblUserCodeOn.Name = "lblUserCodeOn";
            this.lblUserCodeOn.Size = new System.Drawing.Size(77, 20);
            this.lblUserCodeOn.TabIndex = 32;
            this.lblUserCodeOn.Text = "1/11/2024";
            this.c1ThemeController1.SetTheme(this.lblUserCodeOn, "(default)");
            this.lblUserCodeOn.Visible = false;
            // 
            // lblUserCodeBy
            // 
            this.lblUserCodeBy.AutoSize = true;
            this.lblUserCodeBy.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUserCodeBy.Location = new System.Drawing.Point(169, 313);
            this.lblUserCodeBy.Name = "lblUserCodeBy";
            this.lblUserCodeBy.Size = new System.Drawing.Size(47, 20);
            this.lblUserCodeBy.TabIndex = 31;
            this.lblUserCodeBy.Text = "CYBELIO";
            this.c1ThemeController1.SetTheme(this.lblUserCodeBy, "(default)");
            this.lblUserCodeBy.Visible = false;
            // 
            // lblLastRefreshAP
            // 
            this.lblLastRefreshAP.AutoSize = true;
            this.lblLastRefreshAP.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLastRefreshAP.Location = new System.Drawing.Point(169, 225);
            this.lblLastRefreshAP.Name = "lblLastRefreshAP";
            this.lblLastRefreshAP.Size = new System.Drawing.Size(77, 20);
            this.lblLastRefreshAP.TabIndex = 36;
            this.lblLastRefreshAP.Text = "1/11/2024";
            this.c1ThemeController1.SetTheme(this.lblLastRefreshAP, "(default)");
            this.lblLastRefreshAP.Visible = false;
            // 
            // lblDoneOnAP
            // 
            this.lblDoneOnAP.AutoSize = true;
            this.lblDoneOnAP.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDoneOnAP.Location = new System.Drawing.Point(169, 193);
            this.lblDoneOnAP.Name = "lblDoneOnAP";
            this.lblDoneOnAP.Size = new System.Drawing.Size(77, 20);
            this.lblDoneOnAP.TabIndex = 35;
            this.lblDoneOnAP.Text = "1/11/2024";
            this.c1ThemeController1.SetTheme(this.lblDoneOnAP, "(default)");
            this.lblDoneOnAP.Visible = false;
            // 
            // lblDoneByAP
            // 
            this.lblDoneByAP.AutoSize = true;
            this.lblDoneByAP.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDoneByAP.Location = new System.Drawing.Point(169, 161);
            this.lblDoneByAP.Name = "lblDoneByAP";
            this.lblDoneByAP.Size = new System.Drawing.Size(47, 20);
            this.lblDoneByAP.TabIndex = 34;
            this.lblDoneByAP.Text = "CYBELIO";
            this.c1ThemeController1.SetTheme(this.lblDoneByAP, "(default)");
            this.lblDoneByAP.Visible = false;
            // 
            // lblPRRefreshOn
            // 
            this.lblPRRefreshOn.AutoSize = true;
            this.lblPRRefreshOn.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPRRefreshOn.Location = new System.Drawing.Point(168, 518);
            this.lblPRRefreshOn.Name = "lblPRRefreshOn";
            this.lblPRRefreshOn.Size = new System.Drawing.Size(77, 20);
            this.lblPRRefreshOn.TabIndex = 39;
            this.lblPRRefreshOn.Text = "1/11/2024";
            this.c1ThemeController1.SetTheme(this.lblPRRefreshOn, "(default)");
            this.lblPRRefreshOn.Visible = false;
            // 
            // lblPROn
            // 
            this.lblPROn.AutoSize = true;
            this.lblPROn.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPROn.Location = new System.Drawing.Point(168, 487);
            this.lblPROn.Name = "lblPROn";
            this.lblPROn.Size = new System.Drawing.Size(77, 20);
            this.lblPROn.TabIndex = 38;
            this.lblPROn.Text = "1/11/2024";
            this.c1ThemeController1.SetTheme(this.lblPROn, "(default)");
            this.lblPROn.Visible = false;
            // 
            // lblPRBy
            // 
            this.lblPRBy.AutoSize = true;
            this.lblPRBy.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPRBy.Location = new System.Drawing.Point(168, 455);
            this.lblPRBy.Name = "lblPRBy";
            this.lblPRBy.Size = new System.Drawing.Size(47, 20);
            this.lblPRBy.TabIndex = 37;
            this.lblPRBy.Text = "CYBELIO";
            this.c1ThemeController1.SetTheme(this.lblPRBy, "(default)");
            this.lblPRBy.Visible = false;
            // 
            // bntExit
            // 
            this.bntExit.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bntExit.Location = new System.Drawing.Point(1270, 582);
            this.bntExit.Name = "bntExit";
            this.bntExit.Size = new System.Drawing.Size(142, 51);
            this.bntExit.TabIndex = 40;
            this.bntExit.Text = "Exit";
            this.c1ThemeController1.SetTheme(this.bntExit, "(default)");
            this.bntExit.UseVisualStyleBackColor = true;
            this.bntExit.Click += new System.EventHandler(this.bntExit_Click);
            // 
            // c1tabEmployee
            // 
            this.c1tabEmployee.Controls.Add(this.tabGeneral);
            this.c1tabEmployee.Controls.Add(this.tabPersonal);
            this.c1tabEmployee.Controls.Add(this.tabBanking);
            this.c1tabEmployee.Location = new System.Drawing.Point(432, 0);
            this.c1tabEmployee.Name = "c1tabEmployee";
            this.c1tabEmployee.SelectedTabBold = true;
            this.c1tabEmployee.Size = new System.Drawing.Size(1019, 463);
            this.c1tabEmployee.TabIndex = 41;
            this.c1ThemeController1.SetTheme(this.c1tabEmployee, "(default)");
            this.c1tabEmployee.VisualStyle = C1.Win.C1Command.VisualStyle.Office2010Blue;
            this.c1tabEmployee.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2010Blue;
            // 
            // tabGeneral
            // 
            this.tabGeneral.BackColor = System.Drawing.SystemColors.Control;
            this.tabGeneral.Controls.Add(this.rtbRolloverInfo);
            this.tabGeneral.Location = new System.Drawing.Point(1, 32);
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.Size = new System.Drawing.Size(1017, 430);
            this.tabGeneral.TabBackColor = System.Drawing.SystemColors.ControlDark;
            this.tabGeneral.TabIndex = 0;
            this.tabGeneral.Text = "New Rollover Information";
            // 
            // rtbRolloverInfo
            // 
            this.rtbRolloverInfo.BackColor = System.Drawing.SystemColors.Control;
            this.rtbRolloverInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbRolloverInfo.Location = new System.Drawing.Point(16, 0);
            this.rtbRolloverInfo.Name = "rtbRolloverInfo";
            this.rtbRolloverInfo.ReadOnly = true;
            this.rtbRolloverInfo.Size = new System.Drawing.Size(1001, 429);
            this.rtbRolloverInfo.TabIndex = 1;
            this.rtbRolloverInfo.Text = "Text for these RTF boxes is loaded during run time in RTF format.";
            // 
            // tabPersonal
            // 
            this.tabPersonal.BackColor = System.Drawing.SystemColors.Control;
            this.tabPersonal.Controls.Add(this.rtbPayrollRollover);
            this.tabPersonal.Location = new System.Drawing.Point(1, 32);
            this.tabPersonal.Name = "tabPersonal";
            this.tabPersonal.Size = new System.Drawing.Size(1017, 430);
            this.tabPersonal.TabBackColor = System.Drawing.SystemColors.ControlDark;
            this.tabPersonal.TabIndex = 1;
            this.tabPersonal.Text = "Payroll Rollover Information";
            // 
            // rtbPayrollRollover
            // 
            this.rtbPayrollRollover.BackColor = System.Drawing.SystemColors.Control;
            this.rtbPayrollRollover.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbPayrollRollover.Location = new System.Drawing.Point(16, 0);
            this.rtbPayrollRollover.Name = "rtbPayrollRollover";
            this.rtbPayrollRollover.ReadOnly = true;
            this.rtbPayrollRollover.Size = new System.Drawing.Size(1001, 429);
            this.rtbPayrollRollover.TabIndex = 0;
            this.rtbPayrollRollover.Text = "Text for these RTF boxes is loaded during run time in RTF format.";
            // 
            // tabBanking
            // 
            this.tabBanking.BackColor = System.Drawing.SystemColors.Control;
            this.tabBanking.Controls.Add(this.panelAPdivider);
            this.tabBanking.Controls.Add(this.btnConvert);
            this.tabBanking.Controls.Add(this.btnBlanketImport);
            this.tabBanking.Controls.Add(this.btnBlanketHelp);
            this.tabBanking.Controls.Add(this.rtbAPRollover);
            this.tabBanking.Controls.Add(this.pnlDDInfo);
            this.tabBanking.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabBanking.Location = new System.Drawing.Point(1, 32);
            this.tabBanking.Name = "tabBanking";
            this.tabBanking.Size = new System.Drawing.Size(1017, 430);
            this.tabBanking.TabBackColor = System.Drawing.SystemColors.ControlDark;
            this.tabBanking.TabIndex = 2;
            this.tabBanking.Text = "AP Rollover Information";
            // 
            // panelAPdivider
            // 
            this.panelAPdivider.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelAPdivider.Location = new System.Drawing.Point(0, 380);
            this.panelAPdivider.Name = "panelAPdivider";
            this.panelAPdivider.Size = new System.Drawing.Size(1017, 1);
            this.panelAPdivider.TabIndex = 79;
            this.c1ThemeController1.SetTheme(this.panelAPdivider, "(default)");
            // 
            // btnConvert
            // 
            this.btnConvert.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.btnConvert.Location = new System.Drawing.Point(697, 387);
            this.btnConvert.Name = "btnConvert";
            this.btnConvert.Size = new System.Drawing.Size(215, 35);
            this.btnConvert.TabIndex = 78;
            this.btnConvert.Text = "Convert Requisitions";
            this.c1ThemeController1.SetTheme(this.btnConvert, "(default)");
            this.btnConvert.UseVisualStyleBackColor = true;
            this.btnConvert.Click += new System.EventHandler(this.btnConvert_Click);
            // 
            // btnBlanketImport
            // 
            this.btnBlanketImport.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.btnBlanketImport.Location = new System.Drawing.Point(170, 387);
            this.btnBlanketImport.Name = "btnBlanketImport";
            this.btnBlanketImport.Size = new System.Drawing.Size(215, 35);
            this.btnBlanketImport.TabIndex = 77;
            this.btnBlanketImport.Text = "Import Blankets Screen";
            this.c1ThemeController1.SetTheme(this.btnBlanketImport, "(default)");
            this.btnBlanketImport.UseVisualStyleBackColor = true;
            this.btnBlanketImport.Click += new System.EventHandler(this.btnBlanketImport_Click);
            // 
            // btnBlanketHelp
            // 
            this.btnBlanketHelp.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.btnBlanketHelp.Location = new System.Drawing.Point(391, 387);
            this.btnBlanketHelp.Name = "btnBlanketHelp";
            this.btnBlanketHelp.Size = new System.Drawing.Size(300, 35);
            this.btnBlanketHelp.TabIndex = 76;
            this.btnBlanketHelp.Text = "Importing Blankets Help Document";
            this.c1ThemeController1.SetTheme(this.btnBlanketHelp, "(default)");
            this.btnBlanketHelp.UseVisualStyleBackColor = true;
            this.btnBlanketHelp.Click += new System.EventHandler(this.btnBlanketHelp_Click);
            // 
            // rtbAPRollover
            // 
            this.rtbAPRollover.BackColor = System.Drawing.SystemColors.Control;
            this.rtbAPRollover.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbAPRollover.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtbAPRollover.Location = new System.Drawing.Point(16, 0);
            this.rtbAPRollover.Name = "rtbAPRollover";
            this.rtbAPRollover.ReadOnly = true;
            this.rtbAPRollover.Size = new System.Drawing.Size(1001, 380);
            this.rtbAPRollover.TabIndex = 75;
            this.rtbAPRollover.Text = "Text for these RTF boxes is loaded during run time in RTF format.";
            // 
            // pnlDDInfo
            // 
            this.pnlDDInfo.Controls.Add(this.txtACHSplitInfo);
            this.pnlDDInfo.Controls.Add(this.txtDDinfo);
            this.pnlDDInfo.Controls.Add(this.lblACHSplitInfo);
            this.pnlDDInfo.Controls.Add(this.lblDDinfo1);
            this.pnlDDInfo.Controls.Add(this.lblNACHAInfo);
            this.pnlDDInfo.Controls.Add(this.lblRoutingInfo);
            this.pnlDDInfo.Controls.Add(this.btnHideDD);
            this.pnlDDInfo.Location = new System.Drawing.Point(7000, 10);
            this.pnlDDInfo.Name = "pnlDDInfo";
            this.pnlDDInfo.Size = new System.Drawing.Size(694, 490);
            this.pnlDDInfo.TabIndex = 74;
            this.c1ThemeController1.SetTheme(this.pnlDDInfo, "(default)");
            this.pnlDDInfo.Visible = false;
            // 
            // txtACHSplitInfo
            // 
            this.txtACHSplitInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtACHSplitInfo.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtACHSplitInfo.Location = new System.Drawing.Point(3, 254);
            this.txtACHSplitInfo.Multiline = true;
            this.txtACHSplitInfo.Name = "txtACHSplitInfo";
            this.txtACHSplitInfo.ReadOnly = true;
            this.txtACHSplitInfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtACHSplitInfo.Size = new System.Drawing.Size(691, 167);
            this.txtACHSplitInfo.TabIndex = 4;
            this.txtACHSplitInfo.Text = resources.GetString("txtACHSplitInfo.Text");
            this.c1ThemeController1.SetTheme(this.txtACHSplitInfo, "(default)");
            // 
            // txtDDinfo
            // 
            this.txtDDinfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDDinfo.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDDinfo.Location = new System.Drawing.Point(3, 36);
            this.txtDDinfo.Multiline = true;
            this.txtDDinfo.Name = "txtDDinfo";
            this.txtDDinfo.ReadOnly = true;
            this.txtDDinfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDDinfo.Size = new System.Drawing.Size(691, 167);
            this.txtDDinfo.TabIndex = 2;
            this.txtDDinfo.Text = resources.GetString("txtDDinfo.Text");
            this.c1ThemeController1.SetTheme(this.txtDDinfo, "(default)");
            // 
            // lblACHSplitInfo
            // 
            this.lblACHSplitInfo.AutoSize = true;
            this.lblACHSplitInfo.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblACHSplitInfo.Location = new System.Drawing.Point(3, 225);
            this.lblACHSplitInfo.Name = "lblACHSplitInfo";
            this.lblACHSplitInfo.Size = new System.Drawing.Size(152, 25);
            this.lblACHSplitInfo.TabIndex = 3;
            this.lblACHSplitInfo.Text = "Using ACH Split:";
            this.c1ThemeController1.SetTheme(this.lblACHSplitInfo, "(default)");
            // 
            // lblDDinfo1
            // 
            this.lblDDinfo1.AutoSize = true;
            this.lblDDinfo1.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDDinfo1.Location = new System.Drawing.Point(3, 7);
            this.lblDDinfo1.Name = "lblDDinfo1";
            this.lblDDinfo1.Size = new System.Drawing.Size(193, 25);
            this.lblDDinfo1.TabIndex = 1;
            this.lblDDinfo1.Text = "Using Direct Deposit:";
            this.c1ThemeController1.SetTheme(this.lblDDinfo1, "(default)");
            // 
            // lblNACHAInfo
            // 
            this.lblNACHAInfo.AutoSize = true;
            this.lblNACHAInfo.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNACHAInfo.Location = new System.Drawing.Point(261, 228);
            this.lblNACHAInfo.Name = "lblNACHAInfo";
            this.lblNACHAInfo.Size = new System.Drawing.Size(415, 17);
            this.lblNACHAInfo.TabIndex = 6;
            this.lblNACHAInfo.Text = "Tip: Trends ACH files(direct deposit) follow the national NACHA standard.";
            this.lblNACHAInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.lblNACHAInfo, "(default)");
            // 
            // lblRoutingInfo
            // 
            this.lblRoutingInfo.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRoutingInfo.Location = new System.Drawing.Point(198, 6);
            this.lblRoutingInfo.Name = "lblRoutingInfo";
            this.lblRoutingInfo.Size = new System.Drawing.Size(493, 26);
            this.lblRoutingInfo.TabIndex = 5;
            this.lblRoutingInfo.Text = "Tip: Employee routing numbers are validated using ABA Routing Number Algorithm.";
            this.lblRoutingInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.c1ThemeController1.SetTheme(this.lblRoutingInfo, "(default)");
            // 
            // btnHideDD
            // 
            this.btnHideDD.Location = new System.Drawing.Point(210, 442);
            this.btnHideDD.Name = "btnHideDD";
            this.btnHideDD.Size = new System.Drawing.Size(265, 34);
            this.btnHideDD.TabIndex = 0;
            this.btnHideDD.Text = "Hide Additional Information";
            this.c1ThemeController1.SetTheme(this.btnHideDD, "(default)");
            this.btnHideDD.UseVisualStyleBackColor = true;
            // 
            // btnPayrollRolloverChangesSinceReport
            // 
            this.btnPayrollRolloverChangesSinceReport.Enabled = false;
            this.btnPayrollRolloverChangesSinceReport.Image = global::TrendsRollover.Properties.Resources.Reports_1;
            this.btnPayrollRolloverChangesSinceReport.Location = new System.Drawing.Point(332, 549);
            this.btnPayrollRolloverChangesSinceReport.Name = "btnPayrollRolloverChangesSinceReport";
            this.btnPayrollRolloverChangesSinceReport.Size = new System.Drawing.Size(47, 40);
            this.btnPayrollRolloverChangesSinceReport.TabIndex = 5;
            this.c1ThemeController1.SetTheme(this.btnPayrollRolloverChangesSinceReport, "(default)");
            this.toolTip1.SetToolTip(this.btnPayrollRolloverChangesSinceReport, "This button will create a report that lists changes to employee payroll since the rollover.");
            this.btnPayrollRolloverChangesSinceReport.UseVisualStyleBackColor = true;
            this.btnPayrollRolloverChangesSinceReport.Visible = false;
            this.btnPayrollRolloverChangesSinceReport.Click += new System.EventHandler(this.btnPayrollRolloverChangesSinceReport_Click);
            // 
            // btnReqCodesRollRefresh
            // 
            this.btnReqCodesRollRefresh.Enabled = false;
            this.btnReqCodesRollRefresh.Image = global::TrendsRollover.Properties.Resources.RestoreDatabase_Black;
            this.btnReqCodesRollRefresh.Location = new System.Drawing.Point(332, 405);
            this.btnReqCodesRollRefresh.Name = "btnReqCodesRollRefresh";
            this.btnReqCodesRollRefresh.Size = new System.Drawing.Size(47, 40);
            this.btnReqCodesRollRefresh.TabIndex = 4;
            this.c1ThemeController1.SetTheme(this.btnReqCodesRollRefresh, "(default)");
            this.toolTip1.SetToolTip(this.btnReqCodesRollRefresh, "This button will bring forward newly assigned codes for requisition users that happened after the main user code rollover.");
            this.btnReqCodesRollRefresh.UseVisualStyleBackColor = true;
            this.btnReqCodesRollRefresh.Visible = false;
            this.btnReqCodesRollRefresh.Click += new System.EventHandler(this.btnReqCodesRollRefresh_Click);
            // 
            // btnAPRollRefresh
            // 
            this.btnAPRollRefresh.Enabled = false;
            this.btnAPRollRefresh.Image = global::TrendsRollover.Properties.Resources.RestoreDatabase_Black;
            this.btnAPRollRefresh.Location = new System.Drawing.Point(334, 255);
            this.btnAPRollRefresh.Name = "btnAPRollRefresh";
            this.btnAPRollRefresh.Size = new System.Drawing.Size(47, 40);
            this.btnAPRollRefresh.TabIndex = 3;
            this.c1ThemeController1.SetTheme(this.btnAPRollRefresh, "(default)");
            this.toolTip1.SetToolTip(this.btnAPRollRefresh, "This button will bring forward new accounts created after the main AP rollover.");
            this.btnAPRollRefresh.UseVisualStyleBackColor = true;
            this.btnAPRollRefresh.Visible = false;
            this.btnAPRollRefresh.Click += new System.EventHandler(this.btnAPRollRefresh_Click);
            // 
            // btnVendorCleanupWizard
            // 
            this.btnVendorCleanupWizard.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVendorCleanupWizard.Location = new System.Drawing.Point(603, 582);
            this.btnVendorCleanupWizard.Name = "btnVendorCleanupWizard";
            this.btnVendorCleanupWizard.Size = new System.Drawing.Size(166, 51);
            this.btnVendorCleanupWizard.TabIndex = 42;
            this.btnVendorCleanupWizard.Text = "Vendor Cleanup Wizard";
            this.c1ThemeController1.SetTheme(this.btnVendorCleanupWizard, "(default)");
            this.btnVendorCleanupWizard.UseVisualStyleBackColor = true;
            this.btnVendorCleanupWizard.Click += new System.EventHandler(this.btnVendorCleanupWizard_Click);
            // 
            // btnClosePOPayroll
            // 
            this.btnClosePOPayroll.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClosePOPayroll.Location = new System.Drawing.Point(1099, 582);
            this.btnClosePOPayroll.Name = "btnClosePOPayroll";
            this.btnClosePOPayroll.Size = new System.Drawing.Size(166, 51);
            this.btnClosePOPayroll.TabIndex = 44;
            this.btnClosePOPayroll.Text = "Close Payroll PO Wizard";
            this.c1ThemeController1.SetTheme(this.btnClosePOPayroll, "(default)");
            this.btnClosePOPayroll.UseVisualStyleBackColor = true;
            this.btnClosePOPayroll.Click += new System.EventHandler(this.btnClosePOPayroll_Click);
            // 
            // btnAPPOClose
            // 
            this.btnAPPOClose.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAPPOClose.Location = new System.Drawing.Point(928, 582);
            this.btnAPPOClose.Name = "btnAPPOClose";
            this.btnAPPOClose.Size = new System.Drawing.Size(166, 51);
            this.btnAPPOClose.TabIndex = 43;
            this.btnAPPOClose.Text = "Close AP PO Wizard";
            this.c1ThemeController1.SetTheme(this.btnAPPOClose, "(default)");
            this.btnAPPOClose.UseVisualStyleBackColor = true;
            this.btnAPPOClose.Click += new System.EventHandler(this.btnAPPOClose_Click);
            // 
            // lblHint
            // 
            this.lblHint.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHint.Location = new System.Drawing.Point(39, 9);
            this.lblHint.Name = "lblHint";
            this.lblHint.Size = new System.Drawing.Size(388, 137);
            this.lblHint.TabIndex = 45;
            this.lblHint.Text = resources.GetString("lblHint.Text");
            this.c1ThemeController1.SetTheme(this.lblHint, "(default)");
            // 
            // lblPREnc
            // 
            this.lblPREnc.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPREnc.Location = new System.Drawing.Point(1102, 549);
            this.lblPREnc.Name = "lblPREnc";
            this.lblPREnc.Size = new System.Drawing.Size(166, 21);
            this.lblPREnc.TabIndex = 51;
            this.lblPREnc.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.c1ThemeController1.SetTheme(this.lblPREnc, "(default)");
            // 
            // lblAPEnc
            // 
            this.lblAPEnc.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAPEnc.Location = new System.Drawing.Point(930, 549);
            this.lblAPEnc.Name = "lblAPEnc";
            this.lblAPEnc.Size = new System.Drawing.Size(166, 21);
            this.lblAPEnc.TabIndex = 52;
            this.lblAPEnc.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.c1ThemeController1.SetTheme(this.lblAPEnc, "(default)");
            // 
            // lblVendCount
            // 
            this.lblVendCount.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVendCount.Location = new System.Drawing.Point(603, 549);
            this.lblVendCount.Name = "lblVendCount";
            this.lblVendCount.Size = new System.Drawing.Size(166, 21);
            this.lblVendCount.TabIndex = 53;
            this.lblVendCount.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.c1ThemeController1.SetTheme(this.lblVendCount, "(default)");
            // 
            // lblAccounts
            // 
            this.lblAccounts.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccounts.Location = new System.Drawing.Point(431, 549);
            this.lblAccounts.Name = "lblAccounts";
            this.lblAccounts.Size = new System.Drawing.Size(166, 21);
            this.lblAccounts.TabIndex = 54;
            this.lblAccounts.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.c1ThemeController1.SetTheme(this.lblAccounts, "(default)");
            // 
            // btnPrintPendingPayment
            // 
            this.btnPrintPendingPayment.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrintPendingPayment.Location = new System.Drawing.Point(774, 582);
            this.btnPrintPendingPayment.Name = "btnPrintPendingPayment";
            this.btnPrintPendingPayment.Size = new System.Drawing.Size(149, 51);
            this.btnPrintPendingPayment.TabIndex = 55;
            this.btnPrintPendingPayment.Text = "Pending Payment Reports";
            this.c1ThemeController1.SetTheme(this.btnPrintPendingPayment, "(default)");
            this.btnPrintPendingPayment.UseVisualStyleBackColor = true;
            this.btnPrintPendingPayment.Click += new System.EventHandler(this.btnPrintPendingPayment_Click);
            // 
            // lblPendingPayment
            // 
            this.lblPendingPayment.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPendingPayment.Location = new System.Drawing.Point(775, 549);
            this.lblPendingPayment.Name = "lblPendingPayment";
            this.lblPendingPayment.Size = new System.Drawing.Size(149, 21);
            this.lblPendingPayment.TabIndex = 57;
            this.lblPendingPayment.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.c1ThemeController1.SetTheme(this.lblPendingPayment, "(default)");
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Location = new System.Drawing.Point(767, 506);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(491, 1);
            this.panel1.TabIndex = 58;
            this.c1ThemeController1.SetTheme(this.panel1, "(default)");
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Location = new System.Drawing.Point(767, 506);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1, 13);
            this.panel2.TabIndex = 59;
            this.c1ThemeController1.SetTheme(this.panel2, "(default)");
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Location = new System.Drawing.Point(1257, 506);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1, 13);
            this.panel3.TabIndex = 60;
            this.c1ThemeController1.SetTheme(this.panel3, "(default)");
            // 
            // lblInfoFY
            // 
            this.lblInfoFY.Font = new System.Drawing.Font("Segoe UI Black", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfoFY.Location = new System.Drawing.Point(765, 481);
            this.lblInfoFY.Name = "lblInfoFY";
            this.lblInfoFY.Size = new System.Drawing.Size(493, 22);
            this.lblInfoFY.TabIndex = 61;
            this.lblInfoFY.Text = "Fiscal Year 2024 Open Figures";
            this.lblInfoFY.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.c1ThemeController1.SetTheme(this.lblInfoFY, "(default)");
            // 
            // lblPRInfo
            // 
            this.lblPRInfo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPRInfo.Location = new System.Drawing.Point(1102, 637);
            this.lblPRInfo.Name = "lblPRInfo";
            this.lblPRInfo.Size = new System.Drawing.Size(166, 15);
            this.lblPRInfo.TabIndex = 63;
            this.lblPRInfo.Text = "Non-Blankets";
            this.lblPRInfo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.c1ThemeController1.SetTheme(this.lblPRInfo, "(default)");
            // 
            // pbPRRollDone
            // 
            this.pbPRRollDone.Image = global::TrendsRollover.Properties.Resources.Checkmark_1;
            this.pbPRRollDone.Location = new System.Drawing.Point(22, 556);
            this.pbPRRollDone.Name = "pbPRRollDone";
            this.pbPRRollDone.Size = new System.Drawing.Size(31, 29);
            this.pbPRRollDone.TabIndex = 30;
            this.pbPRRollDone.TabStop = false;
            this.pbPRRollDone.Visible = false;
            // 
            // pbReqRollDone
            // 
            this.pbReqRollDone.Image = global::TrendsRollover.Properties.Resources.Checkmark_1;
            this.pbReqRollDone.Location = new System.Drawing.Point(22, 411);
            this.pbReqRollDone.Name = "pbReqRollDone";
            this.pbReqRollDone.Size = new System.Drawing.Size(31, 29);
            this.pbReqRollDone.TabIndex = 29;
            this.pbReqRollDone.TabStop = false;
            this.pbReqRollDone.Visible = false;
            // 
            // pbAPRollDone
            // 
            this.pbAPRollDone.Image = global::TrendsRollover.Properties.Resources.Checkmark_1;
            this.pbAPRollDone.Location = new System.Drawing.Point(22, 262);
            this.pbAPRollDone.Name = "pbAPRollDone";
            this.pbAPRollDone.Size = new System.Drawing.Size(31, 29);
            this.pbAPRollDone.TabIndex = 14;
            this.pbAPRollDone.TabStop = false;
            this.pbAPRollDone.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(3, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 21);
            this.label1.TabIndex = 46;
            this.label1.Text = "Tip:";
            // 
            // lblCodesCount
            // 
            this.lblCodesCount.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCodesCount.ForeColor = System.Drawing.Color.Blue;
            this.lblCodesCount.Location = new System.Drawing.Point(424, 525);
            this.lblCodesCount.Name = "lblCodesCount";
            this.lblCodesCount.Size = new System.Drawing.Size(190, 22);
            this.lblCodesCount.TabIndex = 47;
            this.lblCodesCount.Text = "2025 Accounts:";
            this.lblCodesCount.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblVendorCount
            // 
            this.lblVendorCount.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVendorCount.ForeColor = System.Drawing.Color.Blue;
            this.lblVendorCount.Location = new System.Drawing.Point(585, 525);
            this.lblVendorCount.Name = "lblVendorCount";
            this.lblVendorCount.Size = new System.Drawing.Size(184, 22);
            this.lblVendorCount.TabIndex = 48;
            this.lblVendorCount.Text = "Active Vendors:";
            this.lblVendorCount.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblAPEncumbrances
            // 
            this.lblAPEncumbrances.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAPEncumbrances.ForeColor = System.Drawing.Color.Blue;
            this.lblAPEncumbrances.Location = new System.Drawing.Point(910, 524);
            this.lblAPEncumbrances.Name = "lblAPEncumbrances";
            this.lblAPEncumbrances.Size = new System.Drawing.Size(186, 22);
            this.lblAPEncumbrances.TabIndex = 49;
            this.lblAPEncumbrances.Text = "AP Encumbrances:";
            this.lblAPEncumbrances.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblPREncumbrances
            // 
            this.lblPREncumbrances.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPREncumbrances.ForeColor = System.Drawing.Color.Blue;
            this.lblPREncumbrances.Location = new System.Drawing.Point(1099, 525);
            this.lblPREncumbrances.Name = "lblPREncumbrances";
            this.lblPREncumbrances.Size = new System.Drawing.Size(166, 21);
            this.lblPREncumbrances.TabIndex = 50;
            this.lblPREncumbrances.Text = "PR Encumbrances:";
            this.lblPREncumbrances.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // timerRefreshFigures
            // 
            this.timerRefreshFigures.Enabled = true;
            this.timerRefreshFigures.Interval = 4000;
            this.timerRefreshFigures.Tick += new System.EventHandler(this.timerRefreshFigures_Tick);
            // 
            // lblPendingPayments
            // 
            this.lblPendingPayments.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPendingPayments.ForeColor = System.Drawing.Color.Blue;
            this.lblPendingPayments.Location = new System.Drawing.Point(755, 525);
            this.lblPendingPayments.Name = "lblPendingPayments";
            this.lblPendingPayments.Size = new System.Drawing.Size(181, 22);
            this.lblPendingPayments.TabIndex = 56;
            this.lblPendingPayments.Text = "Pending Payments:";
            this.lblPendingPayments.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1451, 660);
            this.Controls.Add(this.lblPRInfo);
            this.Controls.Add(this.btnPayrollRoll);
            this.Controls.Add(this.btnReqCodesRoll);
            this.Controls.Add(this.btnAPRoll);
            this.Controls.Add(this.lblInfoFY);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.lblPendingPayment);
            this.Controls.Add(this.lblPendingPayments);
            this.Controls.Add(this.btnPrintPendingPayment);
            this.Controls.Add(this.lblHint);
            this.Controls.Add(this.lblAccounts);
            this.Controls.Add(this.lblVendCount);
            this.Controls.Add(this.lblAPEnc);
            this.Controls.Add(this.lblPREnc);
            this.Controls.Add(this.lblPREncumbrances);
            this.Controls.Add(this.lblAPEncumbrances);
            this.Controls.Add(this.lblVendorCount);
            this.Controls.Add(this.lblCodesCount);
            this.Controls.Add(this.lblLastRefreshAP);
            this.Controls.Add(this.lblDoneOnAP);
            this.Controls.Add(this.lblDoneByAP);
            this.Controls.Add(this.lblAPRefresh);
            this.Controls.Add(this.lblAPDoneOn);
            this.Controls.Add(this.lblAPDoneBy);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnClosePOPayroll);
            this.Controls.Add(this.btnAPPOClose);
            this.Controls.Add(this.btnVendorCleanupWizard);
            this.Controls.Add(this.c1tabEmployee);
            this.Controls.Add(this.pbPRRollDone);
            this.Controls.Add(this.btnPayrollRolloverChangesSinceReport);
            this.Controls.Add(this.pbReqRollDone);
            this.Controls.Add(this.btnReqCodesRollRefresh);
            this.Controls.Add(this.pbAPRollDone);
            this.Controls.Add(this.btnAPRollRefresh);
            this.Controls.Add(this.bntExit);
            this.Controls.Add(this.lblPRRefreshOn);
            this.Controls.Add(this.lblPROn);
            this.Controls.Add(this.lblPRBy);
            this.Controls.Add(this.lblUserCodeRefreshOn);
            this.Controls.Add(this.lblUserCodeOn);
            this.Controls.Add(this.lblUserCodeBy);
            this.Controls.Add(this.lblPRRefresh);
            this.Controls.Add(this.lblPRDoneOn);
            this.Controls.Add(this.lblPRDoneBy);
            this.Controls.Add(this.lblUserCodeRefresh);
            this.Controls.Add(this.lblUserCodeDoneOn);
            this.Controls.Add(this.lblUserCodeDoneBy);
            this.Controls.Add(this.btnCodeCleanupWizard);
            this.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Trends Rollover ";
            this.c1ThemeController1.SetTheme(this, "(default)");
            this.Load += new System.EventHandler(this.MainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.c1ThemeController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1tabEmployee)).EndInit();
            this.c1tabEmployee.ResumeLayout(false);
            this.tabGeneral.ResumeLayout(false);
            this.tabPersonal.ResumeLayout(false);
            this.tabBanking.ResumeLayout(false);
            this.pnlDDInfo.ResumeLayout(false);
            this.pnlDDInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPRRollDone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbReqRollDone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAPRollDone)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private C1.Win.C1Themes.C1ThemeController c1ThemeController1;
        private System.Windows.Forms.Button btnAPRoll;
        private System.Windows.Forms.Button btnReqCodesRoll;
        private System.Windows.Forms.Button btnPayrollRoll;
        private System.Windows.Forms.Button btnAPRollRefresh;
        private System.Windows.Forms.Button btnReqCodesRollRefresh;
        private System.Windows.Forms.Button btnPayrollRolloverChangesSinceReport;
        private System.Windows.Forms.Button btnCodeCleanupWizard;
        private System.Windows.Forms.PictureBox pbAPRollDone;
        private System.Windows.Forms.Label lblUserCodeRefresh;
        private System.Windows.Forms.Label lblUserCodeDoneOn;
        private System.Windows.Forms.Label lblUserCodeDoneBy;
        private System.Windows.Forms.Label lblPRRefresh;
        private System.Windows.Forms.Label lblPRDoneOn;
        private System.Windows.Forms.Label lblPRDoneBy;
        private System.Windows.Forms.Label lblAPRefresh;
        private System.Windows.Forms.Label lblAPDoneOn;
        private System.Windows.Forms.Label lblAPDoneBy;
        private System.Windows.Forms.PictureBox pbReqRollDone;
        private System.Windows.Forms.PictureBox pbPRRollDone;
        private System.Windows.Forms.Label lblUserCodeRefreshOn;
        private System.Windows.Forms.Label lblUserCodeOn;
        private System.Windows.Forms.Label lblUserCodeBy;
        private System.Windows.Forms.Label lblLastRefreshAP;
        private System.Windows.Forms.Label lblDoneOnAP;
        private System.Windows.Forms.Label lblDoneByAP;
        private System.Windows.Forms.Label lblPRRefreshOn;
        private System.Windows.Forms.Label lblPROn;
        private System.Windows.Forms.Label lblPRBy;
        private System.Windows.Forms.Button bntExit;
        private C1.Win.C1Command.C1DockingTab c1tabEmployee;
        private C1.Win.C1Command.C1DockingTabPage tabGeneral;
        private C1.Win.C1Command.C1DockingTabPage tabPersonal;
        private C1.Win.C1Command.C1DockingTabPage tabBanking;
        private System.Windows.Forms.Panel pnlDDInfo;
        private System.Windows.Forms.TextBox txtACHSplitInfo;
        private System.Windows.Forms.TextBox txtDDinfo;
        private System.Windows.Forms.Label lblACHSplitInfo;
        private System.Windows.Forms.Label lblDDinfo1;
        private System.Windows.Forms.Label lblNACHAInfo;
        private System.Windows.Forms.Label lblRoutingInfo;
        private System.Windows.Forms.Button btnHideDD;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btnVendorCleanupWizard;
        private System.Windows.Forms.Button btnClosePOPayroll;
        private System.Windows.Forms.Button btnAPPOClose;
        private System.Windows.Forms.Label lblHint;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblCodesCount;
        private System.Windows.Forms.Label lblVendorCount;
        private System.Windows.Forms.Label lblAPEncumbrances;
        private System.Windows.Forms.Label lblPREncumbrances;
        private System.Windows.Forms.Label lblPREnc;
        private System.Windows.Forms.Label lblAPEnc;
        private System.Windows.Forms.Label lblVendCount;
        private System.Windows.Forms.Label lblAccounts;
        private System.Windows.Forms.Timer timerRefreshFigures;
        private System.Windows.Forms.Button btnPrintPendingPayment;
        private System.Windows.Forms.Label lblPendingPayments;
        private System.Windows.Forms.Label lblPendingPayment;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lblInfoFY;
        private System.Windows.Forms.RichTextBox rtbPayrollRollover;
        private System.Windows.Forms.RichTextBox rtbRolloverInfo;
        private System.Windows.Forms.RichTextBox rtbAPRollover;
        private System.Windows.Forms.Button btnBlanketHelp;
        private System.Windows.Forms.Label lblPRInfo;
        private System.Windows.Forms.Button btnBlanketImport;
        private System.Windows.Forms.Button btnConvert;
        private System.Windows.Forms.Panel panelAPdivider;
    }
}
