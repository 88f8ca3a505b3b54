namespace TrendsInventoryReports.Forms
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Designer-generated layout; edits here are overwritten when the form designer regenerates
        /// it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.c1ThemeController1 = new C1.Win.C1Themes.C1ThemeController();
            this.Strip1 = new System.Windows.Forms.StatusStrip();
            this.Strip2Label1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.Strip2Label2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.Strip2Label3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.Strip2Label4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.btnPreview = new System.Windows.Forms.Button();
            this.grpAddDateRange = new System.Windows.Forms.GroupBox();
            this.rdoDateRangeDeleted = new System.Windows.Forms.RadioButton();
            this.rdoDateRangeReceived = new System.Windows.Forms.RadioButton();
            this.rdoDateRangePurchased = new System.Windows.Forms.RadioButton();
            this.lblDateRange2 = new System.Windows.Forms.Label();
            this.lblDateRange1 = new System.Windows.Forms.Label();
            this.dtpDateRangeEnd = new System.Windows.Forms.DateTimePicker();
            this.dtpDateRangeStart = new System.Windows.Forms.DateTimePicker();
            this.grpAddCostRange = new System.Windows.Forms.GroupBox();
            this.txtCostRangeEnd = new System.Windows.Forms.TextBox();
            this.txtCostRangeStart = new System.Windows.Forms.TextBox();
            this.lblCostRange2 = new System.Windows.Forms.Label();
            this.lblCostRange1 = new System.Windows.Forms.Label();
            this.chkRptCostRange = new System.Windows.Forms.CheckBox();
            this.chkRptDateRange = new System.Windows.Forms.CheckBox();
            this.grpStatusRange = new System.Windows.Forms.GroupBox();
            this.chkStatusRangeSalvage = new System.Windows.Forms.CheckBox();
            this.chkStatusRangeAuction = new System.Windows.Forms.CheckBox();
            this.chkStatusRangeStolen = new System.Windows.Forms.CheckBox();
            this.chkStatusRangeDeleted = new System.Windows.Forms.CheckBox();
            this.chkStatusRangeActive = new System.Windows.Forms.CheckBox();
            this.chkStatusRangePending = new System.Windows.Forms.CheckBox();
            this.chkRptStatusRange = new System.Windows.Forms.CheckBox();
            this.lbReports = new System.Windows.Forms.ListBox();
            this.lblReportName = new System.Windows.Forms.Label();
            this.tabDepreciation = new System.Windows.Forms.TabPage();
            this.pnlRptTabDeprec = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.dtpTabDeprMonthlyEndDate = new System.Windows.Forms.DateTimePicker();
            this.chkTabDeprUseMonthly = new System.Windows.Forms.CheckBox();
            this.cboTabDeprFisyr = new System.Windows.Forms.ComboBox();
            this.chkTabDeprFisyr = new System.Windows.Forms.CheckBox();
            this.lblTabDeprMonthly = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dtpTabDeprServDateEnd = new System.Windows.Forms.DateTimePicker();
            this.rdoTabDeprDepreciated = new System.Windows.Forms.RadioButton();
            this.chkTabDeprUseService = new System.Windows.Forms.CheckBox();
            this.dtpTabDeprServDateStart = new System.Windows.Forms.DateTimePicker();
            this.rdoTabDeprNonDepreciated = new System.Windows.Forms.RadioButton();
            this.rdoTabDeprAccumulative = new System.Windows.Forms.RadioButton();
            this.lblTabDeprTip4 = new System.Windows.Forms.Label();
            this.lblTabDeprTip3 = new System.Windows.Forms.Label();
            this.lblTabDeprTip1 = new System.Windows.Forms.Label();
            this.lblTabDeprTip2 = new System.Windows.Forms.Label();
            this.tabBarcode = new System.Windows.Forms.TabPage();
            this.pnlRptTabBar = new System.Windows.Forms.Panel();
            this.lblTabBarTip3 = new System.Windows.Forms.Label();
            this.lblTabBarTip1 = new System.Windows.Forms.Label();
            this.lblTabBarTip4 = new System.Windows.Forms.Label();
            this.lblTabBarTip2 = new System.Windows.Forms.Label();
            this.pnlTabBar = new System.Windows.Forms.Panel();
            this.rdoTabBarAllItems = new System.Windows.Forms.RadioButton();
            this.cboTabBarSite = new System.Windows.Forms.ComboBox();
            this.cboTabBarBuilding = new System.Windows.Forms.ComboBox();
            this.cboTabBarPid = new System.Windows.Forms.ComboBox();
            this.cboTabBarRoom = new System.Windows.Forms.ComboBox();
            this.rdoTabBarPid = new System.Windows.Forms.RadioButton();
            this.rdoTabBarSite = new System.Windows.Forms.RadioButton();
            this.rdoTabBarRoom = new System.Windows.Forms.RadioButton();
            this.rdoTabBarBuilding = new System.Windows.Forms.RadioButton();
            this.grpTabBarOptions = new System.Windows.Forms.GroupBox();
            this.chkTabBarUnscanRange = new System.Windows.Forms.CheckBox();
            this.chkTabBarUnscanned = new System.Windows.Forms.CheckBox();
            this.lblTipInfoTabEFBA = new System.Windows.Forms.Label();
            this.lblTipTabEFBA = new System.Windows.Forms.Label();
            this.tabEquipment = new System.Windows.Forms.TabPage();
            this.pnlRptTabEquip = new System.Windows.Forms.Panel();
            this.lblTabEquipTip1 = new System.Windows.Forms.Label();
            this.lblTabEquipTip2 = new System.Windows.Forms.Label();
            this.lblTabEquipCount = new System.Windows.Forms.Label();
            this.lblTabEquip1 = new System.Windows.Forms.Label();
            this.pnlTabEquip = new System.Windows.Forms.Panel();
            this.rdoTabEquipEquipment = new System.Windows.Forms.RadioButton();
            this.rdoTabEquipNone = new System.Windows.Forms.RadioButton();
            this.listTabEquipEquipment = new System.Windows.Forms.ListBox();
            this.tabPidPgm = new System.Windows.Forms.TabPage();
            this.pnlRptTabPid = new System.Windows.Forms.Panel();
            this.lblTabPidTip1 = new System.Windows.Forms.Label();
            this.lblTabPidTip2 = new System.Windows.Forms.Label();
            this.lblTabPidPidCount = new System.Windows.Forms.Label();
            this.lblTabPidPid = new System.Windows.Forms.Label();
            this.lblTabPidPgm = new System.Windows.Forms.Label();
            this.listTabPidPids = new System.Windows.Forms.ListBox();
            this.pnlTabPid = new System.Windows.Forms.Panel();
            this.rdoTabPidPid = new System.Windows.Forms.RadioButton();
            this.rdoTabPidChart = new System.Windows.Forms.RadioButton();
            this.rdoTabPidNone = new System.Windows.Forms.RadioButton();
            this.listTabPidPgms = new System.Windows.Forms.ListBox();
            this.tabEncumbrance = new System.Windows.Forms.TabPage();
            this.pnlRptTabEncum = new System.Windows.Forms.Panel();
            this.lblTabEncumTip1 = new System.Windows.Forms.Label();
            this.lblTabEncumTip2 = new System.Windows.Forms.Label();
            this.grpTabEncumSort = new System.Windows.Forms.GroupBox();
            this.chkTabEncumSortByNumber = new System.Windows.Forms.CheckBox();
            this.grpTabEncumNumber = new System.Windows.Forms.GroupBox();
            this.txtTabEncumEndNumber = new System.Windows.Forms.TextBox();
            this.txtTabEncumStartNumber = new System.Windows.Forms.TextBox();
            this.lblTabEncumEnd = new System.Windows.Forms.Label();
            this.lblTabEncumStart = new System.Windows.Forms.Label();
            this.grpTabEncumDisplay = new System.Windows.Forms.GroupBox();
            this.rdoTabEncumDispClassification = new System.Windows.Forms.RadioButton();
            this.rdoTabEncumDispDeleted = new System.Windows.Forms.RadioButton();
            this.rdoTabEncumDispReceived = new System.Windows.Forms.RadioButton();
            this.rdoTabEncumDispPurchased = new System.Windows.Forms.RadioButton();
            this.pnlTabEncum = new System.Windows.Forms.Panel();
            this.cboTabEncumOwnership = new System.Windows.Forms.ComboBox();
            this.cboTabEncumAssets = new System.Windows.Forms.ComboBox();
            this.rdoTabEncumOwnership = new System.Windows.Forms.RadioButton();
            this.rdoTabEncumEncumbrance = new System.Windows.Forms.RadioButton();
            this.rdoTabEncumAsset = new System.Windows.Forms.RadioButton();
            this.rdoTabEncumCheck = new System.Windows.Forms.RadioButton();
            this.tabLocation = new System.Windows.Forms.TabPage();
            this.pnlRptTabLocation = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblTabLocBldgCount = new System.Windows.Forms.Label();
            this.lblTabLocRoomCount = new System.Windows.Forms.Label();
            this.lblTabLocSiteCount = new System.Windows.Forms.Label();
            this.lblTabLocRoom = new System.Windows.Forms.Label();
            this.lblTabLocBldg = new System.Windows.Forms.Label();
            this.lblTabLocSite = new System.Windows.Forms.Label();
            this.chkTabLocNoRoom = new System.Windows.Forms.CheckBox();
            this.chkTabLocNoBldg = new System.Windows.Forms.CheckBox();
            this.chkTabLocNoSite = new System.Windows.Forms.CheckBox();
            this.chkTabLocRoom = new System.Windows.Forms.CheckBox();
            this.chkTabLocBldg = new System.Windows.Forms.CheckBox();
            this.chkTabLocSite = new System.Windows.Forms.CheckBox();
            this.listTabLocRoom = new System.Windows.Forms.ListBox();
            this.listTabLocBldg = new System.Windows.Forms.ListBox();
            this.listTabLocSite = new System.Windows.Forms.ListBox();
            this.tabDescription = new System.Windows.Forms.TabPage();
            this.pnlRptTabDescr = new System.Windows.Forms.Panel();
            this.lblTabDescrTip1 = new System.Windows.Forms.Label();
            this.lblTabDescrTip2 = new System.Windows.Forms.Label();
            this.grpTabDescrSearch = new System.Windows.Forms.GroupBox();
            this.lblTabDescr51 = new System.Windows.Forms.Label();
            this.lblTabDescr5 = new System.Windows.Forms.Label();
            this.lblTabDescr1 = new System.Windows.Forms.Label();
            this.lblTabDescr41 = new System.Windows.Forms.Label();
            this.lblTabDescr31 = new System.Windows.Forms.Label();
            this.lblTabDescr21 = new System.Windows.Forms.Label();
            this.lblTabDescr2 = new System.Windows.Forms.Label();
            this.lblTabDescr4 = new System.Windows.Forms.Label();
            this.lblTabDescr3 = new System.Windows.Forms.Label();
            this.txtTabDescrSearch = new System.Windows.Forms.TextBox();
            this.pnlTabDescr = new System.Windows.Forms.Panel();
            this.rdoTabDescrDescription = new System.Windows.Forms.RadioButton();
            this.rdoTabDescrSerial = new System.Windows.Forms.RadioButton();
            this.rdoTabDescrManufacturer = new System.Windows.Forms.RadioButton();
            this.rdoTabDescrModel = new System.Windows.Forms.RadioButton();
            this.rdoTabDescrMake = new System.Windows.Forms.RadioButton();
            this.tabCostRange = new System.Windows.Forms.TabPage();
            this.pnlRptTabCost = new System.Windows.Forms.Panel();
            this.grpTabCostSort = new System.Windows.Forms.GroupBox();
            this.chkTabCostSortByCost = new System.Windows.Forms.CheckBox();
            this.grpTabCostDisplay = new System.Windows.Forms.GroupBox();
            this.rdoTabCostColClassification = new System.Windows.Forms.RadioButton();
            this.rdoTabCostColDeleted = new System.Windows.Forms.RadioButton();
            this.rdoTabCostColReceived = new System.Windows.Forms.RadioButton();
            this.rdoTabCostColPurchased = new System.Windows.Forms.RadioButton();
            this.lblTabCostTip1 = new System.Windows.Forms.Label();
            this.lblTabCostTip2 = new System.Windows.Forms.Label();
            this.pnlTabCost = new System.Windows.Forms.Panel();
            this.lblTabCost3 = new System.Windows.Forms.Label();
            this.txtTabCostEnd = new System.Windows.Forms.TextBox();
            this.txtTabCostStart = new System.Windows.Forms.TextBox();
            this.lblTabCost2 = new System.Windows.Forms.Label();
            this.lblTabCost1 = new System.Windows.Forms.Label();
            this.tabDateRange = new System.Windows.Forms.TabPage();
            this.pnlRptTabDate = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.grpTabDateSort = new System.Windows.Forms.GroupBox();
            this.chkTabDateSortByDate = new System.Windows.Forms.CheckBox();
            this.grpTabDateDisplay = new System.Windows.Forms.GroupBox();
            this.rdoTabDateColClassification = new System.Windows.Forms.RadioButton();
            this.rdoTabDateColDeleted = new System.Windows.Forms.RadioButton();
            this.rdoTabDateColReceived = new System.Windows.Forms.RadioButton();
            this.rdoTabDateColPurchased = new System.Windows.Forms.RadioButton();
            this.pnlTabDate = new System.Windows.Forms.Panel();
            this.lblTabDate2 = new System.Windows.Forms.Label();
            this.rdoTabDatePurchased = new System.Windows.Forms.RadioButton();
            this.lblTabDate1 = new System.Windows.Forms.Label();
            this.dtpTabDateStart = new System.Windows.Forms.DateTimePicker();
            this.rdoTabDateDeleted = new System.Windows.Forms.RadioButton();
            this.dtpTabDateEnd = new System.Windows.Forms.DateTimePicker();
            this.rdoTabDateReceived = new System.Windows.Forms.RadioButton();
            this.lblTabDateTip1 = new System.Windows.Forms.Label();
            this.lblTabDateTip2 = new System.Windows.Forms.Label();
            this.pnlRptTabOcas = new System.Windows.Forms.Panel();
            this.lblTabOCASTip3 = new System.Windows.Forms.Label();
            this.lblTabOCASTip1 = new System.Windows.Forms.Label();
            this.lblTabOCASTip2 = new System.Windows.Forms.Label();
            this.rdoTabOCASFuncSummary = new System.Windows.Forms.RadioButton();
            this.grpTabOCASDate = new System.Windows.Forms.GroupBox();
            this.rdoTabOCASDeletedDate = new System.Windows.Forms.RadioButton();
            this.rdoTabOCASReceivedDate = new System.Windows.Forms.RadioButton();
            this.rdoTabOCASPurchasedDate = new System.Windows.Forms.RadioButton();
            this.lblTabOCAS12 = new System.Windows.Forms.Label();
            this.lblTabOCAS11 = new System.Windows.Forms.Label();
            this.dtpTabOCASDateEnd = new System.Windows.Forms.DateTimePicker();
            this.dtpTabOCASDateStart = new System.Windows.Forms.DateTimePicker();
            this.grpTabOCASCost = new System.Windows.Forms.GroupBox();
            this.txtTabOCASCostEnd = new System.Windows.Forms.TextBox();
            this.txtTabOCASCostStart = new System.Windows.Forms.TextBox();
            this.lblTabOCAS22 = new System.Windows.Forms.Label();
            this.lblTabOCAS21 = new System.Windows.Forms.Label();
            this.tabOCAS = new System.Windows.Forms.TabPage();
            this.btnExit = new System.Windows.Forms.Button();
            this.tabNoAccess = new System.Windows.Forms.TabPage();
            this.pnlRptTabNoAccess = new System.Windows.Forms.Panel();
            this.lblTabNoAccessMethod = new System.Windows.Forms.Label();
            this.lblTabNoAccessMessage = new System.Windows.Forms.Label();
            this.lblTabNoAccessStack = new System.Windows.Forms.Label();
            this.lblTabNoAccess1 = new System.Windows.Forms.Label();
            this.chkRptDataExport = new System.Windows.Forms.CheckBox();
            this.button1 = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tablessControl = new CYBELIO.Winforms.Controls.TablessControl();
            ((System.ComponentModel.ISupportInitialize)(this.c1ThemeController1)).BeginInit();
            this.Strip1.SuspendLayout();
            this.grpAddDateRange.SuspendLayout();
            this.grpAddCostRange.SuspendLayout();
            this.grpStatusRange.SuspendLayout();
            this.tabDepreciation.SuspendLayout();
            this.pnlRptTabDeprec.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabBarcode.SuspendLayout();
            this.pnlRptTabBar.SuspendLayout();
            this.pnlTabBar.SuspendLayout();
            this.grpTabBarOptions.SuspendLayout();
            this.tabEquipment.SuspendLayout();
            this.pnlRptTabEquip.SuspendLayout();
            this.pnlTabEquip.SuspendLayout();
            this.tabPidPgm.SuspendLayout();
            this.pnlRptTabPid.SuspendLayout();
            this.pnlTabPid.SuspendLayout();
            this.tabEncumbrance.SuspendLayout();
            this.pnlRptTabEncum.SuspendLayout();
            this.grpTabEncumSort.SuspendLayout();
            this.grpTabEncumNumber.SuspendLayout();
            this.grpTabEncumDisplay.SuspendLayout();
            this.pnlTabEncum.SuspendLayout();
            this.tabLocation.SuspendLayout();
            this.pnlRptTabLocation.SuspendLayout();
            this.tabDescription.SuspendLayout();
            this.pnlRptTabDescr.SuspendLayout();
            this.grpTabDescrSearch.SuspendLayout();
            this.pnlTabDescr.SuspendLayout();
            this.tabCostRange.SuspendLayout();
            this.pnlRptTabCost.SuspendLayout();
            this.grpTabCostSort.SuspendLayout();
            this.grpTabCostDisplay.SuspendLayout();
            this.pnlTabCost.SuspendLayout();
            this.tabDateRange.SuspendLayout();
            this.pnlRptTabDate.SuspendLayout();
            this.grpTabDateSort.SuspendLayout();
            this.grpTabDateDisplay.SuspendLayout();
            this.pnlTabDate.SuspendLayout();
            this.pnlRptTabOcas.SuspendLayout();
            this.grpTabOCASDate.SuspendLayout();
            this.grpTabOCASCost.SuspendLayout();
            this.tabOCAS.SuspendLayout();
            this.tabNoAccess.SuspendLayout();
            this.pnlRptTabNoAccess.SuspendLayout();
            this.tablessControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // Strip1
            // 
            this.Strip1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Strip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.Strip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Strip2Label1,
            this.Strip2Label2,
            this.Strip2Label3,
            this.Strip2Label4});
            this.Strip1.Location = new System.Drawing.Point(0, 636);
            this.Strip1.Name = "Strip1";
            this.Strip1.Padding = new System.Windows.Forms.Padding(1, 0, 16, 0);
            this.Strip1.Size = new System.Drawing.Size(1702, 25);
            this.Strip1.SizingGrip = false;
            this.Strip1.TabIndex = 97;
            this.Strip1.Text = "statusStrip1";
            this.c1ThemeController1.SetTheme(this.Strip1, "(default)");
            // 
            // Strip2Label1
            // 
            this.Strip2Label1.Name = "Strip2Label1";
            this.Strip2Label1.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.Strip2Label1.Size = new System.Drawing.Size(54, 20);
            this.Strip2Label1.Text = "Panel1";
            this.Strip2Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Strip2Label2
            // 
            this.Strip2Label2.Name = "Strip2Label2";
            this.Strip2Label2.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.Strip2Label2.Size = new System.Drawing.Size(54, 20);
            this.Strip2Label2.Text = "Panel2";
            this.Strip2Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Strip2Label3
            // 
            this.Strip2Label3.Name = "Strip2Label3";
            this.Strip2Label3.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.Strip2Label3.Size = new System.Drawing.Size(31, 20);
            this.Strip2Label3.Text = "     ";
            this.Strip2Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Strip2Label4
            // 
            this.Strip2Label4.Name = "Strip2Label4";
            this.Strip2Label4.Size = new System.Drawing.Size(151, 20);
            this.Strip2Label4.Text = "toolStripStatusLabel1";
            // 
            // btnPreview
            // 
            this.btnPreview.Location = new System.Drawing.Point(12, 512);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(188, 34);
            this.btnPreview.TabIndex = 5;
            this.btnPreview.Text = "Preview";
            this.c1ThemeController1.SetTheme(this.btnPreview, "(default)");
            this.btnPreview.UseVisualStyleBackColor = true;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // grpAddDateRange
            // 
            this.grpAddDateRange.Controls.Add(this.dtpDateRangeEnd);
            this.grpAddDateRange.Controls.Add(this.dtpDateRangeStart);
            this.grpAddDateRange.Controls.Add(this.rdoDateRangeDeleted);
            this.grpAddDateRange.Controls.Add(this.rdoDateRangeReceived);
            this.grpAddDateRange.Controls.Add(this.rdoDateRangePurchased);
            this.grpAddDateRange.Controls.Add(this.lblDateRange2);
            this.grpAddDateRange.Controls.Add(this.lblDateRange1);
            this.grpAddDateRange.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpAddDateRange.Location = new System.Drawing.Point(258, 472);
            this.grpAddDateRange.Name = "grpAddDateRange";
            this.grpAddDateRange.Size = new System.Drawing.Size(311, 142);
            this.grpAddDateRange.TabIndex = 1;
            this.grpAddDateRange.TabStop = false;
            this.grpAddDateRange.Text = "Include date range ";
            this.c1ThemeController1.SetTheme(this.grpAddDateRange, "(default)");
            // 
            // rdoDateRangeDeleted
            // 
            this.rdoDateRangeDeleted.AutoSize = true;
            this.rdoDateRangeDeleted.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoDateRangeDeleted.Location = new System.Drawing.Point(176, 105);
            this.rdoDateRangeDeleted.Name = "rdoDateRangeDeleted";
            this.rdoDateRangeDeleted.Size = new System.Drawing.Size(114, 24);
            this.rdoDateRangeDeleted.TabIndex = 218;
            this.rdoDateRangeDeleted.Text = "Deleted date";
            this.c1ThemeController1.SetTheme(this.rdoDateRangeDeleted, "(default)");
            this.rdoDateRangeDeleted.UseVisualStyleBackColor = true;
            // 
            // rdoDateRangeReceived
            // 
            this.rdoDateRangeReceived.AutoSize = true;
            this.rdoDateRangeReceived.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoDateRangeReceived.Location = new System.Drawing.Point(176, 75);
            this.rdoDateRangeReceived.Name = "rdoDateRangeReceived";
            this.rdoDateRangeReceived.Size = new System.Drawing.Size(121, 24);
            this.rdoDateRangeReceived.TabIndex = 217;
            this.rdoDateRangeReceived.Text = "Received date";
            this.c1ThemeController1.SetTheme(this.rdoDateRangeReceived, "(default)");
            this.rdoDateRangeReceived.UseVisualStyleBackColor = true;
            // 
            // rdoDateRangePurchased
            // 
            this.rdoDateRangePurchased.AutoSize = true;
            this.rdoDateRangePurchased.Checked = true;
            this.rdoDateRangePurchased.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoDateRangePurchased.Location = new System.Drawing.Point(177, 45);
            this.rdoDateRangePurchased.Name = "rdoDateRangePurchased";
            this.rdoDateRangePurchased.Size = new System.Drawing.Size(128, 24);
            this.rdoDateRangePurchased.TabIndex = 216;
            this.rdoDateRangePurchased.TabStop = true;
            this.rdoDateRangePurchased.Text = "Purchased date";
            this.c1ThemeController1.SetTheme(this.rdoDateRangePurchased, "(default)");
            this.rdoDateRangePurchased.UseVisualStyleBackColor = true;
            // 
            // lblDateRange2
            // 
            this.lblDateRange2.AutoSize = true;
            this.lblDateRange2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDateRange2.Location = new System.Drawing.Point(19, 78);
            this.lblDateRange2.Name = "lblDateRange2";
            this.lblDateRange2.Size = new System.Drawing.Size(62, 20);
            this.lblDateRange2.TabIndex = 205;
            this.lblDateRange2.Text = "Ending :";
            this.lblDateRange2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.lblDateRange2, "(default)");
            // 
            // lblDateRange1
            // 
            this.lblDateRange1.AutoSize = true;
            this.lblDateRange1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDateRange1.Location = new System.Drawing.Point(19, 25);
            this.lblDateRange1.Name = "lblDateRange1";
            this.lblDateRange1.Size = new System.Drawing.Size(68, 20);
            this.lblDateRange1.TabIndex = 204;
            this.lblDateRange1.Text = "Starting :";
            this.lblDateRange1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.lblDateRange1, "(default)");
            // 
            // dtpDateRangeEnd
            // 
            this.dtpDateRangeEnd.CustomFormat = " MM/dd/yyyy";
            this.dtpDateRangeEnd.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpDateRangeEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateRangeEnd.Location = new System.Drawing.Point(19, 101);
            this.dtpDateRangeEnd.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
            this.dtpDateRangeEnd.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpDateRangeEnd.Name = "dtpDateRangeEnd";
            this.dtpDateRangeEnd.Size = new System.Drawing.Size(122, 27);
            this.dtpDateRangeEnd.TabIndex = 195;
            // 
            // dtpDateRangeStart
            // 
            this.dtpDateRangeStart.CustomFormat = " MM/dd/yyyy";
            this.dtpDateRangeStart.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpDateRangeStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateRangeStart.Location = new System.Drawing.Point(19, 47);
            this.dtpDateRangeStart.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
            this.dtpDateRangeStart.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpDateRangeStart.Name = "dtpDateRangeStart";
            this.dtpDateRangeStart.Size = new System.Drawing.Size(124, 27);
            this.dtpDateRangeStart.TabIndex = 194;
            // 
            // grpAddCostRange
            // 
            this.grpAddCostRange.Controls.Add(this.txtCostRangeEnd);
            this.grpAddCostRange.Controls.Add(this.txtCostRangeStart);
            this.grpAddCostRange.Controls.Add(this.lblCostRange2);
            this.grpAddCostRange.Controls.Add(this.lblCostRange1);
            this.grpAddCostRange.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpAddCostRange.Location = new System.Drawing.Point(590, 472);
            this.grpAddCostRange.Name = "grpAddCostRange";
            this.grpAddCostRange.Size = new System.Drawing.Size(226, 142);
            this.grpAddCostRange.TabIndex = 2;
            this.grpAddCostRange.TabStop = false;
            this.grpAddCostRange.Text = "Include cost range ";
            this.c1ThemeController1.SetTheme(this.grpAddCostRange, "(default)");
            // 
            // txtCostRangeEnd
            // 
            this.txtCostRangeEnd.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCostRangeEnd.Location = new System.Drawing.Point(87, 86);
            this.txtCostRangeEnd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCostRangeEnd.MaxLength = 75;
            this.txtCostRangeEnd.Name = "txtCostRangeEnd";
            this.txtCostRangeEnd.Size = new System.Drawing.Size(110, 27);
            this.txtCostRangeEnd.TabIndex = 207;
            this.txtCostRangeEnd.Text = "$0.00";
            this.txtCostRangeEnd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.c1ThemeController1.SetTheme(this.txtCostRangeEnd, "(default)");
            // 
            // txtCostRangeStart
            // 
            this.txtCostRangeStart.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCostRangeStart.Location = new System.Drawing.Point(87, 37);
            this.txtCostRangeStart.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCostRangeStart.MaxLength = 75;
            this.txtCostRangeStart.Name = "txtCostRangeStart";
            this.txtCostRangeStart.Size = new System.Drawing.Size(110, 27);
            this.txtCostRangeStart.TabIndex = 206;
            this.txtCostRangeStart.Text = "$0.00";
            this.txtCostRangeStart.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.c1ThemeController1.SetTheme(this.txtCostRangeStart, "(default)");
            // 
            // lblCostRange2
            // 
            this.lblCostRange2.AutoSize = true;
            this.lblCostRange2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCostRange2.Location = new System.Drawing.Point(16, 86);
            this.lblCostRange2.Name = "lblCostRange2";
            this.lblCostRange2.Size = new System.Drawing.Size(62, 20);
            this.lblCostRange2.TabIndex = 205;
            this.lblCostRange2.Text = "Ending :";
            this.lblCostRange2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.lblCostRange2, "(default)");
            // 
            // lblCostRange1
            // 
            this.lblCostRange1.AutoSize = true;
            this.lblCostRange1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCostRange1.Location = new System.Drawing.Point(12, 37);
            this.lblCostRange1.Name = "lblCostRange1";
            this.lblCostRange1.Size = new System.Drawing.Size(68, 20);
            this.lblCostRange1.TabIndex = 204;
            this.lblCostRange1.Text = "Starting :";
            this.lblCostRange1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.lblCostRange1, "(default)");
            // 
            // chkRptCostRange
            // 
            this.chkRptCostRange.AutoSize = true;
            this.chkRptCostRange.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkRptCostRange.Location = new System.Drawing.Point(22, 348);
            this.chkRptCostRange.Name = "chkRptCostRange";
            this.chkRptCostRange.Size = new System.Drawing.Size(164, 25);
            this.chkRptCostRange.TabIndex = 2;
            this.chkRptCostRange.TabStop = false;
            this.chkRptCostRange.Text = "Include cost range";
            this.c1ThemeController1.SetTheme(this.chkRptCostRange, "(default)");
            this.chkRptCostRange.UseVisualStyleBackColor = true;
            this.chkRptCostRange.CheckedChanged += new System.EventHandler(this.chkRptCostRange_CheckedChanged);
            // 
            // chkRptDateRange
            // 
            this.chkRptDateRange.AutoSize = true;
            this.chkRptDateRange.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkRptDateRange.Location = new System.Drawing.Point(22, 378);
            this.chkRptDateRange.Name = "chkRptDateRange";
            this.chkRptDateRange.Size = new System.Drawing.Size(166, 25);
            this.chkRptDateRange.TabIndex = 3;
            this.chkRptDateRange.TabStop = false;
            this.chkRptDateRange.Text = "Include date range";
            this.c1ThemeController1.SetTheme(this.chkRptDateRange, "(default)");
            this.chkRptDateRange.UseVisualStyleBackColor = true;
            this.chkRptDateRange.CheckedChanged += new System.EventHandler(this.chkRptDateRange_CheckedChanged);
            // 
            // grpStatusRange
            // 
            this.grpStatusRange.Controls.Add(this.chkStatusRangeSalvage);
            this.grpStatusRange.Controls.Add(this.chkStatusRangeAuction);
            this.grpStatusRange.Controls.Add(this.chkStatusRangeStolen);
            this.grpStatusRange.Controls.Add(this.chkStatusRangeDeleted);
            this.grpStatusRange.Controls.Add(this.chkStatusRangeActive);
            this.grpStatusRange.Controls.Add(this.chkStatusRangePending);
            this.grpStatusRange.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpStatusRange.Location = new System.Drawing.Point(836, 472);
            this.grpStatusRange.Name = "grpStatusRange";
            this.grpStatusRange.Size = new System.Drawing.Size(220, 142);
            this.grpStatusRange.TabIndex = 3;
            this.grpStatusRange.TabStop = false;
            this.grpStatusRange.Text = " Include status ";
            this.c1ThemeController1.SetTheme(this.grpStatusRange, "(default)");
            // 
            // chkStatusRangeSalvage
            // 
            this.chkStatusRangeSalvage.AutoSize = true;
            this.chkStatusRangeSalvage.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkStatusRangeSalvage.Location = new System.Drawing.Point(119, 38);
            this.chkStatusRangeSalvage.Name = "chkStatusRangeSalvage";
            this.chkStatusRangeSalvage.Size = new System.Drawing.Size(80, 24);
            this.chkStatusRangeSalvage.TabIndex = 216;
            this.chkStatusRangeSalvage.TabStop = false;
            this.chkStatusRangeSalvage.Text = "Salvage";
            this.c1ThemeController1.SetTheme(this.chkStatusRangeSalvage, "(default)");
            this.chkStatusRangeSalvage.UseVisualStyleBackColor = true;
            // 
            // chkStatusRangeAuction
            // 
            this.chkStatusRangeAuction.AutoSize = true;
            this.chkStatusRangeAuction.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkStatusRangeAuction.Location = new System.Drawing.Point(119, 69);
            this.chkStatusRangeAuction.Name = "chkStatusRangeAuction";
            this.chkStatusRangeAuction.Size = new System.Drawing.Size(79, 24);
            this.chkStatusRangeAuction.TabIndex = 215;
            this.chkStatusRangeAuction.TabStop = false;
            this.chkStatusRangeAuction.Text = "Auction";
            this.c1ThemeController1.SetTheme(this.chkStatusRangeAuction, "(default)");
            this.chkStatusRangeAuction.UseVisualStyleBackColor = true;
            // 
            // chkStatusRangeStolen
            // 
            this.chkStatusRangeStolen.AutoSize = true;
            this.chkStatusRangeStolen.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkStatusRangeStolen.Location = new System.Drawing.Point(119, 100);
            this.chkStatusRangeStolen.Name = "chkStatusRangeStolen";
            this.chkStatusRangeStolen.Size = new System.Drawing.Size(70, 24);
            this.chkStatusRangeStolen.TabIndex = 214;
            this.chkStatusRangeStolen.TabStop = false;
            this.chkStatusRangeStolen.Text = "Stolen";
            this.c1ThemeController1.SetTheme(this.chkStatusRangeStolen, "(default)");
            this.chkStatusRangeStolen.UseVisualStyleBackColor = true;
            // 
            // chkStatusRangeDeleted
            // 
            this.chkStatusRangeDeleted.AutoSize = true;
            this.chkStatusRangeDeleted.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkStatusRangeDeleted.Location = new System.Drawing.Point(14, 100);
            this.chkStatusRangeDeleted.Name = "chkStatusRangeDeleted";
            this.chkStatusRangeDeleted.Size = new System.Drawing.Size(81, 24);
            this.chkStatusRangeDeleted.TabIndex = 213;
            this.chkStatusRangeDeleted.TabStop = false;
            this.chkStatusRangeDeleted.Text = "Deleted";
            this.c1ThemeController1.SetTheme(this.chkStatusRangeDeleted, "(default)");
            this.chkStatusRangeDeleted.UseVisualStyleBackColor = true;
            // 
            // chkStatusRangeActive
            // 
            this.chkStatusRangeActive.AutoSize = true;
            this.chkStatusRangeActive.Checked = true;
            this.chkStatusRangeActive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkStatusRangeActive.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkStatusRangeActive.Location = new System.Drawing.Point(14, 38);
            this.chkStatusRangeActive.Name = "chkStatusRangeActive";
            this.chkStatusRangeActive.Size = new System.Drawing.Size(69, 24);
            this.chkStatusRangeActive.TabIndex = 212;
            this.chkStatusRangeActive.TabStop = false;
            this.chkStatusRangeActive.Text = "Active";
            this.c1ThemeController1.SetTheme(this.chkStatusRangeActive, "(default)");
            this.chkStatusRangeActive.UseVisualStyleBackColor = true;
            // 
            // chkStatusRangePending
            // 
            this.chkStatusRangePending.AutoSize = true;
            this.chkStatusRangePending.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkStatusRangePending.Location = new System.Drawing.Point(14, 69);
            this.chkStatusRangePending.Name = "chkStatusRangePending";
            this.chkStatusRangePending.Size = new System.Drawing.Size(81, 24);
            this.chkStatusRangePending.TabIndex = 211;
            this.chkStatusRangePending.TabStop = false;
            this.chkStatusRangePending.Text = "Pending";
            this.c1ThemeController1.SetTheme(this.chkStatusRangePending, "(default)");
            this.chkStatusRangePending.UseVisualStyleBackColor = true;
            // 
            // chkRptStatusRange
            // 
            this.chkRptStatusRange.AutoSize = true;
            this.chkRptStatusRange.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkRptStatusRange.Location = new System.Drawing.Point(22, 408);
            this.chkRptStatusRange.Name = "chkRptStatusRange";
            this.chkRptStatusRange.Size = new System.Drawing.Size(130, 25);
            this.chkRptStatusRange.TabIndex = 4;
            this.chkRptStatusRange.TabStop = false;
            this.chkRptStatusRange.Text = "Include status";
            this.c1ThemeController1.SetTheme(this.chkRptStatusRange, "(default)");
            this.chkRptStatusRange.UseVisualStyleBackColor = true;
            this.chkRptStatusRange.CheckedChanged += new System.EventHandler(this.chkRptStatusRange_CheckedChanged);
            // 
            // lbReports
            // 
            this.lbReports.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbReports.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbReports.FormattingEnabled = true;
            this.lbReports.ItemHeight = 25;
            this.lbReports.Items.AddRange(new object[] {
            "Date Range",
            "Cost Range",
            "Description",
            "Location",
            "Encumbrances",
            "Pid Program",
            "Equipment",
            "Barcode",
            "Depreciation",
            "OCAS Function-Object"});
            this.lbReports.Location = new System.Drawing.Point(12, 50);
            this.lbReports.Name = "lbReports";
            this.lbReports.Size = new System.Drawing.Size(227, 275);
            this.lbReports.TabIndex = 1;
            this.lbReports.TabStop = false;
            this.c1ThemeController1.SetTheme(this.lbReports, "(default)");
            this.lbReports.SelectedIndexChanged += new System.EventHandler(this.lbReports_SelectedIndexChanged);
            // 
            // lblReportName
            // 
            this.lblReportName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblReportName.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportName.Location = new System.Drawing.Point(280, 16);
            this.lblReportName.Name = "lblReportName";
            this.lblReportName.Size = new System.Drawing.Size(635, 29);
            this.lblReportName.TabIndex = 217;
            this.lblReportName.Text = "Report Name Coincides with Selected Report in CLB Reports";
            this.lblReportName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.lblReportName, "(default)");
            // 
            // tabDepreciation
            // 
            this.tabDepreciation.Controls.Add(this.pnlRptTabDeprec);
            this.tabDepreciation.Location = new System.Drawing.Point(4, 4);
            this.tabDepreciation.Name = "tabDepreciation";
            this.tabDepreciation.Size = new System.Drawing.Size(892, 380);
            this.tabDepreciation.TabIndex = 6;
            this.tabDepreciation.Text = "Depreciation";
            this.c1ThemeController1.SetTheme(this.tabDepreciation, "(default)");
            // 
            // pnlRptTabDeprec
            // 
            this.pnlRptTabDeprec.Controls.Add(this.panel3);
            this.pnlRptTabDeprec.Controls.Add(this.panel2);
            this.pnlRptTabDeprec.Controls.Add(this.lblTabDeprTip4);
            this.pnlRptTabDeprec.Controls.Add(this.lblTabDeprTip3);
            this.pnlRptTabDeprec.Controls.Add(this.lblTabDeprTip1);
            this.pnlRptTabDeprec.Controls.Add(this.lblTabDeprTip2);
            this.pnlRptTabDeprec.Location = new System.Drawing.Point(4, 4);
            this.pnlRptTabDeprec.Name = "pnlRptTabDeprec";
            this.pnlRptTabDeprec.Size = new System.Drawing.Size(800, 368);
            this.pnlRptTabDeprec.TabIndex = 3;
            this.c1ThemeController1.SetTheme(this.pnlRptTabDeprec, "(default)");
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.cboTabDeprFisyr);
            this.panel3.Controls.Add(this.dtpTabDeprMonthlyEndDate);
            this.panel3.Controls.Add(this.chkTabDeprUseMonthly);
            this.panel3.Controls.Add(this.chkTabDeprFisyr);
            this.panel3.Controls.Add(this.lblTabDeprMonthly);
            this.panel3.Location = new System.Drawing.Point(408, 12);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(336, 187);
            this.panel3.TabIndex = 247;
            this.c1ThemeController1.SetTheme(this.panel3, "(default)");
            // 
            // dtpTabDeprMonthlyEndDate
            // 
            this.dtpTabDeprMonthlyEndDate.CustomFormat = " MM/dd/yyyy";
            this.dtpTabDeprMonthlyEndDate.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpTabDeprMonthlyEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTabDeprMonthlyEndDate.Location = new System.Drawing.Point(183, 140);
            this.dtpTabDeprMonthlyEndDate.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
            this.dtpTabDeprMonthlyEndDate.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpTabDeprMonthlyEndDate.Name = "dtpTabDeprMonthlyEndDate";
            this.dtpTabDeprMonthlyEndDate.Size = new System.Drawing.Size(124, 27);
            this.dtpTabDeprMonthlyEndDate.TabIndex = 241;
            this.dtpTabDeprMonthlyEndDate.Visible = false;
            // 
            // chkTabDeprUseMonthly
            // 
            this.chkTabDeprUseMonthly.AutoSize = true;
            this.chkTabDeprUseMonthly.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTabDeprUseMonthly.Location = new System.Drawing.Point(19, 109);
            this.chkTabDeprUseMonthly.Name = "chkTabDeprUseMonthly";
            this.chkTabDeprUseMonthly.Size = new System.Drawing.Size(179, 25);
            this.chkTabDeprUseMonthly.TabIndex = 239;
            this.chkTabDeprUseMonthly.TabStop = false;
            this.chkTabDeprUseMonthly.Text = "Monthly accumulated";
            this.c1ThemeController1.SetTheme(this.chkTabDeprUseMonthly, "(default)");
            this.chkTabDeprUseMonthly.UseVisualStyleBackColor = true;
            this.chkTabDeprUseMonthly.Visible = false;
            this.chkTabDeprUseMonthly.CheckedChanged += new System.EventHandler(this.chkTabDeprUseMonthly_CheckedChanged);
            // 
            // cboTabDeprFisyr
            // 
            this.cboTabDeprFisyr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTabDeprFisyr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboTabDeprFisyr.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTabDeprFisyr.FormattingEnabled = true;
            this.cboTabDeprFisyr.Location = new System.Drawing.Point(46, 45);
            this.cboTabDeprFisyr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboTabDeprFisyr.Name = "cboTabDeprFisyr";
            this.cboTabDeprFisyr.Size = new System.Drawing.Size(82, 28);
            this.cboTabDeprFisyr.TabIndex = 245;
            this.c1ThemeController1.SetTheme(this.cboTabDeprFisyr, "(default)");
            // 
            // chkTabDeprFisyr
            // 
            this.chkTabDeprFisyr.AutoSize = true;
            this.chkTabDeprFisyr.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTabDeprFisyr.Location = new System.Drawing.Point(19, 14);
            this.chkTabDeprFisyr.Name = "chkTabDeprFisyr";
            this.chkTabDeprFisyr.Size = new System.Drawing.Size(125, 25);
            this.chkTabDeprFisyr.TabIndex = 240;
            this.chkTabDeprFisyr.TabStop = false;
            this.chkTabDeprFisyr.Text = "For fiscal year";
            this.c1ThemeController1.SetTheme(this.chkTabDeprFisyr, "(default)");
            this.chkTabDeprFisyr.UseVisualStyleBackColor = true;
            this.chkTabDeprFisyr.CheckedChanged += new System.EventHandler(this.chkTabDeprThruFisyr_CheckedChanged);
            // 
            // lblTabDeprMonthly
            // 
            this.lblTabDeprMonthly.AutoSize = true;
            this.lblTabDeprMonthly.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTabDeprMonthly.Location = new System.Drawing.Point(42, 143);
            this.lblTabDeprMonthly.Name = "lblTabDeprMonthly";
            this.lblTabDeprMonthly.Size = new System.Drawing.Size(134, 20);
            this.lblTabDeprMonthly.TabIndex = 238;
            this.lblTabDeprMonthly.Text = "Ending report date";
            this.c1ThemeController1.SetTheme(this.lblTabDeprMonthly, "(default)");
            this.lblTabDeprMonthly.Visible = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dtpTabDeprServDateEnd);
            this.panel2.Controls.Add(this.dtpTabDeprServDateStart);
            this.panel2.Controls.Add(this.rdoTabDeprDepreciated);
            this.panel2.Controls.Add(this.chkTabDeprUseService);
            this.panel2.Controls.Add(this.rdoTabDeprNonDepreciated);
            this.panel2.Controls.Add(this.rdoTabDeprAccumulative);
            this.panel2.Location = new System.Drawing.Point(22, 12);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(380, 187);
            this.panel2.TabIndex = 246;
            this.c1ThemeController1.SetTheme(this.panel2, "(default)");
            // 
            // dtpTabDeprServDateEnd
            // 
            this.dtpTabDeprServDateEnd.CustomFormat = " MM/dd/yyyy";
            this.dtpTabDeprServDateEnd.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpTabDeprServDateEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTabDeprServDateEnd.Location = new System.Drawing.Point(183, 140);
            this.dtpTabDeprServDateEnd.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
            this.dtpTabDeprServDateEnd.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpTabDeprServDateEnd.Name = "dtpTabDeprServDateEnd";
            this.dtpTabDeprServDateEnd.Size = new System.Drawing.Size(124, 27);
            this.dtpTabDeprServDateEnd.TabIndex = 244;
            // 
            // rdoTabDeprDepreciated
            // 
            this.rdoTabDeprDepreciated.AutoSize = true;
            this.rdoTabDeprDepreciated.Location = new System.Drawing.Point(14, 4);
            this.rdoTabDeprDepreciated.Name = "rdoTabDeprDepreciated";
            this.rdoTabDeprDepreciated.Size = new System.Drawing.Size(111, 25);
            this.rdoTabDeprDepreciated.TabIndex = 201;
            this.rdoTabDeprDepreciated.Text = "Depreciated";
            this.c1ThemeController1.SetTheme(this.rdoTabDeprDepreciated, "(default)");
            this.rdoTabDeprDepreciated.UseVisualStyleBackColor = true;
            this.rdoTabDeprDepreciated.CheckedChanged += new System.EventHandler(this.rdoTabDeprDepreciated_CheckedChanged);
            // 
            // chkTabDeprUseService
            // 
            this.chkTabDeprUseService.AutoSize = true;
            this.chkTabDeprUseService.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTabDeprUseService.Location = new System.Drawing.Point(35, 109);
            this.chkTabDeprUseService.Name = "chkTabDeprUseService";
            this.chkTabDeprUseService.Size = new System.Drawing.Size(141, 25);
            this.chkTabDeprUseService.TabIndex = 242;
            this.chkTabDeprUseService.TabStop = false;
            this.chkTabDeprUseService.Text = "Use service date";
            this.c1ThemeController1.SetTheme(this.chkTabDeprUseService, "(default)");
            this.chkTabDeprUseService.UseVisualStyleBackColor = true;
            this.chkTabDeprUseService.CheckedChanged += new System.EventHandler(this.chkTabDeprUseService_CheckedChanged);
            // 
            // dtpTabDeprServDateStart
            // 
            this.dtpTabDeprServDateStart.CustomFormat = " MM/dd/yyyy";
            this.dtpTabDeprServDateStart.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpTabDeprServDateStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTabDeprServDateStart.Location = new System.Drawing.Point(52, 140);
            this.dtpTabDeprServDateStart.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
            this.dtpTabDeprServDateStart.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpTabDeprServDateStart.Name = "dtpTabDeprServDateStart";
            this.dtpTabDeprServDateStart.Size = new System.Drawing.Size(124, 27);
            this.dtpTabDeprServDateStart.TabIndex = 243;
            // 
            // rdoTabDeprNonDepreciated
            // 
            this.rdoTabDeprNonDepreciated.AutoSize = true;
            this.rdoTabDeprNonDepreciated.Location = new System.Drawing.Point(15, 66);
            this.rdoTabDeprNonDepreciated.Name = "rdoTabDeprNonDepreciated";
            this.rdoTabDeprNonDepreciated.Size = new System.Drawing.Size(147, 25);
            this.rdoTabDeprNonDepreciated.TabIndex = 203;
            this.rdoTabDeprNonDepreciated.Text = "Non-Depreciated";
            this.c1ThemeController1.SetTheme(this.rdoTabDeprNonDepreciated, "(default)");
            this.rdoTabDeprNonDepreciated.UseVisualStyleBackColor = true;
            this.rdoTabDeprNonDepreciated.CheckedChanged += new System.EventHandler(this.rdoTabDeprNonDepreciated_CheckedChanged);
            // 
            // rdoTabDeprAccumulative
            // 
            this.rdoTabDeprAccumulative.AutoSize = true;
            this.rdoTabDeprAccumulative.Location = new System.Drawing.Point(15, 35);
            this.rdoTabDeprAccumulative.Name = "rdoTabDeprAccumulative";
            this.rdoTabDeprAccumulative.Size = new System.Drawing.Size(118, 25);
            this.rdoTabDeprAccumulative.TabIndex = 202;
            this.rdoTabDeprAccumulative.Text = "Accumulated";
            this.c1ThemeController1.SetTheme(this.rdoTabDeprAccumulative, "(default)");
            this.rdoTabDeprAccumulative.UseVisualStyleBackColor = true;
            this.rdoTabDeprAccumulative.CheckedChanged += new System.EventHandler(this.rdoTabDeprAccumulative_CheckedChanged);
            // 
            // lblTabDeprTip4
            // 
            this.lblTabDeprTip4.AutoSize = true;
            this.lblTabDeprTip4.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTabDeprTip4.Location = new System.Drawing.Point(60, 306);
            this.lblTabDeprTip4.Name = "lblTabDeprTip4";
            this.lblTabDeprTip4.Size = new System.Drawing.Size(388, 20);
            this.lblTabDeprTip4.TabIndex = 237;
            this.lblTabDeprTip4.Text = "You can select a fiscal year option for depreciable items";
            this.c1ThemeController1.SetTheme(this.lblTabDeprTip4, "(default)");
            // 
            // lblTabDeprTip3
            // 
            this.lblTabDeprTip3.AutoSize = true;
            this.lblTabDeprTip3.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTabDeprTip3.Location = new System.Drawing.Point(60, 276);
            this.lblTabDeprTip3.Name = "lblTabDeprTip3";
            this.lblTabDeprTip3.Size = new System.Drawing.Size(377, 20);
            this.lblTabDeprTip3.TabIndex = 236;
            this.lblTabDeprTip3.Text = "Active items will be returned unless otherwise selected";
            this.c1ThemeController1.SetTheme(this.lblTabDeprTip3, "(default)");
            // 
            // lblTabDeprTip1
            // 
            this.lblTabDeprTip1.AutoSize = true;
            this.lblTabDeprTip1.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTabDeprTip1.Location = new System.Drawing.Point(20, 244);
            this.lblTabDeprTip1.Name = "lblTabDeprTip1";
            this.lblTabDeprTip1.Size = new System.Drawing.Size(37, 21);
            this.lblTabDeprTip1.TabIndex = 234;
            this.lblTabDeprTip1.Text = "Tip:";
            this.c1ThemeController1.SetTheme(this.lblTabDeprTip1, "(default)");
            // 
            // lblTabDeprTip2
            // 
            this.lblTabDeprTip2.AutoSize = true;
            this.lblTabDeprTip2.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTabDeprTip2.Location = new System.Drawing.Point(60, 246);
            this.lblTabDeprTip2.Name = "lblTabDeprTip2";
            this.lblTabDeprTip2.Size = new System.Drawing.Size(386, 20);
            this.lblTabDeprTip2.TabIndex = 233;
            this.lblTabDeprTip2.Text = "Use the service date range above for depreciated items";
            this.c1ThemeController1.SetTheme(this.lblTabDeprTip2, "(default)");
            // 
            // tabBarcode
            // 
            this.tabBarcode.Controls.Add(this.pnlRptTabBar);
            this.tabBarcode.Location = new System.Drawing.Point(4, 4);
            this.tabBarcode.Name = "tabBarcode";
            this.tabBarcode.Padding = new System.Windows.Forms.Padding(3);
            this.tabBarcode.Size = new System.Drawing.Size(892, 380);
            this.tabBarcode.TabIndex = 5;
            this.tabBarcode.Text = "Barcode";
            this.c1ThemeController1.SetTheme(this.tabBarcode, "(default)");
            // 
            // pnlRptTabBar
            // 
            this.pnlRptTabBar.Controls.Add(this.lblTabBarTip3);
            this.pnlRptTabBar.Controls.Add(this.lblTabBarTip1);
            this.pnlRptTabBar.Controls.Add(this.lblTabBarTip4);
            this.pnlRptTabBar.Controls.Add(this.lblTabBarTip2);
            this.pnlRptTabBar.Controls.Add(this.pnlTabBar);
            this.pnlRptTabBar.Controls.Add(this.grpTabBarOptions);
            this.pnlRptTabBar.Controls.Add(this.lblTipInfoTabEFBA);
            this.pnlRptTabBar.Controls.Add(this.lblTipTabEFBA);
            this.pnlRptTabBar.Location = new System.Drawing.Point(4, 4);
            this.pnlRptTabBar.Name = "pnlRptTabBar";
            this.pnlRptTabBar.Size = new System.Drawing.Size(800, 368);
            this.pnlRptTabBar.TabIndex = 14;
            this.c1ThemeController1.SetTheme(this.pnlRptTabBar, "(default)");
            // 
            // lblTabBarTip3
            // 
            this.lblTabBarTip3.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTabBarTip3.Location = new System.Drawing.Point(432, 189);
            this.lblTabBarTip3.Name = "lblTabBarTip3";
            this.lblTabBarTip3.Size = new System.Drawing.Size(328, 61);
            this.lblTabBarTip3.TabIndex = 232;
            this.lblTabBarTip3.Text = "Use the Unscanned option to view all unscanned items, or items falling outside a scanned date range";
            this.c1ThemeController1.SetTheme(this.lblTabBarTip3, "(default)");
            // 
            // lblTabBarTip1
            // 
            this.lblTabBarTip1.AutoSize = true;
            this.lblTabBarTip1.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTabBarTip1.Location = new System.Drawing.Point(382, 140);
            this.lblTabBarTip1.Name = "lblTabBarTip1";
            this.lblTabBarTip1.Size = new System.Drawing.Size(44, 21);
            this.lblTabBarTip1.TabIndex = 231;
            this.lblTabBarTip1.Text = "Tips:";
            this.c1ThemeController1.SetTheme(this.lblTabBarTip1, "(default)");
            // 
            // lblTabBarTip4
            // 
            this.lblTabBarTip4.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTabBarTip4.Location = new System.Drawing.Point(432, 256);
            this.lblTabBarTip4.Name = "lblTabBarTip4";
            this.lblTabBarTip4.Size = new System.Drawing.Size(313, 48);
            this.lblTabBarTip4.TabIndex = 228;
            this.lblTabBarTip4.Text = "Active items will be returned unless otherwise selected";
            this.c1ThemeController1.SetTheme(this.lblTabBarTip4, "(default)");
            // 
            // lblTabBarTip2
            // 
            this.lblTabBarTip2.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTabBarTip2.Location = new System.Drawing.Point(432, 142);
            this.lblTabBarTip2.Name = "lblTabBarTip2";
            this.lblTabBarTip2.Size = new System.Drawing.Size(338, 45);
            this.lblTabBarTip2.TabIndex = 223;
            this.lblTabBarTip2.Text = "Use the Include date range to limit items by a scanned date range";
            this.c1ThemeController1.SetTheme(this.lblTabBarTip2, "(default)");
            // 
            // pnlTabBar
            // 
            this.pnlTabBar.Controls.Add(this.cboTabBarSite);
            this.pnlTabBar.Controls.Add(this.cboTabBarBuilding);
            this.pnlTabBar.Controls.Add(this.cboTabBarPid);
            this.pnlTabBar.Controls.Add(this.cboTabBarRoom);
            this.pnlTabBar.Controls.Add(this.rdoTabBarAllItems);
            this.pnlTabBar.Controls.Add(this.rdoTabBarPid);
            this.pnlTabBar.Controls.Add(this.rdoTabBarSite);
            this.pnlTabBar.Controls.Add(this.rdoTabBarRoom);
            this.pnlTabBar.Controls.Add(this.rdoTabBarBuilding);
            this.pnlTabBar.Location = new System.Drawing.Point(24, 12);
            this.pnlTabBar.Name = "pnlTabBar";
            this.pnlTabBar.Size = new System.Drawing.Size(314, 336);
            this.pnlTabBar.TabIndex = 226;
            this.c1ThemeController1.SetTheme(this.pnlTabBar, "(default)");
            // 
            // rdoTabBarAllItems
            // 
            this.rdoTabBarAllItems.AutoSize = true;
            this.rdoTabBarAllItems.Location = new System.Drawing.Point(14, 4);
            this.rdoTabBarAllItems.Name = "rdoTabBarAllItems";
            this.rdoTabBarAllItems.Size = new System.Drawing.Size(46, 25);
            this.rdoTabBarAllItems.TabIndex = 211;
            this.rdoTabBarAllItems.Text = "All";
            this.c1ThemeController1.SetTheme(this.rdoTabBarAllItems, "(default)");
            this.rdoTabBarAllItems.UseVisualStyleBackColor = true;
            this.rdoTabBarAllItems.CheckedChanged += new System.EventHandler(this.rdoTabBarAllItems_CheckedChanged);
            // 
            // cboTabBarSite
            // 
            this.cboTabBarSite.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTabBarSite.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboTabBarSite.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTabBarSite.FormattingEnabled = true;
            this.cboTabBarSite.Location = new System.Drawing.Point(24, 78);
            this.cboTabBarSite.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboTabBarSite.Name = "cboTabBarSite";
            this.cboTabBarSite.Size = new System.Drawing.Size(272, 28);
            this.cboTabBarSite.TabIndex = 210;
            this.c1ThemeController1.SetTheme(this.cboTabBarSite, "(default)");
            // 
            // cboTabBarBuilding
            // 
            this.cboTabBarBuilding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTabBarBuilding.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboTabBarBuilding.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTabBarBuilding.FormattingEnabled = true;
            this.cboTabBarBuilding.Location = new System.Drawing.Point(24, 142);
            this.cboTabBarBuilding.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboTabBarBuilding.Name = "cboTabBarBuilding";
            this.cboTabBarBuilding.Size = new System.Drawing.Size(272, 28);
            this.cboTabBarBuilding.TabIndex = 209;
            this.c1ThemeController1.SetTheme(this.cboTabBarBuilding, "(default)");
            // 
            // cboTabBarPid
            // 
            this.cboTabBarPid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTabBarPid.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboTabBarPid.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTabBarPid.FormattingEnabled = true;
            this.cboTabBarPid.Location = new System.Drawing.Point(24, 270);
            this.cboTabBarPid.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboTabBarPid.Name = "cboTabBarPid";
            this.cboTabBarPid.Size = new System.Drawing.Size(272, 28);
            this.cboTabBarPid.TabIndex = 208;
            this.c1ThemeController1.SetTheme(this.cboTabBarPid, "(default)");
            // 
            // cboTabBarRoom
            // 
            this.cboTabBarRoom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTabBarRoom.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboTabBarRoom.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTabBarRoom.FormattingEnabled = true;
            this.cboTabBarRoom.Location = new System.Drawing.Point(24, 206);
            this.cboTabBarRoom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboTabBarRoom.Name = "cboTabBarRoom";
            this.cboTabBarRoom.Size = new System.Drawing.Size(272, 28);
            this.cboTabBarRoom.TabIndex = 207;
            this.c1ThemeController1.SetTheme(this.cboTabBarRoom, "(default)");
            // 
            // rdoTabBarPid
            // 
            this.rdoTabBarPid.AutoSize = true;
            this.rdoTabBarPid.Location = new System.Drawing.Point(14, 240);
            this.rdoTabBarPid.Name = "rdoTabBarPid";
            this.rdoTabBarPid.Size = new System.Drawing.Size(50, 25);
            this.rdoTabBarPid.TabIndex = 206;
            this.rdoTabBarPid.Text = "Pid";
            this.c1ThemeController1.SetTheme(this.rdoTabBarPid, "(default)");
            this.rdoTabBarPid.UseVisualStyleBackColor = true;
            this.rdoTabBarPid.CheckedChanged += new System.EventHandler(this.rdoTabBarPid_CheckedChanged);
            // 
            // rdoTabBarSite
            // 
            this.rdoTabBarSite.AutoSize = true;
            this.rdoTabBarSite.Location = new System.Drawing.Point(14, 48);
            this.rdoTabBarSite.Name = "rdoTabBarSite";
            this.rdoTabBarSite.Size = new System.Drawing.Size(54, 25);
            this.rdoTabBarSite.TabIndex = 201;
            this.rdoTabBarSite.Text = "Site";
            this.c1ThemeController1.SetTheme(this.rdoTabBarSite, "(default)");
            this.rdoTabBarSite.UseVisualStyleBackColor = true;
            this.rdoTabBarSite.CheckedChanged += new System.EventHandler(this.rdoTabBarSite_CheckedChanged);
            // 
            // rdoTabBarRoom
            // 
            this.rdoTabBarRoom.AutoSize = true;
            this.rdoTabBarRoom.Location = new System.Drawing.Point(14, 176);
            this.rdoTabBarRoom.Name = "rdoTabBarRoom";
            this.rdoTabBarRoom.Size = new System.Drawing.Size(70, 25);
            this.rdoTabBarRoom.TabIndex = 203;
            this.rdoTabBarRoom.Text = "Room";
            this.c1ThemeController1.SetTheme(this.rdoTabBarRoom, "(default)");
            this.rdoTabBarRoom.UseVisualStyleBackColor = true;
            this.rdoTabBarRoom.CheckedChanged += new System.EventHandler(this.rdoTabBarRoom_CheckedChanged);
            // 
            // rdoTabBarBuilding
            // 
            this.rdoTabBarBuilding.AutoSize = true;
            this.rdoTabBarBuilding.Location = new System.Drawing.Point(14, 112);
            this.rdoTabBarBuilding.Name = "rdoTabBarBuilding";
            this.rdoTabBarBuilding.Size = new System.Drawing.Size(85, 25);
            this.rdoTabBarBuilding.TabIndex = 202;
            this.rdoTabBarBuilding.Text = "Building";
            this.c1ThemeController1.SetTheme(this.rdoTabBarBuilding, "(default)");
            this.rdoTabBarBuilding.UseVisualStyleBackColor = true;
            this.rdoTabBarBuilding.CheckedChanged += new System.EventHandler(this.rdoTabBarBuilding_CheckedChanged);
            // 
            // grpTabBarOptions
            // 
            this.grpTabBarOptions.Controls.Add(this.chkTabBarUnscanRange);
            this.grpTabBarOptions.Controls.Add(this.chkTabBarUnscanned);
            this.grpTabBarOptions.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpTabBarOptions.Location = new System.Drawing.Point(386, 12);
            this.grpTabBarOptions.Name = "grpTabBarOptions";
            this.grpTabBarOptions.Size = new System.Drawing.Size(346, 100);
            this.grpTabBarOptions.TabIndex = 225;
            this.grpTabBarOptions.TabStop = false;
            this.grpTabBarOptions.Text = "Options ";
            this.c1ThemeController1.SetTheme(this.grpTabBarOptions, "(default)");
            // 
            // chkTabBarUnscanRange
            // 
            this.chkTabBarUnscanRange.AutoSize = true;
            this.chkTabBarUnscanRange.Enabled = false;
            this.chkTabBarUnscanRange.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTabBarUnscanRange.Location = new System.Drawing.Point(22, 60);
            this.chkTabBarUnscanRange.Name = "chkTabBarUnscanRange";
            this.chkTabBarUnscanRange.Size = new System.Drawing.Size(235, 25);
            this.chkTabBarUnscanRange.TabIndex = 223;
            this.chkTabBarUnscanRange.TabStop = false;
            this.chkTabBarUnscanRange.Text = "Items outside scan date range";
            this.c1ThemeController1.SetTheme(this.chkTabBarUnscanRange, "(default)");
            this.chkTabBarUnscanRange.UseVisualStyleBackColor = true;
            this.chkTabBarUnscanRange.CheckedChanged += new System.EventHandler(this.chkTabBarUnscanRange_CheckedChanged);
            // 
            // chkTabBarUnscanned
            // 
            this.chkTabBarUnscanned.AutoSize = true;
            this.chkTabBarUnscanned.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTabBarUnscanned.Location = new System.Drawing.Point(22, 28);
            this.chkTabBarUnscanned.Name = "chkTabBarUnscanned";
            this.chkTabBarUnscanned.Size = new System.Drawing.Size(148, 25);
            this.chkTabBarUnscanned.TabIndex = 222;
            this.chkTabBarUnscanned.TabStop = false;
            this.chkTabBarUnscanned.Text = "Unscanned items";
            this.c1ThemeController1.SetTheme(this.chkTabBarUnscanned, "(default)");
            this.chkTabBarUnscanned.UseVisualStyleBackColor = true;
            this.chkTabBarUnscanned.CheckedChanged += new System.EventHandler(this.chkTabBarUnscanned_CheckedChanged);
            // 
            // lblTipInfoTabEFBA
            // 
            this.lblTipInfoTabEFBA.AutoSize = true;
            this.lblTipInfoTabEFBA.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTipInfoTabEFBA.Location = new System.Drawing.Point(465, 451);
            this.lblTipInfoTabEFBA.Name = "lblTipInfoTabEFBA";
            this.lblTipInfoTabEFBA.Size = new System.Drawing.Size(37, 21);
            this.lblTipInfoTabEFBA.TabIndex = 77;
            this.lblTipInfoTabEFBA.Text = "Tip:";
            this.c1ThemeController1.SetTheme(this.lblTipInfoTabEFBA, "(default)");
            // 
            // lblTipTabEFBA
            // 
            this.lblTipTabEFBA.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTipTabEFBA.Location = new System.Drawing.Point(508, 451);
            this.lblTipTabEFBA.Name = "lblTipTabEFBA";
            this.lblTipTabEFBA.Size = new System.Drawing.Size(252, 122);
            this.lblTipTabEFBA.TabIndex = 78;
            this.lblTipTabEFBA.Text = "Change orders will not show up on the change order report if the PO creation date is after the beginning date entered.";
            this.c1ThemeController1.SetTheme(this.lblTipTabEFBA, "(default)");
            // 
            // tabEquipment
            // 
            this.tabEquipment.Controls.Add(this.pnlRptTabEquip);
            this.tabEquipment.Location = new System.Drawing.Point(4, 4);
            this.tabEquipment.Name = "tabEquipment";
            this.tabEquipment.Size = new System.Drawing.Size(892, 380);
            this.tabEquipment.TabIndex = 10;
            this.tabEquipment.Text = "Equipment";
            this.c1ThemeController1.SetTheme(this.tabEquipment, "(default)");
            // 
            // pnlRptTabEquip
            // 
            this.pnlRptTabEquip.Controls.Add(this.listTabEquipEquipment);
            this.pnlRptTabEquip.Controls.Add(this.lblTabEquipTip1);
            this.pnlRptTabEquip.Controls.Add(this.lblTabEquipTip2);
            this.pnlRptTabEquip.Controls.Add(this.lblTabEquipCount);
            this.pnlRptTabEquip.Controls.Add(this.lblTabEquip1);
            this.pnlRptTabEquip.Controls.Add(this.pnlTabEquip);
            this.pnlRptTabEquip.Location = new System.Drawing.Point(4, 4);
            this.pnlRptTabEquip.Name = "pnlRptTabEquip";
            this.pnlRptTabEquip.Size = new System.Drawing.Size(800, 368);
            this.pnlRptTabEquip.TabIndex = 12;
            this.c1ThemeController1.SetTheme(this.pnlRptTabEquip, "(default)");
            // 
            // lblTabEquipTip1
            // 
            this.lblTabEquipTip1.AutoSize = true;
            this.lblTabEquipTip1.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTabEquipTip1.Location = new System.Drawing.Point(20, 314);
            this.lblTabEquipTip1.Name = "lblTabEquipTip1";
            this.lblTabEquipTip1.Size = new System.Drawing.Size(37, 21);
            this.lblTabEquipTip1.TabIndex = 232;
            this.lblTabEquipTip1.Text = "Tip:";
            this.c1ThemeController1.SetTheme(this.lblTabEquipTip1, "(default)");
            // 
            // lblTabEquipTip2
            // 
            this.lblTabEquipTip2.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTabEquipTip2.Location = new System.Drawing.Point(60, 314);
            this.lblTabEquipTip2.Name = "lblTabEquipTip2";
            this.lblTabEquipTip2.Size = new System.Drawing.Size(238, 48);
            this.lblTabEquipTip2.TabIndex = 233;
            this.lblTabEquipTip2.Text = "Active items will be returned unless otherwise selected";
            this.c1ThemeController1.SetTheme(this.lblTabEquipTip2, "(default)");
            // 
            // lblTabEquipCount
            // 
            this.lblTabEquipCount.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTabEquipCount.Location = new System.Drawing.Point(532, 8);
            this.lblTabEquipCount.Name = "lblTabEquipCount";
            this.lblTabEquipCount.Size = new System.Drawing.Size(52, 20);
            this.lblTabEquipCount.TabIndex = 231;
            this.lblTabEquipCount.Text = "0";
            this.lblTabEquipCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.lblTabEquipCount, "(default)");
            // 
            // lblTabEquip1
            // 
            this.lblTabEquip1.AutoSize = true;
            this.lblTabEquip1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTabEquip1.Location = new System.Drawing.Point(328, 8);
            this.lblTabEquip1.Name = "lblTabEquip1";
            this.lblTabEquip1.Size = new System.Drawing.Size(191, 20);
            this.lblTabEquip1.TabIndex = 229;
            this.lblTabEquip1.Text = "Select One Or More Codes :";
            this.lblTabEquip1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.lblTabEquip1, "(default)");
            // 
            // pnlTabEquip
            // 
            this.pnlTabEquip.Controls.Add(this.rdoTabEquipEquipment);
            this.pnlTabEquip.Controls.Add(this.rdoTabEquipNone);
            this.pnlTabEquip.Location = new System.Drawing.Point(24, 12);
            this.pnlTabEquip.Name = "pnlTabEquip";
            this.pnlTabEquip.Size = new System.Drawing.Size(260, 100);
            this.pnlTabEquip.TabIndex = 222;
            this.c1ThemeController1.SetTheme(this.pnlTabEquip, "(default)");
            // 
            // rdoTabEquipEquipment
            // 
            this.rdoTabEquipEquipment.AutoSize = true;
            this.rdoTabEquipEquipment.Location = new System.Drawing.Point(14, 4);
            this.rdoTabEquipEquipment.Name = "rdoTabEquipEquipment";
            this.rdoTabEquipEquipment.Size = new System.Drawing.Size(103, 25);
            this.rdoTabEquipEquipment.TabIndex = 201;
            this.rdoTabEquipEquipment.Text = "Equipment";
            this.c1ThemeController1.SetTheme(this.rdoTabEquipEquipment, "(default)");
            this.rdoTabEquipEquipment.UseVisualStyleBackColor = true;
            this.rdoTabEquipEquipment.CheckedChanged += new System.EventHandler(this.rdoTabEquipEquipment_CheckedChanged);
            // 
            // rdoTabEquipNone
            // 
            this.rdoTabEquipNone.AutoSize = true;
            this.rdoTabEquipNone.Location = new System.Drawing.Point(14, 36);
            this.rdoTabEquipNone.Name = "rdoTabEquipNone";
            this.rdoTabEquipNone.Size = new System.Drawing.Size(128, 25);
            this.rdoTabEquipNone.TabIndex = 202;
            this.rdoTabEquipNone.Text = "No Equipment";
            this.c1ThemeController1.SetTheme(this.rdoTabEquipNone, "(default)");
            this.rdoTabEquipNone.UseVisualStyleBackColor = true;
            this.rdoTabEquipNone.CheckedChanged += new System.EventHandler(this.rdoTabEquipNone_CheckedChanged);
            // 
            // listTabEquipEquipment
            // 
            this.listTabEquipEquipment.FormattingEnabled = true;
            this.listTabEquipEquipment.ItemHeight = 21;
            this.listTabEquipEquipment.Location = new System.Drawing.Point(330, 32);
            this.listTabEquipEquipment.Name = "listTabEquipEquipment";
            this.listTabEquipEquipment.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listTabEquipEquipment.Size = new System.Drawing.Size(436, 298);
            this.listTabEquipEquipment.TabIndex = 221;
            this.c1ThemeController1.SetTheme(this.listTabEquipEquipment, "(default)");
            this.listTabEquipEquipment.SelectedIndexChanged += new System.EventHandler(this.listTabEquipEquipment_SelectedIndexChanged);
            // 
            // tabPidPgm
            // 
            this.tabPidPgm.Controls.Add(this.pnlRptTabPid);
            this.tabPidPgm.Location = new System.Drawing.Point(4, 4);
            this.tabPidPgm.Name = "tabPidPgm";
            this.tabPidPgm.Size = new System.Drawing.Size(892, 380);
            this.tabPidPgm.TabIndex = 4;
            this.tabPidPgm.Text = "PidPgm";
            this.c1ThemeController1.SetTheme(this.tabPidPgm, "(default)");
            // 
            // pnlRptTabPid
            // 
            this.pnlRptTabPid.Controls.Add(this.listTabPidPids);
            this.pnlRptTabPid.Controls.Add(this.listTabPidPgms);
            this.pnlRptTabPid.Controls.Add(this.lblTabPidTip1);
            this.pnlRptTabPid.Controls.Add(this.lblTabPidTip2);
            this.pnlRptTabPid.Controls.Add(this.lblTabPidPidCount);
            this.pnlRptTabPid.Controls.Add(this.lblTabPidPid);
            this.pnlRptTabPid.Controls.Add(this.lblTabPidPgm);
            this.pnlRptTabPid.Controls.Add(this.pnlTabPid);
            this.pnlRptTabPid.Location = new System.Drawing.Point(4, 4);
            this.pnlRptTabPid.Name = "pnlRptTabPid";
            this.pnlRptTabPid.Size = new System.Drawing.Size(800, 368);
            this.pnlRptTabPid.TabIndex = 11;
            this.c1ThemeController1.SetTheme(this.pnlRptTabPid, "(default)");
            // 
            // lblTabPidTip1
            // 
            this.lblTabPidTip1.AutoSize = true;
            this.lblTabPidTip1.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTabPidTip1.Location = new System.Drawing.Point(20, 314);
            this.lblTabPidTip1.Name = "lblTabPidTip1";
            this.lblTabPidTip1.Size = new System.Drawing.Size(37, 21);
            this.lblTabPidTip1.TabIndex = 234;
            this.lblTabPidTip1.Text = "Tip:";
            this.c1ThemeController1.SetTheme(this.lblTabPidTip1, "(default)");
            // 
            // lblTabPidTip2
            // 
            this.lblTabPidTip2.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTabPidTip2.Location = new System.Drawing.Point(60, 314);
            this.lblTabPidTip2.Name = "lblTabPidTip2";
            this.lblTabPidTip2.Size = new System.Drawing.Size(238, 48);
            this.lblTabPidTip2.TabIndex = 235;
            this.lblTabPidTip2.Text = "Active items will be returned unless otherwise selected";
            this.c1ThemeController1.SetTheme(this.lblTabPidTip2, "(default)");
            // 
            // lblTabPidPidCount
            // 
            this.lblTabPidPidCount.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTabPidPidCount.Location = new System.Drawing.Point(715, 9);
            this.lblTabPidPidCount.Name = "lblTabPidPidCount";
            this.lblTabPidPidCount.Size = new System.Drawing.Size(52, 20);
            this.lblTabPidPidCount.TabIndex = 230;
            this.lblTabPidPidCount.Text = "0";
            this.lblTabPidPidCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.lblTabPidPidCount, "(default)");
            // 
            // lblTabPidPid
            // 
            this.lblTabPidPid.AutoSize = true;
            this.lblTabPidPid.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTabPidPid.Location = new System.Drawing.Point(516, 8);
            this.lblTabPidPid.Name = "lblTabPidPid";
            this.lblTabPidPid.Size = new System.Drawing.Size(177, 20);
            this.lblTabPidPid.TabIndex = 229;
            this.lblTabPidPid.Text = "Select One Or More Pids :";
            this.lblTabPidPid.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.lblTabPidPid, "(default)");
            // 
            // lblTabPidPgm
            // 
            this.lblTabPidPgm.AutoSize = true;
            this.lblTabPidPgm.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTabPidPgm.Location = new System.Drawing.Point(327, 8);
            this.lblTabPidPgm.Name = "lblTabPidPgm";
            this.lblTabPidPgm.Size = new System.Drawing.Size(117, 20);
            this.lblTabPidPgm.TabIndex = 228;
            this.lblTabPidPgm.Text = "Select Program :";
            this.lblTabPidPgm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.lblTabPidPgm, "(default)");
            // 
            // listTabPidPids
            // 
            this.listTabPidPids.FormattingEnabled = true;
            this.listTabPidPids.ItemHeight = 21;
            this.listTabPidPids.Location = new System.Drawing.Point(520, 32);
            this.listTabPidPids.Name = "listTabPidPids";
            this.listTabPidPids.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listTabPidPids.Size = new System.Drawing.Size(247, 298);
            this.listTabPidPids.TabIndex = 220;
            this.c1ThemeController1.SetTheme(this.listTabPidPids, "(default)");
            this.listTabPidPids.SelectedIndexChanged += new System.EventHandler(this.listTabPidPids_SelectedIndexChanged);
            // 
            // pnlTabPid
            // 
            this.pnlTabPid.Controls.Add(this.rdoTabPidPid);
            this.pnlTabPid.Controls.Add(this.rdoTabPidChart);
            this.pnlTabPid.Controls.Add(this.rdoTabPidNone);
            this.pnlTabPid.Location = new System.Drawing.Point(24, 12);
            this.pnlTabPid.Name = "pnlTabPid";
            this.pnlTabPid.Size = new System.Drawing.Size(260, 160);
            this.pnlTabPid.TabIndex = 219;
            this.c1ThemeController1.SetTheme(this.pnlTabPid, "(default)");
            // 
            // rdoTabPidPid
            // 
            this.rdoTabPidPid.AutoSize = true;
            this.rdoTabPidPid.Checked = true;
            this.rdoTabPidPid.Location = new System.Drawing.Point(14, 4);
            this.rdoTabPidPid.Name = "rdoTabPidPid";
            this.rdoTabPidPid.Size = new System.Drawing.Size(50, 25);
            this.rdoTabPidPid.TabIndex = 201;
            this.rdoTabPidPid.TabStop = true;
            this.rdoTabPidPid.Text = "Pid";
            this.c1ThemeController1.SetTheme(this.rdoTabPidPid, "(default)");
            this.rdoTabPidPid.UseVisualStyleBackColor = true;
            this.rdoTabPidPid.CheckedChanged += new System.EventHandler(this.rdoTabPidPid_CheckedChanged);
            // 
            // rdoTabPidChart
            // 
            this.rdoTabPidChart.AutoSize = true;
            this.rdoTabPidChart.Location = new System.Drawing.Point(15, 66);
            this.rdoTabPidChart.Name = "rdoTabPidChart";
            this.rdoTabPidChart.Size = new System.Drawing.Size(92, 25);
            this.rdoTabPidChart.TabIndex = 203;
            this.rdoTabPidChart.Text = "Pid Chart";
            this.c1ThemeController1.SetTheme(this.rdoTabPidChart, "(default)");
            this.rdoTabPidChart.UseVisualStyleBackColor = true;
            // 
            // rdoTabPidNone
            // 
            this.rdoTabPidNone.AutoSize = true;
            this.rdoTabPidNone.Location = new System.Drawing.Point(15, 35);
            this.rdoTabPidNone.Name = "rdoTabPidNone";
            this.rdoTabPidNone.Size = new System.Drawing.Size(82, 25);
            this.rdoTabPidNone.TabIndex = 202;
            this.rdoTabPidNone.Text = "No Pids";
            this.c1ThemeController1.SetTheme(this.rdoTabPidNone, "(default)");
            this.rdoTabPidNone.UseVisualStyleBackColor = true;
            this.rdoTabPidNone.CheckedChanged += new System.EventHandler(this.rdoTabPidNone_CheckedChanged);
            // 
            // listTabPidPgms
            // 
            this.listTabPidPgms.FormattingEnabled = true;
            this.listTabPidPgms.ItemHeight = 21;
            this.listTabPidPgms.Location = new System.Drawing.Point(330, 32);
            this.listTabPidPgms.Name = "listTabPidPgms";
            this.listTabPidPgms.Size = new System.Drawing.Size(174, 298);
            this.listTabPidPgms.TabIndex = 1;
            this.c1ThemeController1.SetTheme(this.listTabPidPgms, "(default)");
            this.listTabPidPgms.SelectedIndexChanged += new System.EventHandler(this.listTabPidPgms_SelectedIndexChanged);
            // 
            // tabEncumbrance
            // 
            this.tabEncumbrance.Controls.Add(this.pnlRptTabEncum);
            this.tabEncumbrance.Location = new System.Drawing.Point(4, 4);
            this.tabEncumbrance.Name = "tabEncumbrance";
            this.tabEncumbrance.Size = new System.Drawing.Size(892, 380);
            this.tabEncumbrance.TabIndex = 3;
            this.tabEncumbrance.Text = "Encumbrances";
            this.c1ThemeController1.SetTheme(this.tabEncumbrance, "(default)");
            // 
            // pnlRptTabEncum
            // 
            this.pnlRptTabEncum.Controls.Add(this.lblTabEncumTip1);
            this.pnlRptTabEncum.Controls.Add(this.lblTabEncumTip2);
            this.pnlRptTabEncum.Controls.Add(this.grpTabEncumSort);
            this.pnlRptTabEncum.Controls.Add(this.grpTabEncumNumber);
            this.pnlRptTabEncum.Controls.Add(this.grpTabEncumDisplay);
            this.pnlRptTabEncum.Controls.Add(this.pnlTabEncum);
            this.pnlRptTabEncum.Location = new System.Drawing.Point(4, 4);
            this.pnlRptTabEncum.Name = "pnlRptTabEncum";
            this.pnlRptTabEncum.Size = new System.Drawing.Size(800, 368);
            this.pnlRptTabEncum.TabIndex = 13;
            this.c1ThemeController1.SetTheme(this.pnlRptTabEncum, "(default)");
            // 
            // lblTabEncumTip1
            // 
            this.lblTabEncumTip1.AutoSize = true;
            this.lblTabEncumTip1.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTabEncumTip1.Location = new System.Drawing.Point(20, 314);
            this.lblTabEncumTip1.Name = "lblTabEncumTip1";
            this.lblTabEncumTip1.Size = new System.Drawing.Size(37, 21);
            this.lblTabEncumTip1.TabIndex = 236;
            this.lblTabEncumTip1.Text = "Tip:";
            this.c1ThemeController1.SetTheme(this.lblTabEncumTip1, "(default)");
            // 
            // lblTabEncumTip2
            // 
            this.lblTabEncumTip2.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTabEncumTip2.Location = new System.Drawing.Point(60, 314);
            this.lblTabEncumTip2.Name = "lblTabEncumTip2";
            this.lblTabEncumTip2.Size = new System.Drawing.Size(238, 48);
            this.lblTabEncumTip2.TabIndex = 237;
            this.lblTabEncumTip2.Text = "Active items will be returned unless otherwise selected";
            this.c1ThemeController1.SetTheme(this.lblTabEncumTip2, "(default)");
            // 
            // grpTabEncumSort
            // 
            this.grpTabEncumSort.Controls.Add(this.chkTabEncumSortByNumber);
            this.grpTabEncumSort.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpTabEncumSort.Location = new System.Drawing.Point(551, 203);
            this.grpTabEncumSort.Name = "grpTabEncumSort";
            this.grpTabEncumSort.Size = new System.Drawing.Size(225, 68);
            this.grpTabEncumSort.TabIndex = 227;
            this.grpTabEncumSort.TabStop = false;
            this.grpTabEncumSort.Text = " Sort options ";
            this.c1ThemeController1.SetTheme(this.grpTabEncumSort, "(default)");
            // 
            // chkTabEncumSortByNumber
            // 
            this.chkTabEncumSortByNumber.AutoSize = true;
            this.chkTabEncumSortByNumber.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTabEncumSortByNumber.Location = new System.Drawing.Point(25, 28);
            this.chkTabEncumSortByNumber.Name = "chkTabEncumSortByNumber";
            this.chkTabEncumSortByNumber.Size = new System.Drawing.Size(138, 25);
            this.chkTabEncumSortByNumber.TabIndex = 221;
            this.chkTabEncumSortByNumber.TabStop = false;
            this.chkTabEncumSortByNumber.Text = "Sort by number";
            this.c1ThemeController1.SetTheme(this.chkTabEncumSortByNumber, "(default)");
            this.chkTabEncumSortByNumber.UseVisualStyleBackColor = true;
            // 
            // grpTabEncumNumber
            // 
            this.grpTabEncumNumber.Controls.Add(this.txtTabEncumEndNumber);
            this.grpTabEncumNumber.Controls.Add(this.txtTabEncumStartNumber);
            this.grpTabEncumNumber.Controls.Add(this.lblTabEncumEnd);
            this.grpTabEncumNumber.Controls.Add(this.lblTabEncumStart);
            this.grpTabEncumNumber.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpTabEncumNumber.Location = new System.Drawing.Point(302, 12);
            this.grpTabEncumNumber.Name = "grpTabEncumNumber";
            this.grpTabEncumNumber.Size = new System.Drawing.Size(226, 142);
            this.grpTabEncumNumber.TabIndex = 224;
            this.grpTabEncumNumber.TabStop = false;
            this.grpTabEncumNumber.Text = "Number range ";
            this.c1ThemeController1.SetTheme(this.grpTabEncumNumber, "(default)");
            // 
            // txtTabEncumEndNumber
            // 
            this.txtTabEncumEndNumber.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTabEncumEndNumber.Location = new System.Drawing.Point(87, 86);
            this.txtTabEncumEndNumber.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTabEncumEndNumber.MaxLength = 75;
            this.txtTabEncumEndNumber.Name = "txtTabEncumEndNumber";
            this.txtTabEncumEndNumber.Size = new System.Drawing.Size(68, 27);
            this.txtTabEncumEndNumber.TabIndex = 207;
            this.txtTabEncumEndNumber.Text = "10000";
            this.txtTabEncumEndNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.c1ThemeController1.SetTheme(this.txtTabEncumEndNumber, "(default)");
            // 
            // txtTabEncumStartNumber
            // 
            this.txtTabEncumStartNumber.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTabEncumStartNumber.Location = new System.Drawing.Point(87, 37);
            this.txtTabEncumStartNumber.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTabEncumStartNumber.MaxLength = 75;
            this.txtTabEncumStartNumber.Name = "txtTabEncumStartNumber";
            this.txtTabEncumStartNumber.Size = new System.Drawing.Size(68, 27);
            this.txtTabEncumStartNumber.TabIndex = 206;
            this.txtTabEncumStartNumber.Text = "1";
            this.txtTabEncumStartNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.c1ThemeController1.SetTheme(this.txtTabEncumStartNumber, "(default)");
            // 
            // lblTabEncumEnd
            // 
            this.lblTabEncumEnd.AutoSize = true;
            this.lblTabEncumEnd.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTabEncumEnd.Location = new System.Drawing.Point(RecordsPerPage, 86);
            this.lblTabEncumEnd.Name = "lblTabEncumEnd";
            this.lblTabEncumEnd.Size = new System.Drawing.Size(62, 20);
            this.lblTabEncumEnd.TabIndex = 205;
            this.lblTabEncumEnd.Text = "Ending :";
            this.lblTabEncumEnd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.lblTabEncumEnd, "(default)");
            // 
            // lblTabEncumStart
            // 
            this.lblTabEncumStart.AutoSize = true;
            this.lblTabEncumStart.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTabEncumStart.Location = new System.Drawing.Point(13, 37);
            this.lblTabEncumStart.Name = "lblTabEncumStart";
            this.lblTabEncumStart.Size = new System.Drawing.Size(68, 20);
            this.lblTabEncumStart.TabIndex = 204;
            this.lblTabEncumStart.Text = "Starting :";
            this.lblTabEncumStart.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.lblTabEncumStart, "(default)");
            // 
            // grpTabEncumDisplay
            // 
            this.grpTabEncumDisplay.Controls.Add(this.rdoTabEncumDispClassification);
            this.grpTabEncumDisplay.Controls.Add(this.rdoTabEncumDispDeleted);
            this.grpTabEncumDisplay.Controls.Add(this.rdoTabEncumDispReceived);
            this.grpTabEncumDisplay.Controls.Add(this.rdoTabEncumDispPurchased);
            this.grpTabEncumDisplay.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpTabEncumDisplay.Location = new System.Drawing.Point(551, 12);
            this.grpTabEncumDisplay.Name = "grpTabEncumDisplay";
            this.grpTabEncumDisplay.Size = new System.Drawing.Size(225, 185);
            this.grpTabEncumDisplay.TabIndex = 223;
            this.grpTabEncumDisplay.TabStop = false;
            this.grpTabEncumDisplay.Text = " Display column";
            this.c1ThemeController1.SetTheme(this.grpTabEncumDisplay, "(default)");
            // 
            // rdoTabEncumDispClassification
            // 
            this.rdoTabEncumDispClassification.AutoSize = true;
            this.rdoTabEncumDispClassification.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoTabEncumDispClassification.Location = new System.Drawing.Point(25, 130);
            this.rdoTabEncumDispClassification.Name = "rdoTabEncumDispClassification";
            this.rdoTabEncumDispClassification.Size = new System.Drawing.Size(114, 24);
            this.rdoTabEncumDispClassification.TabIndex = 218;
            this.rdoTabEncumDispClassification.Text = "Classification";
            this.c1ThemeController1.SetTheme(this.rdoTabEncumDispClassification, "(default)");
            this.rdoTabEncumDispClassification.UseVisualStyleBackColor = true;
            this.rdoTabEncumDispClassification.Visible = false;
            // 
            // rdoTabEncumDispDeleted
            // 
            this.rdoTabEncumDispDeleted.AutoSize = true;
            this.rdoTabEncumDispDeleted.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoTabEncumDispDeleted.Location = new System.Drawing.Point(25, 98);
            this.rdoTabEncumDispDeleted.Name = "rdoTabEncumDispDeleted";
            this.rdoTabEncumDispDeleted.Size = new System.Drawing.Size(114, 24);
            this.rdoTabEncumDispDeleted.TabIndex = 217;
            this.rdoTabEncumDispDeleted.Text = "Deleted date";
            this.c1ThemeController1.SetTheme(this.rdoTabEncumDispDeleted, "(default)");
            this.rdoTabEncumDispDeleted.UseVisualStyleBackColor = true;
            // 
            // rdoTabEncumDispReceived
            // 
            this.rdoTabEncumDispReceived.AutoSize = true;
            this.rdoTabEncumDispReceived.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoTabEncumDispReceived.Location = new System.Drawing.Point(25, 68);
            this.rdoTabEncumDispReceived.Name = "rdoTabEncumDispReceived";
            this.rdoTabEncumDispReceived.Size = new System.Drawing.Size(121, 24);
            this.rdoTabEncumDispReceived.TabIndex = 216;
            this.rdoTabEncumDispReceived.Text = "Received date";
            this.c1ThemeController1.SetTheme(this.rdoTabEncumDispReceived, "(default)");
            this.rdoTabEncumDispReceived.UseVisualStyleBackColor = true;
            // 
            // rdoTabEncumDispPurchased
            // 
            this.rdoTabEncumDispPurchased.AutoSize = true;
            this.rdoTabEncumDispPurchased.Checked = true;
            this.rdoTabEncumDispPurchased.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoTabEncumDispPurchased.Location = new System.Drawing.Point(25, 38);
            this.rdoTabEncumDispPurchased.Name = "rdoTabEncumDispPurchased";
            this.rdoTabEncumDispPurchased.Size = new System.Drawing.Size(128, 24);
            this.rdoTabEncumDispPurchased.TabIndex = 215;
            this.rdoTabEncumDispPurchased.TabStop = true;
            this.rdoTabEncumDispPurchased.Text = "Purchased date";
            this.c1ThemeController1.SetTheme(this.rdoTabEncumDispPurchased, "(default)");
            this.rdoTabEncumDispPurchased.UseVisualStyleBackColor = true;
            // 
            // pnlTabEncum
            // 
            this.pnlTabEncum.Controls.Add(this.cboTabEncumOwnership);
            this.pnlTabEncum.Controls.Add(this.cboTabEncumAssets);
            this.pnlTabEncum.Controls.Add(this.rdoTabEncumOwnership);
            this.pnlTabEncum.Controls.Add(this.rdoTabEncumEncumbrance);
            this.pnlTabEncum.Controls.Add(this.rdoTabEncumAsset);
            this.pnlTabEncum.Controls.Add(this.rdoTabEncumCheck);
            this.pnlTabEncum.Location = new System.Drawing.Point(22, 16);
            this.pnlTabEncum.Name = "pnlTabEncum";
            this.pnlTabEncum.Size = new System.Drawing.Size(260, 254);
            this.pnlTabEncum.TabIndex = 219;
            this.c1ThemeController1.SetTheme(this.pnlTabEncum, "(default)");
            // 
            // cboTabEncumOwnership
            // 
            this.cboTabEncumOwnership.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTabEncumOwnership.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboTabEncumOwnership.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTabEncumOwnership.FormattingEnabled = true;
            this.cboTabEncumOwnership.Location = new System.Drawing.Point(24, 203);
            this.cboTabEncumOwnership.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboTabEncumOwnership.Name = "cboTabEncumOwnership";
            this.cboTabEncumOwnership.Size = new System.Drawing.Size(221, 28);
            this.cboTabEncumOwnership.TabIndex = 208;
            this.c1ThemeController1.SetTheme(this.cboTabEncumOwnership, "(default)");
            // 
            // cboTabEncumAssets
            // 
            this.cboTabEncumAssets.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTabEncumAssets.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboTabEncumAssets.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTabEncumAssets.FormattingEnabled = true;
            this.cboTabEncumAssets.Location = new System.Drawing.Point(24, 126);
            this.cboTabEncumAssets.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboTabEncumAssets.Name = "cboTabEncumAssets";
            this.cboTabEncumAssets.Size = new System.Drawing.Size(221, 28);
            this.cboTabEncumAssets.TabIndex = 207;
            this.c1ThemeController1.SetTheme(this.cboTabEncumAssets, "(default)");
            // 
            // rdoTabEncumOwnership
            // 
            this.rdoTabEncumOwnership.AutoSize = true;
            this.rdoTabEncumOwnership.Location = new System.Drawing.Point(14, 171);
            this.rdoTabEncumOwnership.Name = "rdoTabEncumOwnership";
            this.rdoTabEncumOwnership.Size = new System.Drawing.Size(104, 25);
            this.rdoTabEncumOwnership.TabIndex = 206;
            this.rdoTabEncumOwnership.Text = "Ownership";
            this.c1ThemeController1.SetTheme(this.rdoTabEncumOwnership, "(default)");
            this.rdoTabEncumOwnership.UseVisualStyleBackColor = true;
            this.rdoTabEncumOwnership.CheckedChanged += new System.EventHandler(this.rdoTabEncumOwnership_CheckedChanged);
            // 
            // rdoTabEncumEncumbrance
            // 
            this.rdoTabEncumEncumbrance.AutoSize = true;
            this.rdoTabEncumEncumbrance.Location = new System.Drawing.Point(14, 4);
            this.rdoTabEncumEncumbrance.Name = "rdoTabEncumEncumbrance";
            this.rdoTabEncumEncumbrance.Size = new System.Drawing.Size(133, 25);
            this.rdoTabEncumEncumbrance.TabIndex = 201;
            this.rdoTabEncumEncumbrance.Text = "Purchase order";
            this.c1ThemeController1.SetTheme(this.rdoTabEncumEncumbrance, "(default)");
            this.rdoTabEncumEncumbrance.UseVisualStyleBackColor = true;
            this.rdoTabEncumEncumbrance.CheckedChanged += new System.EventHandler(this.rdoTabEncumEncumbrance_CheckedChanged);
            // 
            // rdoTabEncumAsset
            // 
            this.rdoTabEncumAsset.AutoSize = true;
            this.rdoTabEncumAsset.Location = new System.Drawing.Point(14, 94);
            this.rdoTabEncumAsset.Name = "rdoTabEncumAsset";
            this.rdoTabEncumAsset.Size = new System.Drawing.Size(72, 25);
            this.rdoTabEncumAsset.TabIndex = 203;
            this.rdoTabEncumAsset.Text = "Assets";
            this.c1ThemeController1.SetTheme(this.rdoTabEncumAsset, "(default)");
            this.rdoTabEncumAsset.UseVisualStyleBackColor = true;
            this.rdoTabEncumAsset.CheckedChanged += new System.EventHandler(this.rdoTabEncumAsset_CheckedChanged);
            // 
            // rdoTabEncumCheck
            // 
            this.rdoTabEncumCheck.AutoSize = true;
            this.rdoTabEncumCheck.Location = new System.Drawing.Point(14, 36);
            this.rdoTabEncumCheck.Name = "rdoTabEncumCheck";
            this.rdoTabEncumCheck.Size = new System.Drawing.Size(129, 25);
            this.rdoTabEncumCheck.TabIndex = 202;
            this.rdoTabEncumCheck.Text = "Check number";
            this.c1ThemeController1.SetTheme(this.rdoTabEncumCheck, "(default)");
            this.rdoTabEncumCheck.UseVisualStyleBackColor = true;
            this.rdoTabEncumCheck.CheckedChanged += new System.EventHandler(this.rdoTabEncumCheckNumber_CheckedChanged);
            // 
            // tabLocation
            // 
            this.tabLocation.Controls.Add(this.pnlRptTabLocation);
            this.tabLocation.Location = new System.Drawing.Point(4, 4);
            this.tabLocation.Name = "tabLocation";
            this.tabLocation.Padding = new System.Windows.Forms.Padding(3);
            this.tabLocation.Size = new System.Drawing.Size(892, 380);
            this.tabLocation.TabIndex = 11;
            this.tabLocation.Text = "Location";
            this.c1ThemeController1.SetTheme(this.tabLocation, "(default)");
            // 
            // pnlRptTabLocation
            // 
            this.pnlRptTabLocation.Controls.Add(this.listTabLocRoom);
            this.pnlRptTabLocation.Controls.Add(this.listTabLocBldg);
            this.pnlRptTabLocation.Controls.Add(this.listTabLocSite);
            this.pnlRptTabLocation.Controls.Add(this.label6);
            this.pnlRptTabLocation.Controls.Add(this.label7);
            this.pnlRptTabLocation.Controls.Add(this.lblTabLocBldgCount);
            this.pnlRptTabLocation.Controls.Add(this.lblTabLocRoomCount);
            this.pnlRptTabLocation.Controls.Add(this.lblTabLocSiteCount);
            this.pnlRptTabLocation.Controls.Add(this.lblTabLocRoom);
            this.pnlRptTabLocation.Controls.Add(this.lblTabLocBldg);
            this.pnlRptTabLocation.Controls.Add(this.lblTabLocSite);
            this.pnlRptTabLocation.Controls.Add(this.chkTabLocNoRoom);
            this.pnlRptTabLocation.Controls.Add(this.chkTabLocNoBldg);
            this.pnlRptTabLocation.Controls.Add(this.chkTabLocNoSite);
            this.pnlRptTabLocation.Controls.Add(this.chkTabLocRoom);
            this.pnlRptTabLocation.Controls.Add(this.chkTabLocBldg);
            this.pnlRptTabLocation.Controls.Add(this.chkTabLocSite);
            this.pnlRptTabLocation.Location = new System.Drawing.Point(4, 4);
            this.pnlRptTabLocation.Name = "pnlRptTabLocation";
            this.pnlRptTabLocation.Size = new System.Drawing.Size(800, 368);
            this.pnlRptTabLocation.TabIndex = 19;
            this.c1ThemeController1.SetTheme(this.pnlRptTabLocation, "(default)");
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(510, RecordsPerPage);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(37, 21);
            this.label6.TabIndex = 231;
            this.label6.Text = "Tip:";
            this.c1ThemeController1.SetTheme(this.label6, "(default)");
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(550, RecordsPerPage);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(238, 48);
            this.label7.TabIndex = 232;
            this.label7.Text = "Active items will be returned unless otherwise selected";
            this.c1ThemeController1.SetTheme(this.label7, "(default)");
            // 
            // lblTabLocBldgCount
            // 
            this.lblTabLocBldgCount.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTabLocBldgCount.Location = new System.Drawing.Point(369, 116);
            this.lblTabLocBldgCount.Name = "lblTabLocBldgCount";
            this.lblTabLocBldgCount.Size = new System.Drawing.Size(52, 20);
            this.lblTabLocBldgCount.TabIndex = 230;
            this.lblTabLocBldgCount.Text = "0 Sites";
            this.lblTabLocBldgCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.lblTabLocBldgCount, "(default)");
            // 
            // lblTabLocRoomCount
            // 
            this.lblTabLocRoomCount.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTabLocRoomCount.Location = new System.Drawing.Point(633, 116);
            this.lblTabLocRoomCount.Name = "lblTabLocRoomCount";
            this.lblTabLocRoomCount.Size = new System.Drawing.Size(52, 20);
            this.lblTabLocRoomCount.TabIndex = 229;
            this.lblTabLocRoomCount.Text = "0 Sites";
            this.lblTabLocRoomCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.lblTabLocRoomCount, "(default)");
            // 
            // lblTabLocSiteCount
            // 
            this.lblTabLocSiteCount.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTabLocSiteCount.Location = new System.Drawing.Point(106, 116);
            this.lblTabLocSiteCount.Name = "lblTabLocSiteCount";
            this.lblTabLocSiteCount.Size = new System.Drawing.Size(52, 20);
            this.lblTabLocSiteCount.TabIndex = 228;
            this.lblTabLocSiteCount.Text = "0 Sites";
            this.lblTabLocSiteCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.lblTabLocSiteCount, "(default)");
            // 
            // lblTabLocRoom
            // 
            this.lblTabLocRoom.AutoSize = true;
            this.lblTabLocRoom.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTabLocRoom.Location = new System.Drawing.Point(527, 116);
            this.lblTabLocRoom.Name = "lblTabLocRoom";
            this.lblTabLocRoom.Size = new System.Drawing.Size(100, 20);
            this.lblTabLocRoom.TabIndex = 227;
            this.lblTabLocRoom.Text = "Select Room :";
            this.lblTabLocRoom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.lblTabLocRoom, "(default)");
            // 
            // lblTabLocBldg
            // 
            this.lblTabLocBldg.AutoSize = true;
            this.lblTabLocBldg.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTabLocBldg.Location = new System.Drawing.Point(248, 116);
            this.lblTabLocBldg.Name = "lblTabLocBldg";
            this.lblTabLocBldg.Size = new System.Drawing.Size(115, 20);
            this.lblTabLocBldg.TabIndex = 226;
            this.lblTabLocBldg.Text = "Select Building :";
            this.lblTabLocBldg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.lblTabLocBldg, "(default)");
            // 
            // lblTabLocSite
            // 
            this.lblTabLocSite.AutoSize = true;
            this.lblTabLocSite.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTabLocSite.Location = new System.Drawing.Point(15, 116);
            this.lblTabLocSite.Name = "lblTabLocSite";
            this.lblTabLocSite.Size = new System.Drawing.Size(85, 20);
            this.lblTabLocSite.TabIndex = 225;
            this.lblTabLocSite.Text = "Select Site :";
            this.lblTabLocSite.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.lblTabLocSite, "(default)");
            // 
            // chkTabLocNoRoom
            // 
            this.chkTabLocNoRoom.AutoSize = true;
            this.chkTabLocNoRoom.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTabLocNoRoom.Location = new System.Drawing.Point(250, 77);
            this.chkTabLocNoRoom.Name = "chkTabLocNoRoom";
            this.chkTabLocNoRoom.Size = new System.Drawing.Size(141, 24);
            this.chkTabLocNoRoom.TabIndex = 218;
            this.chkTabLocNoRoom.TabStop = false;
            this.chkTabLocNoRoom.Text = "No Room/Person";
            this.c1ThemeController1.SetTheme(this.chkTabLocNoRoom, "(default)");
            this.chkTabLocNoRoom.UseVisualStyleBackColor = true;
            this.chkTabLocNoRoom.CheckedChanged += new System.EventHandler(this.chkTabLocNoRoom_CheckedChanged);
            // 
            // chkTabLocNoBldg
            // 
            this.chkTabLocNoBldg.AutoSize = true;
            this.chkTabLocNoBldg.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTabLocNoBldg.Location = new System.Drawing.Point(250, 48);
            this.chkTabLocNoBldg.Name = "chkTabLocNoBldg";
            this.chkTabLocNoBldg.Size = new System.Drawing.Size(107, 24);
            this.chkTabLocNoBldg.TabIndex = 217;
            this.chkTabLocNoBldg.TabStop = false;
            this.chkTabLocNoBldg.Text = "No Building";
            this.c1ThemeController1.SetTheme(this.chkTabLocNoBldg, "(default)");
            this.chkTabLocNoBldg.UseVisualStyleBackColor = true;
            this.chkTabLocNoBldg.CheckedChanged += new System.EventHandler(this.chkTabLocNoBldg_CheckedChanged);
            // 
            // chkTabLocNoSite
            // 
            this.chkTabLocNoSite.AutoSize = true;
            this.chkTabLocNoSite.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTabLocNoSite.Location = new System.Drawing.Point(250, RecordsPerPage);
            this.chkTabLocNoSite.Name = "chkTabLocNoSite";
            this.chkTabLocNoSite.Size = new System.Drawing.Size(163, 24);
            this.chkTabLocNoSite.TabIndex = 216;
            this.chkTabLocNoSite.TabStop = false;
            this.chkTabLocNoSite.Text = "No Site/Department";
            this.c1ThemeController1.SetTheme(this.chkTabLocNoSite, "(default)");
            this.chkTabLocNoSite.UseVisualStyleBackColor = true;
            this.chkTabLocNoSite.CheckedChanged += new System.EventHandler(this.chkTabLocNoSite_CheckedChanged);
            // 
            // chkTabLocRoom
            // 
            this.chkTabLocRoom.AutoSize = true;
            this.chkTabLocRoom.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTabLocRoom.Location = new System.Drawing.Point(19, 78);
            this.chkTabLocRoom.Name = "chkTabLocRoom";
            this.chkTabLocRoom.Size = new System.Drawing.Size(117, 24);
            this.chkTabLocRoom.TabIndex = 215;
            this.chkTabLocRoom.TabStop = false;
            this.chkTabLocRoom.Text = "Room/Person";
            this.c1ThemeController1.SetTheme(this.chkTabLocRoom, "(default)");
            this.chkTabLocRoom.UseVisualStyleBackColor = true;
            this.chkTabLocRoom.CheckedChanged += new System.EventHandler(this.chkTabLocRoom_CheckedChanged);
            // 
            // chkTabLocBldg
            // 
            this.chkTabLocBldg.AutoSize = true;
            this.chkTabLocBldg.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTabLocBldg.Location = new System.Drawing.Point(19, 48);
            this.chkTabLocBldg.Name = "chkTabLocBldg";
            this.chkTabLocBldg.Size = new System.Drawing.Size(83, 24);
            this.chkTabLocBldg.TabIndex = 214;
            this.chkTabLocBldg.TabStop = false;
            this.chkTabLocBldg.Text = "Building";
            this.c1ThemeController1.SetTheme(this.chkTabLocBldg, "(default)");
            this.chkTabLocBldg.UseVisualStyleBackColor = true;
            this.chkTabLocBldg.CheckedChanged += new System.EventHandler(this.chkTabLocBldg_CheckedChanged);
            // 
            // chkTabLocSite
            // 
            this.chkTabLocSite.AutoSize = true;
            this.chkTabLocSite.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTabLocSite.Location = new System.Drawing.Point(19, RecordsPerPage);
            this.chkTabLocSite.Name = "chkTabLocSite";
            this.chkTabLocSite.Size = new System.Drawing.Size(139, 24);
            this.chkTabLocSite.TabIndex = 213;
            this.chkTabLocSite.TabStop = false;
            this.chkTabLocSite.Text = "Site/Department";
            this.c1ThemeController1.SetTheme(this.chkTabLocSite, "(default)");
            this.chkTabLocSite.UseVisualStyleBackColor = true;
            this.chkTabLocSite.CheckedChanged += new System.EventHandler(this.chkTabLocSite_CheckedChanged);
            // 
            // listTabLocRoom
            // 
            this.listTabLocRoom.FormattingEnabled = true;
            this.listTabLocRoom.ItemHeight = 21;
            this.listTabLocRoom.Location = new System.Drawing.Point(530, 140);
            this.listTabLocRoom.Name = "listTabLocRoom";
            this.listTabLocRoom.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listTabLocRoom.Size = new System.Drawing.Size(250, 214);
            this.listTabLocRoom.TabIndex = 2;
            this.c1ThemeController1.SetTheme(this.listTabLocRoom, "(default)");
            this.listTabLocRoom.SelectedIndexChanged += new System.EventHandler(this.listTabLocRoom_SelectedIndexChanged);
            // 
            // listTabLocBldg
            // 
            this.listTabLocBldg.FormattingEnabled = true;
            this.listTabLocBldg.ItemHeight = 21;
            this.listTabLocBldg.Location = new System.Drawing.Point(250, 140);
            this.listTabLocBldg.Name = "listTabLocBldg";
            this.listTabLocBldg.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listTabLocBldg.Size = new System.Drawing.Size(250, 214);
            this.listTabLocBldg.TabIndex = 1;
            this.c1ThemeController1.SetTheme(this.listTabLocBldg, "(default)");
            this.listTabLocBldg.SelectedIndexChanged += new System.EventHandler(this.listTabLocBldg_SelectedIndexChanged);
            // 
            // listTabLocSite
            // 
            this.listTabLocSite.FormattingEnabled = true;
            this.listTabLocSite.ItemHeight = 21;
            this.listTabLocSite.Location = new System.Drawing.Point(RecordsPerPage, 140);
            this.listTabLocSite.Name = "listTabLocSite";
            this.listTabLocSite.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listTabLocSite.Size = new System.Drawing.Size(200, 214);
            this.listTabLocSite.TabIndex = 0;
            this.c1ThemeController1.SetTheme(this.listTabLocSite, "(default)");
            this.listTabLocSite.SelectedIndexChanged += new System.EventHandler(this.listTabLocSite_SelectedIndexChanged);
            // 
            // tabDescription
            // 
            this.tabDescription.Controls.Add(this.pnlRptTabDescr);
            this.tabDescription.Location = new System.Drawing.Point(4, 4);
            this.tabDescription.Name = "tabDescription";
            this.tabDescription.Size = new System.Drawing.Size(892, 380);
            this.tabDescription.TabIndex = 2;
            this.tabDescription.Text = "Description";
            this.c1ThemeController1.SetTheme(this.tabDescription, "(default)");
            // 
            // pnlRptTabDescr
            // 
            this.pnlRptTabDescr.Controls.Add(this.lblTabDescrTip1);
            this.pnlRptTabDescr.Controls.Add(this.lblTabDescrTip2);
            this.pnlRptTabDescr.Controls.Add(this.grpTabDescrSearch);
            this.pnlRptTabDescr.Controls.Add(this.pnlTabDescr);
            this.pnlRptTabDescr.Location = new System.Drawing.Point(4, 4);
            this.pnlRptTabDescr.Name = "pnlRptTabDescr";
            this.pnlRptTabDescr.Size = new System.Drawing.Size(800, 368);
            this.pnlRptTabDescr.TabIndex = RecordsPerPage;
            this.c1ThemeController1.SetTheme(this.pnlRptTabDescr, "(default)");
            // 
            // lblTabDescrTip1
            // 
            this.lblTabDescrTip1.AutoSize = true;
            this.lblTabDescrTip1.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTabDescrTip1.Location = new System.Drawing.Point(20, 314);
            this.lblTabDescrTip1.Name = "lblTabDescrTip1";
            this.lblTabDescrTip1.Size = new System.Drawing.Size(37, 21);
            this.lblTabDescrTip1.TabIndex = 221;
            this.lblTabDescrTip1.Text = "Tip:";
            this.c1ThemeController1.SetTheme(this.lblTabDescrTip1, "(default)");
            // 
            // lblTabDescrTip2
            // 
            this.lblTabDescrTip2.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTabDescrTip2.Location = new System.Drawing.Point(60, 314);
            this.lblTabDescrTip2.Name = "lblTabDescrTip2";
            this.lblTabDescrTip2.Size = new System.Drawing.Size(238, 48);
            this.lblTabDescrTip2.TabIndex = 222;
            this.lblTabDescrTip2.Text = "Active items will be returned unless otherwise selected";
            this.c1ThemeController1.SetTheme(this.lblTabDescrTip2, "(default)");
            // 
            // grpTabDescrSearch
            // 
            this.grpTabDescrSearch.Controls.Add(this.lblTabDescr51);
            this.grpTabDescrSearch.Controls.Add(this.lblTabDescr5);
            this.grpTabDescrSearch.Controls.Add(this.lblTabDescr1);
            this.grpTabDescrSearch.Controls.Add(this.lblTabDescr41);
            this.grpTabDescrSearch.Controls.Add(this.lblTabDescr31);
            this.grpTabDescrSearch.Controls.Add(this.lblTabDescr21);
            this.grpTabDescrSearch.Controls.Add(this.lblTabDescr2);
            this.grpTabDescrSearch.Controls.Add(this.lblTabDescr4);
            this.grpTabDescrSearch.Controls.Add(this.lblTabDescr3);
            this.grpTabDescrSearch.Controls.Add(this.txtTabDescrSearch);
            this.grpTabDescrSearch.Location = new System.Drawing.Point(378, 3);
            this.grpTabDescrSearch.Name = "grpTabDescrSearch";
            this.grpTabDescrSearch.Size = new System.Drawing.Size(377, 240);
            this.grpTabDescrSearch.TabIndex = 220;
            this.grpTabDescrSearch.TabStop = false;
            this.grpTabDescrSearch.Text = "Enter text to search for selection :";
            this.c1ThemeController1.SetTheme(this.grpTabDescrSearch, "(default)");
            // 
            // lblTabDescr51
            // 
            this.lblTabDescr51.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTabDescr51.Location = new System.Drawing.Point(97, 196);
            this.lblTabDescr51.Name = "lblTabDescr51";
            this.lblTabDescr51.Size = new System.Drawing.Size(201, 34);
            this.lblTabDescr51.TabIndex = 168;
            this.lblTabDescr51.Text = "Returns items that start with bus and end with 44";
            this.c1ThemeController1.SetTheme(this.lblTabDescr51, "(default)");
            // 
            // lblTabDescr5
            // 
            this.lblTabDescr5.AutoSize = true;
            this.lblTabDescr5.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTabDescr5.Location = new System.Drawing.Point(RecordsPerPage, 196);
            this.lblTabDescr5.Name = "lblTabDescr5";
            this.lblTabDescr5.Size = new System.Drawing.Size(64, 20);
            this.lblTabDescr5.TabIndex = 167;
            this.lblTabDescr5.Text = "bus%44";
            this.c1ThemeController1.SetTheme(this.lblTabDescr5, "(default)");
            // 
            // lblTabDescr1
            // 
            this.lblTabDescr1.AutoSize = true;
            this.lblTabDescr1.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTabDescr1.Location = new System.Drawing.Point(RecordsPerPage, 80);
            this.lblTabDescr1.Name = "lblTabDescr1";
            this.lblTabDescr1.Size = new System.Drawing.Size(196, 20);
            this.lblTabDescr1.TabIndex = 159;
            this.lblTabDescr1.Text = "Search tips using wildcards:";
            this.c1ThemeController1.SetTheme(this.lblTabDescr1, "(default)");
            // 
            // lblTabDescr41
            // 
            this.lblTabDescr41.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTabDescr41.Location = new System.Drawing.Point(97, 160);
            this.lblTabDescr41.Name = "lblTabDescr41";
            this.lblTabDescr41.Size = new System.Drawing.Size(201, 34);
            this.lblTabDescr41.TabIndex = 166;
            this.lblTabDescr41.Text = "Returns items that start with bus and contain 12";
            this.c1ThemeController1.SetTheme(this.lblTabDescr41, "(default)");
            // 
            // lblTabDescr31
            // 
            this.lblTabDescr31.AutoSize = true;
            this.lblTabDescr31.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTabDescr31.Location = new System.Drawing.Point(97, 134);
            this.lblTabDescr31.Name = "lblTabDescr31";
            this.lblTabDescr31.Size = new System.Drawing.Size(184, 17);
            this.lblTabDescr31.TabIndex = 165;
            this.lblTabDescr31.Text = "Returns items that contain bus";
            this.c1ThemeController1.SetTheme(this.lblTabDescr31, "(default)");
            // 
            // lblTabDescr21
            // 
            this.lblTabDescr21.AutoSize = true;
            this.lblTabDescr21.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTabDescr21.Location = new System.Drawing.Point(97, 108);
            this.lblTabDescr21.Name = "lblTabDescr21";
            this.lblTabDescr21.Size = new System.Drawing.Size(201, 17);
            this.lblTabDescr21.TabIndex = 164;
            this.lblTabDescr21.Text = "Returns items beginning with bus";
            this.c1ThemeController1.SetTheme(this.lblTabDescr21, "(default)");
            // 
            // lblTabDescr2
            // 
            this.lblTabDescr2.AutoSize = true;
            this.lblTabDescr2.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTabDescr2.Location = new System.Drawing.Point(RecordsPerPage, 108);
            this.lblTabDescr2.Name = "lblTabDescr2";
            this.lblTabDescr2.Size = new System.Drawing.Size(46, 20);
            this.lblTabDescr2.TabIndex = 163;
            this.lblTabDescr2.Text = "bus%";
            this.c1ThemeController1.SetTheme(this.lblTabDescr2, "(default)");
            // 
            // lblTabDescr4
            // 
            this.lblTabDescr4.AutoSize = true;
            this.lblTabDescr4.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTabDescr4.Location = new System.Drawing.Point(RecordsPerPage, 160);
            this.lblTabDescr4.Name = "lblTabDescr4";
            this.lblTabDescr4.Size = new System.Drawing.Size(73, 20);
            this.lblTabDescr4.TabIndex = 162;
            this.lblTabDescr4.Text = "bus%12%";
            this.c1ThemeController1.SetTheme(this.lblTabDescr4, "(default)");
            // 
            // lblTabDescr3
            // 
            this.lblTabDescr3.AutoSize = true;
            this.lblTabDescr3.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTabDescr3.Location = new System.Drawing.Point(RecordsPerPage, 134);
            this.lblTabDescr3.Name = "lblTabDescr3";
            this.lblTabDescr3.Size = new System.Drawing.Size(59, 20);
            this.lblTabDescr3.TabIndex = 160;
            this.lblTabDescr3.Text = "%bus%";
            this.c1ThemeController1.SetTheme(this.lblTabDescr3, "(default)");
            // 
            // txtTabDescrSearch
            // 
            this.txtTabDescrSearch.Location = new System.Drawing.Point(22, 34);
            this.txtTabDescrSearch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTabDescrSearch.MaxLength = 50;
            this.txtTabDescrSearch.Name = "txtTabDescrSearch";
            this.txtTabDescrSearch.Size = new System.Drawing.Size(278, 29);
            this.txtTabDescrSearch.TabIndex = 0;
            this.c1ThemeController1.SetTheme(this.txtTabDescrSearch, "(default)");
            // 
            // pnlTabDescr
            // 
            this.pnlTabDescr.Controls.Add(this.rdoTabDescrDescription);
            this.pnlTabDescr.Controls.Add(this.rdoTabDescrSerial);
            this.pnlTabDescr.Controls.Add(this.rdoTabDescrManufacturer);
            this.pnlTabDescr.Controls.Add(this.rdoTabDescrModel);
            this.pnlTabDescr.Controls.Add(this.rdoTabDescrMake);
            this.pnlTabDescr.Location = new System.Drawing.Point(22, 16);
            this.pnlTabDescr.Name = "pnlTabDescr";
            this.pnlTabDescr.Size = new System.Drawing.Size(260, 160);
            this.pnlTabDescr.TabIndex = 218;
            this.c1ThemeController1.SetTheme(this.pnlTabDescr, "(default)");
            // 
            // rdoTabDescrDescription
            // 
            this.rdoTabDescrDescription.AutoSize = true;
            this.rdoTabDescrDescription.Location = new System.Drawing.Point(15, 126);
            this.rdoTabDescrDescription.Name = "rdoTabDescrDescription";
            this.rdoTabDescrDescription.Size = new System.Drawing.Size(107, 25);
            this.rdoTabDescrDescription.TabIndex = 207;
            this.rdoTabDescrDescription.Text = "Description";
            this.c1ThemeController1.SetTheme(this.rdoTabDescrDescription, "(default)");
            this.rdoTabDescrDescription.UseVisualStyleBackColor = true;
            // 
            // rdoTabDescrSerial
            // 
            this.rdoTabDescrSerial.AutoSize = true;
            this.rdoTabDescrSerial.Location = new System.Drawing.Point(15, 97);
            this.rdoTabDescrSerial.Name = "rdoTabDescrSerial";
            this.rdoTabDescrSerial.Size = new System.Drawing.Size(67, 25);
            this.rdoTabDescrSerial.TabIndex = 206;
            this.rdoTabDescrSerial.Text = "Serial";
            this.c1ThemeController1.SetTheme(this.rdoTabDescrSerial, "(default)");
            this.rdoTabDescrSerial.UseVisualStyleBackColor = true;
            // 
            // rdoTabDescrManufacturer
            // 
            this.rdoTabDescrManufacturer.AutoSize = true;
            this.rdoTabDescrManufacturer.Checked = true;
            this.rdoTabDescrManufacturer.Location = new System.Drawing.Point(14, 4);
            this.rdoTabDescrManufacturer.Name = "rdoTabDescrManufacturer";
            this.rdoTabDescrManufacturer.Size = new System.Drawing.Size(122, 25);
            this.rdoTabDescrManufacturer.TabIndex = 201;
            this.rdoTabDescrManufacturer.TabStop = true;
            this.rdoTabDescrManufacturer.Text = "Manufacturer";
            this.c1ThemeController1.SetTheme(this.rdoTabDescrManufacturer, "(default)");
            this.rdoTabDescrManufacturer.UseVisualStyleBackColor = true;
            // 
            // rdoTabDescrModel
            // 
            this.rdoTabDescrModel.AutoSize = true;
            this.rdoTabDescrModel.Location = new System.Drawing.Point(15, 66);
            this.rdoTabDescrModel.Name = "rdoTabDescrModel";
            this.rdoTabDescrModel.Size = new System.Drawing.Size(72, 25);
            this.rdoTabDescrModel.TabIndex = 203;
            this.rdoTabDescrModel.Text = "Model";
            this.c1ThemeController1.SetTheme(this.rdoTabDescrModel, "(default)");
            this.rdoTabDescrModel.UseVisualStyleBackColor = true;
            // 
            // rdoTabDescrMake
            // 
            this.rdoTabDescrMake.AutoSize = true;
            this.rdoTabDescrMake.Location = new System.Drawing.Point(15, 35);
            this.rdoTabDescrMake.Name = "rdoTabDescrMake";
            this.rdoTabDescrMake.Size = new System.Drawing.Size(66, 25);
            this.rdoTabDescrMake.TabIndex = 202;
            this.rdoTabDescrMake.Text = "Make";
            this.c1ThemeController1.SetTheme(this.rdoTabDescrMake, "(default)");
            this.rdoTabDescrMake.UseVisualStyleBackColor = true;
            // 
            // tabCostRange
            // 
            this.tabCostRange.Controls.Add(this.pnlRptTabCost);
            this.tabCostRange.Location = new System.Drawing.Point(4, 4);
            this.tabCostRange.Name = "tabCostRange";
            this.tabCostRange.Size = new System.Drawing.Size(892, 380);
            this.tabCostRange.TabIndex = 1;
            this.tabCostRange.Text = "Cost Range";
            this.c1ThemeController1.SetTheme(this.tabCostRange, "(default)");
            // 
            // pnlRptTabCost
            // 
            this.pnlRptTabCost.Controls.Add(this.grpTabCostSort);
            this.pnlRptTabCost.Controls.Add(this.grpTabCostDisplay);
            this.pnlRptTabCost.Controls.Add(this.lblTabCostTip1);
            this.pnlRptTabCost.Controls.Add(this.lblTabCostTip2);
            this.pnlRptTabCost.Controls.Add(this.pnlTabCost);
            this.pnlRptTabCost.Location = new System.Drawing.Point(4, 4);
            this.pnlRptTabCost.Name = "pnlRptTabCost";
            this.pnlRptTabCost.Size = new System.Drawing.Size(800, 368);
            this.pnlRptTabCost.TabIndex = 2;
            this.c1ThemeController1.SetTheme(this.pnlRptTabCost, "(default)");
            // 
            // grpTabCostSort
            // 
            this.grpTabCostSort.Controls.Add(this.chkTabCostSortByCost);
            this.grpTabCostSort.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpTabCostSort.Location = new System.Drawing.Point(420, 188);
            this.grpTabCostSort.Name = "grpTabCostSort";
            this.grpTabCostSort.Size = new System.Drawing.Size(306, 100);
            this.grpTabCostSort.TabIndex = 223;
            this.grpTabCostSort.TabStop = false;
            this.grpTabCostSort.Text = " Sort options ";
            this.c1ThemeController1.SetTheme(this.grpTabCostSort, "(default)");
            // 
            // chkTabCostSortByCost
            // 
            this.chkTabCostSortByCost.AutoSize = true;
            this.chkTabCostSortByCost.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTabCostSortByCost.Location = new System.Drawing.Point(25, 28);
            this.chkTabCostSortByCost.Name = "chkTabCostSortByCost";
            this.chkTabCostSortByCost.Size = new System.Drawing.Size(111, 25);
            this.chkTabCostSortByCost.TabIndex = 221;
            this.chkTabCostSortByCost.TabStop = false;
            this.chkTabCostSortByCost.Text = "Sort by cost";
            this.c1ThemeController1.SetTheme(this.chkTabCostSortByCost, "(default)");
            this.chkTabCostSortByCost.UseVisualStyleBackColor = true;
            // 
            // grpTabCostDisplay
            // 
            this.grpTabCostDisplay.Controls.Add(this.rdoTabCostColClassification);
            this.grpTabCostDisplay.Controls.Add(this.rdoTabCostColDeleted);
            this.grpTabCostDisplay.Controls.Add(this.rdoTabCostColReceived);
            this.grpTabCostDisplay.Controls.Add(this.rdoTabCostColPurchased);
            this.grpTabCostDisplay.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpTabCostDisplay.Location = new System.Drawing.Point(420, 3);
            this.grpTabCostDisplay.Name = "grpTabCostDisplay";
            this.grpTabCostDisplay.Size = new System.Drawing.Size(306, 178);
            this.grpTabCostDisplay.TabIndex = 222;
            this.grpTabCostDisplay.TabStop = false;
            this.grpTabCostDisplay.Text = " Display column";
            this.c1ThemeController1.SetTheme(this.grpTabCostDisplay, "(default)");
            // 
            // rdoTabCostColClassification
            // 
            this.rdoTabCostColClassification.AutoSize = true;
            this.rdoTabCostColClassification.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoTabCostColClassification.Location = new System.Drawing.Point(25, 130);
            this.rdoTabCostColClassification.Name = "rdoTabCostColClassification";
            this.rdoTabCostColClassification.Size = new System.Drawing.Size(114, 24);
            this.rdoTabCostColClassification.TabIndex = 218;
            this.rdoTabCostColClassification.Text = "Classification";
            this.c1ThemeController1.SetTheme(this.rdoTabCostColClassification, "(default)");
            this.rdoTabCostColClassification.UseVisualStyleBackColor = true;
            // 
            // rdoTabCostColDeleted
            // 
            this.rdoTabCostColDeleted.AutoSize = true;
            this.rdoTabCostColDeleted.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoTabCostColDeleted.Location = new System.Drawing.Point(25, 98);
            this.rdoTabCostColDeleted.Name = "rdoTabCostColDeleted";
            this.rdoTabCostColDeleted.Size = new System.Drawing.Size(114, 24);
            this.rdoTabCostColDeleted.TabIndex = 217;
            this.rdoTabCostColDeleted.Text = "Deleted date";
            this.c1ThemeController1.SetTheme(this.rdoTabCostColDeleted, "(default)");
            this.rdoTabCostColDeleted.UseVisualStyleBackColor = true;
            // 
            // rdoTabCostColReceived
            // 
            this.rdoTabCostColReceived.AutoSize = true;
            this.rdoTabCostColReceived.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoTabCostColReceived.Location = new System.Drawing.Point(25, 68);
            this.rdoTabCostColReceived.Name = "rdoTabCostColReceived";
            this.rdoTabCostColReceived.Size = new System.Drawing.Size(121, 24);
            this.rdoTabCostColReceived.TabIndex = 216;
            this.rdoTabCostColReceived.Text = "Received date";
            this.c1ThemeController1.SetTheme(this.rdoTabCostColReceived, "(default)");
            this.rdoTabCostColReceived.UseVisualStyleBackColor = true;
            // 
            // rdoTabCostColPurchased
            // 
            this.rdoTabCostColPurchased.AutoSize = true;
            this.rdoTabCostColPurchased.Checked = true;
            this.rdoTabCostColPurchased.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoTabCostColPurchased.Location = new System.Drawing.Point(25, 38);
            this.rdoTabCostColPurchased.Name = "rdoTabCostColPurchased";
            this.rdoTabCostColPurchased.Size = new System.Drawing.Size(128, 24);
            this.rdoTabCostColPurchased.TabIndex = 215;
            this.rdoTabCostColPurchased.TabStop = true;
            this.rdoTabCostColPurchased.Text = "Purchased date";
            this.c1ThemeController1.SetTheme(this.rdoTabCostColPurchased, "(default)");
            this.rdoTabCostColPurchased.UseVisualStyleBackColor = true;
            // 
            // lblTabCostTip1
            // 
            this.lblTabCostTip1.AutoSize = true;
            this.lblTabCostTip1.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTabCostTip1.Location = new System.Drawing.Point(20, 314);
            this.lblTabCostTip1.Name = "lblTabCostTip1";
            this.lblTabCostTip1.Size = new System.Drawing.Size(37, 21);
            this.lblTabCostTip1.TabIndex = 219;
            this.lblTabCostTip1.Text = "Tip:";
            this.c1ThemeController1.SetTheme(this.lblTabCostTip1, "(default)");
            // 
            // lblTabCostTip2
            // 
            this.lblTabCostTip2.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTabCostTip2.Location = new System.Drawing.Point(60, 314);
            this.lblTabCostTip2.Name = "lblTabCostTip2";
            this.lblTabCostTip2.Size = new System.Drawing.Size(238, 48);
            this.lblTabCostTip2.TabIndex = 220;
            this.lblTabCostTip2.Text = "Active items will be returned unless otherwise selected";
            this.c1ThemeController1.SetTheme(this.lblTabCostTip2, "(default)");
            // 
            // pnlTabCost
            // 
            this.pnlTabCost.Controls.Add(this.txtTabCostEnd);
            this.pnlTabCost.Controls.Add(this.txtTabCostStart);
            this.pnlTabCost.Controls.Add(this.lblTabCost3);
            this.pnlTabCost.Controls.Add(this.lblTabCost2);
            this.pnlTabCost.Controls.Add(this.lblTabCost1);
            this.pnlTabCost.Location = new System.Drawing.Point(24, 12);
            this.pnlTabCost.Name = "pnlTabCost";
            this.pnlTabCost.Size = new System.Drawing.Size(335, 159);
            this.pnlTabCost.TabIndex = 218;
            this.c1ThemeController1.SetTheme(this.pnlTabCost, "(default)");
            // 
            // lblTabCost3
            // 
            this.lblTabCost3.AutoSize = true;
            this.lblTabCost3.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTabCost3.Location = new System.Drawing.Point(133, 34);
            this.lblTabCost3.Name = "lblTabCost3";
            this.lblTabCost3.Size = new System.Drawing.Size(25, 20);
            this.lblTabCost3.TabIndex = 209;
            this.lblTabCost3.Text = "To";
            this.lblTabCost3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.c1ThemeController1.SetTheme(this.lblTabCost3, "(default)");
            // 
            // txtTabCostEnd
            // 
            this.txtTabCostEnd.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTabCostEnd.Location = new System.Drawing.Point(162, 30);
            this.txtTabCostEnd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTabCostEnd.MaxLength = 75;
            this.txtTabCostEnd.Name = "txtTabCostEnd";
            this.txtTabCostEnd.Size = new System.Drawing.Size(110, 27);
            this.txtTabCostEnd.TabIndex = 208;
            this.txtTabCostEnd.Text = "$0.00";
            this.txtTabCostEnd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.c1ThemeController1.SetTheme(this.txtTabCostEnd, "(default)");
            // 
            // txtTabCostStart
            // 
            this.txtTabCostStart.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTabCostStart.Location = new System.Drawing.Point(19, 30);
            this.txtTabCostStart.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTabCostStart.MaxLength = 75;
            this.txtTabCostStart.Name = "txtTabCostStart";
            this.txtTabCostStart.Size = new System.Drawing.Size(110, 27);
            this.txtTabCostStart.TabIndex = 207;
            this.txtTabCostStart.Text = "$0.00";
            this.txtTabCostStart.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.c1ThemeController1.SetTheme(this.txtTabCostStart, "(default)");
            // 
            // lblTabCost2
            // 
            this.lblTabCost2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTabCost2.Location = new System.Drawing.Point(162, 4);
            this.lblTabCost2.Name = "lblTabCost2";
            this.lblTabCost2.Size = new System.Drawing.Size(68, 20);
            this.lblTabCost2.TabIndex = 205;
            this.lblTabCost2.Text = "Ending :";
            this.lblTabCost2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.lblTabCost2, "(default)");
            // 
            // lblTabCost1
            // 
            this.lblTabCost1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTabCost1.Location = new System.Drawing.Point(24, 4);
            this.lblTabCost1.Name = "lblTabCost1";
            this.lblTabCost1.Size = new System.Drawing.Size(72, 20);
            this.lblTabCost1.TabIndex = 204;
            this.lblTabCost1.Text = "Starting :";
            this.lblTabCost1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.lblTabCost1, "(default)");
            // 
            // tabDateRange
            // 
            this.tabDateRange.Controls.Add(this.pnlRptTabDate);
            this.tabDateRange.Location = new System.Drawing.Point(4, 4);
            this.tabDateRange.Name = "tabDateRange";
            this.tabDateRange.Padding = new System.Windows.Forms.Padding(3);
            this.tabDateRange.Size = new System.Drawing.Size(892, 380);
            this.tabDateRange.TabIndex = 0;
            this.tabDateRange.Text = "Date Range";
            this.c1ThemeController1.SetTheme(this.tabDateRange, "(default)");
            // 
            // pnlRptTabDate
            // 
            this.pnlRptTabDate.Controls.Add(this.label8);
            this.pnlRptTabDate.Controls.Add(this.checkBox1);
            this.pnlRptTabDate.Controls.Add(this.grpTabDateSort);
            this.pnlRptTabDate.Controls.Add(this.grpTabDateDisplay);
            this.pnlRptTabDate.Controls.Add(this.pnlTabDate);
            this.pnlRptTabDate.Controls.Add(this.lblTabDateTip1);
            this.pnlRptTabDate.Controls.Add(this.lblTabDateTip2);
            this.pnlRptTabDate.Location = new System.Drawing.Point(4, 4);
            this.pnlRptTabDate.Name = "pnlRptTabDate";
            this.pnlRptTabDate.Size = new System.Drawing.Size(800, 368);
            this.pnlRptTabDate.TabIndex = 23;
            this.c1ThemeController1.SetTheme(this.pnlRptTabDate, "(default)");
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(367, 307);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(420, 42);
            this.label8.TabIndex = 227;
            this.label8.Text = "Note:  The Export End-of-year report was written for Northfield Institute, and is the cost report written to a text file.";
            this.c1ThemeController1.SetTheme(this.label8, "(default)");
            this.label8.Visible = false;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox1.Location = new System.Drawing.Point(371, 284);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(255, 25);
            this.checkBox1.TabIndex = 226;
            this.checkBox1.TabStop = false;
            this.checkBox1.Text = "TODO: Export End-of-year report";
            this.c1ThemeController1.SetTheme(this.checkBox1, "(default)");
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.Visible = false;
            // 
            // grpTabDateSort
            // 
            this.grpTabDateSort.Controls.Add(this.chkTabDateSortByDate);
            this.grpTabDateSort.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpTabDateSort.Location = new System.Drawing.Point(420, 188);
            this.grpTabDateSort.Name = "grpTabDateSort";
            this.grpTabDateSort.Size = new System.Drawing.Size(306, 100);
            this.grpTabDateSort.TabIndex = 225;
            this.grpTabDateSort.TabStop = false;
            this.grpTabDateSort.Text = " Sort options ";
            this.c1ThemeController1.SetTheme(this.grpTabDateSort, "(default)");
            // 
            // chkTabDateSortByDate
            // 
            this.chkTabDateSortByDate.AutoSize = true;
            this.chkTabDateSortByDate.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTabDateSortByDate.Location = new System.Drawing.Point(25, 28);
            this.chkTabDateSortByDate.Name = "chkTabDateSortByDate";
            this.chkTabDateSortByDate.Size = new System.Drawing.Size(173, 25);
            this.chkTabDateSortByDate.TabIndex = 215;
            this.chkTabDateSortByDate.TabStop = false;
            this.chkTabDateSortByDate.Text = "Sort by selected date";
            this.c1ThemeController1.SetTheme(this.chkTabDateSortByDate, "(default)");
            this.chkTabDateSortByDate.UseVisualStyleBackColor = true;
            // 
            // grpTabDateDisplay
            // 
            this.grpTabDateDisplay.Controls.Add(this.rdoTabDateColClassification);
            this.grpTabDateDisplay.Controls.Add(this.rdoTabDateColDeleted);
            this.grpTabDateDisplay.Controls.Add(this.rdoTabDateColReceived);
            this.grpTabDateDisplay.Controls.Add(this.rdoTabDateColPurchased);
            this.grpTabDateDisplay.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpTabDateDisplay.Location = new System.Drawing.Point(420, 3);
            this.grpTabDateDisplay.Name = "grpTabDateDisplay";
            this.grpTabDateDisplay.Size = new System.Drawing.Size(306, 178);
            this.grpTabDateDisplay.TabIndex = 224;
            this.grpTabDateDisplay.TabStop = false;
            this.grpTabDateDisplay.Text = " Display column";
            this.c1ThemeController1.SetTheme(this.grpTabDateDisplay, "(default)");
            // 
            // rdoTabDateColClassification
            // 
            this.rdoTabDateColClassification.AutoSize = true;
            this.rdoTabDateColClassification.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoTabDateColClassification.Location = new System.Drawing.Point(25, 130);
            this.rdoTabDateColClassification.Name = "rdoTabDateColClassification";
            this.rdoTabDateColClassification.Size = new System.Drawing.Size(114, 24);
            this.rdoTabDateColClassification.TabIndex = 218;
            this.rdoTabDateColClassification.Text = "Classification";
            this.c1ThemeController1.SetTheme(this.rdoTabDateColClassification, "(default)");
            this.rdoTabDateColClassification.UseVisualStyleBackColor = true;
            // 
            // rdoTabDateColDeleted
            // 
            this.rdoTabDateColDeleted.AutoSize = true;
            this.rdoTabDateColDeleted.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoTabDateColDeleted.Location = new System.Drawing.Point(25, 98);
            this.rdoTabDateColDeleted.Name = "rdoTabDateColDeleted";
            this.rdoTabDateColDeleted.Size = new System.Drawing.Size(114, 24);
            this.rdoTabDateColDeleted.TabIndex = 217;
            this.rdoTabDateColDeleted.Text = "Deleted date";
            this.c1ThemeController1.SetTheme(this.rdoTabDateColDeleted, "(default)");
            this.rdoTabDateColDeleted.UseVisualStyleBackColor = true;
            // 
            // rdoTabDateColReceived
            // 
            this.rdoTabDateColReceived.AutoSize = true;
            this.rdoTabDateColReceived.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoTabDateColReceived.Location = new System.Drawing.Point(25, 68);
            this.rdoTabDateColReceived.Name = "rdoTabDateColReceived";
            this.rdoTabDateColReceived.Size = new System.Drawing.Size(121, 24);
            this.rdoTabDateColReceived.TabIndex = 216;
            this.rdoTabDateColReceived.Text = "Received date";
            this.c1ThemeController1.SetTheme(this.rdoTabDateColReceived, "(default)");
            this.rdoTabDateColReceived.UseVisualStyleBackColor = true;
            // 
            // rdoTabDateColPurchased
            // 
            this.rdoTabDateColPurchased.AutoSize = true;
            this.rdoTabDateColPurchased.Checked = true;
            this.rdoTabDateColPurchased.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoTabDateColPurchased.Location = new System.Drawing.Point(25, 38);
            this.rdoTabDateColPurchased.Name = "rdoTabDateColPurchased";
            this.rdoTabDateColPurchased.Size = new System.Drawing.Size(128, 24);
            this.rdoTabDateColPurchased.TabIndex = 215;
            this.rdoTabDateColPurchased.TabStop = true;
            this.rdoTabDateColPurchased.Text = "Purchased date";
            this.c1ThemeController1.SetTheme(this.rdoTabDateColPurchased, "(default)");
            this.rdoTabDateColPurchased.UseVisualStyleBackColor = true;
            // 
            // pnlTabDate
            // 
            this.pnlTabDate.Controls.Add(this.lblTabDate2);
            this.pnlTabDate.Controls.Add(this.rdoTabDatePurchased);
            this.pnlTabDate.Controls.Add(this.lblTabDate1);
            this.pnlTabDate.Controls.Add(this.dtpTabDateStart);
            this.pnlTabDate.Controls.Add(this.rdoTabDateDeleted);
            this.pnlTabDate.Controls.Add(this.dtpTabDateEnd);
            this.pnlTabDate.Controls.Add(this.rdoTabDateReceived);
            this.pnlTabDate.Location = new System.Drawing.Point(24, 12);
            this.pnlTabDate.Name = "pnlTabDate";
            this.pnlTabDate.Size = new System.Drawing.Size(330, 160);
            this.pnlTabDate.TabIndex = 217;
            this.c1ThemeController1.SetTheme(this.pnlTabDate, "(default)");
            // 
            // lblTabDate2
            // 
            this.lblTabDate2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTabDate2.Location = new System.Drawing.Point(15, 96);
            this.lblTabDate2.Name = "lblTabDate2";
            this.lblTabDate2.Size = new System.Drawing.Size(68, 20);
            this.lblTabDate2.TabIndex = 205;
            this.lblTabDate2.Text = "Ending :";
            this.lblTabDate2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.c1ThemeController1.SetTheme(this.lblTabDate2, "(default)");
            // 
            // rdoTabDatePurchased
            // 
            this.rdoTabDatePurchased.AutoSize = true;
            this.rdoTabDatePurchased.Checked = true;
            this.rdoTabDatePurchased.Location = new System.Drawing.Point(14, 4);
            this.rdoTabDatePurchased.Name = "rdoTabDatePurchased";
            this.rdoTabDatePurchased.Size = new System.Drawing.Size(100, 25);
            this.rdoTabDatePurchased.TabIndex = 201;
            this.rdoTabDatePurchased.TabStop = true;
            this.rdoTabDatePurchased.Text = "Purchased";
            this.c1ThemeController1.SetTheme(this.rdoTabDatePurchased, "(default)");
            this.rdoTabDatePurchased.UseVisualStyleBackColor = true;
            // 
            // lblTabDate1
            // 
            this.lblTabDate1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTabDate1.Location = new System.Drawing.Point(11, 56);
            this.lblTabDate1.Name = "lblTabDate1";
            this.lblTabDate1.Size = new System.Drawing.Size(72, 20);
            this.lblTabDate1.TabIndex = 204;
            this.lblTabDate1.Text = "Starting :";
            this.lblTabDate1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.c1ThemeController1.SetTheme(this.lblTabDate1, "(default)");
            // 
            // dtpTabDateStart
            // 
            this.dtpTabDateStart.CustomFormat = " MM/dd/yyyy";
            this.dtpTabDateStart.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpTabDateStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTabDateStart.Location = new System.Drawing.Point(89, 54);
            this.dtpTabDateStart.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
            this.dtpTabDateStart.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpTabDateStart.Name = "dtpTabDateStart";
            this.dtpTabDateStart.Size = new System.Drawing.Size(139, 27);
            this.dtpTabDateStart.TabIndex = 194;
            // 
            // rdoTabDateDeleted
            // 
            this.rdoTabDateDeleted.AutoSize = true;
            this.rdoTabDateDeleted.Location = new System.Drawing.Point(222, 4);
            this.rdoTabDateDeleted.Name = "rdoTabDateDeleted";
            this.rdoTabDateDeleted.Size = new System.Drawing.Size(81, 25);
            this.rdoTabDateDeleted.TabIndex = 203;
            this.rdoTabDateDeleted.Text = "Deleted";
            this.c1ThemeController1.SetTheme(this.rdoTabDateDeleted, "(default)");
            this.rdoTabDateDeleted.UseVisualStyleBackColor = true;
            // 
            // dtpTabDateEnd
            // 
            this.dtpTabDateEnd.CustomFormat = " MM/dd/yyyy";
            this.dtpTabDateEnd.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpTabDateEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTabDateEnd.Location = new System.Drawing.Point(89, 94);
            this.dtpTabDateEnd.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
            this.dtpTabDateEnd.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpTabDateEnd.Name = "dtpTabDateEnd";
            this.dtpTabDateEnd.Size = new System.Drawing.Size(139, 27);
            this.dtpTabDateEnd.TabIndex = 195;
            // 
            // rdoTabDateReceived
            // 
            this.rdoTabDateReceived.AutoSize = true;
            this.rdoTabDateReceived.Location = new System.Drawing.Point(122, 4);
            this.rdoTabDateReceived.Name = "rdoTabDateReceived";
            this.rdoTabDateReceived.Size = new System.Drawing.Size(90, 25);
            this.rdoTabDateReceived.TabIndex = 202;
            this.rdoTabDateReceived.Text = "Received";
            this.c1ThemeController1.SetTheme(this.rdoTabDateReceived, "(default)");
            this.rdoTabDateReceived.UseVisualStyleBackColor = true;
            // 
            // lblTabDateTip1
            // 
            this.lblTabDateTip1.AutoSize = true;
            this.lblTabDateTip1.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTabDateTip1.Location = new System.Drawing.Point(20, 314);
            this.lblTabDateTip1.Name = "lblTabDateTip1";
            this.lblTabDateTip1.Size = new System.Drawing.Size(37, 21);
            this.lblTabDateTip1.TabIndex = 73;
            this.lblTabDateTip1.Text = "Tip:";
            this.c1ThemeController1.SetTheme(this.lblTabDateTip1, "(default)");
            // 
            // lblTabDateTip2
            // 
            this.lblTabDateTip2.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTabDateTip2.Location = new System.Drawing.Point(60, 314);
            this.lblTabDateTip2.Name = "lblTabDateTip2";
            this.lblTabDateTip2.Size = new System.Drawing.Size(238, 48);
            this.lblTabDateTip2.TabIndex = 74;
            this.lblTabDateTip2.Text = "Active items will be returned unless otherwise selected";
            this.c1ThemeController1.SetTheme(this.lblTabDateTip2, "(default)");
            // 
            // pnlRptTabOcas
            // 
            this.pnlRptTabOcas.Controls.Add(this.lblTabOCASTip3);
            this.pnlRptTabOcas.Controls.Add(this.lblTabOCASTip1);
            this.pnlRptTabOcas.Controls.Add(this.lblTabOCASTip2);
            this.pnlRptTabOcas.Controls.Add(this.rdoTabOCASFuncSummary);
            this.pnlRptTabOcas.Controls.Add(this.grpTabOCASDate);
            this.pnlRptTabOcas.Controls.Add(this.grpTabOCASCost);
            this.pnlRptTabOcas.Location = new System.Drawing.Point(4, 4);
            this.pnlRptTabOcas.Name = "pnlRptTabOcas";
            this.pnlRptTabOcas.Size = new System.Drawing.Size(800, 368);
            this.pnlRptTabOcas.TabIndex = 4;
            this.c1ThemeController1.SetTheme(this.pnlRptTabOcas, "(default)");
            // 
            // lblTabOCASTip3
            // 
            this.lblTabOCASTip3.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTabOCASTip3.Location = new System.Drawing.Point(60, 276);
            this.lblTabOCASTip3.Name = "lblTabOCASTip3";
            this.lblTabOCASTip3.Size = new System.Drawing.Size(379, 42);
            this.lblTabOCASTip3.TabIndex = 237;
            this.lblTabOCASTip3.Text = "Items without a classification code will appear under function 0000";
            this.c1ThemeController1.SetTheme(this.lblTabOCASTip3, "(default)");
            // 
            // lblTabOCASTip1
            // 
            this.lblTabOCASTip1.AutoSize = true;
            this.lblTabOCASTip1.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTabOCASTip1.Location = new System.Drawing.Point(20, 244);
            this.lblTabOCASTip1.Name = "lblTabOCASTip1";
            this.lblTabOCASTip1.Size = new System.Drawing.Size(37, 21);
            this.lblTabOCASTip1.TabIndex = 236;
            this.lblTabOCASTip1.Text = "Tip:";
            this.c1ThemeController1.SetTheme(this.lblTabOCASTip1, "(default)");
            // 
            // lblTabOCASTip2
            // 
            this.lblTabOCASTip2.AutoSize = true;
            this.lblTabOCASTip2.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTabOCASTip2.Location = new System.Drawing.Point(60, 246);
            this.lblTabOCASTip2.Name = "lblTabOCASTip2";
            this.lblTabOCASTip2.Size = new System.Drawing.Size(377, 20);
            this.lblTabOCASTip2.TabIndex = 235;
            this.lblTabOCASTip2.Text = "Active items will be returned unless otherwise selected";
            this.c1ThemeController1.SetTheme(this.lblTabOCASTip2, "(default)");
            // 
            // rdoTabOCASFuncSummary
            // 
            this.rdoTabOCASFuncSummary.AutoSize = true;
            this.rdoTabOCASFuncSummary.Checked = true;
            this.rdoTabOCASFuncSummary.Location = new System.Drawing.Point(36, 16);
            this.rdoTabOCASFuncSummary.Name = "rdoTabOCASFuncSummary";
            this.rdoTabOCASFuncSummary.Size = new System.Drawing.Size(192, 25);
            this.rdoTabOCASFuncSummary.TabIndex = 202;
            this.rdoTabOCASFuncSummary.TabStop = true;
            this.rdoTabOCASFuncSummary.Text = "Run Function Summary";
            this.c1ThemeController1.SetTheme(this.rdoTabOCASFuncSummary, "(default)");
            this.rdoTabOCASFuncSummary.UseVisualStyleBackColor = true;
            // 
            // grpTabOCASDate
            // 
            this.grpTabOCASDate.Controls.Add(this.dtpTabOCASDateEnd);
            this.grpTabOCASDate.Controls.Add(this.dtpTabOCASDateStart);
            this.grpTabOCASDate.Controls.Add(this.rdoTabOCASDeletedDate);
            this.grpTabOCASDate.Controls.Add(this.rdoTabOCASReceivedDate);
            this.grpTabOCASDate.Controls.Add(this.rdoTabOCASPurchasedDate);
            this.grpTabOCASDate.Controls.Add(this.lblTabOCAS12);
            this.grpTabOCASDate.Controls.Add(this.lblTabOCAS11);
            this.grpTabOCASDate.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpTabOCASDate.Location = new System.Drawing.Point(70, 68);
            this.grpTabOCASDate.Name = "grpTabOCASDate";
            this.grpTabOCASDate.Size = new System.Drawing.Size(311, 142);
            this.grpTabOCASDate.TabIndex = 4;
            this.grpTabOCASDate.TabStop = false;
            this.grpTabOCASDate.Text = "Set required date range ";
            this.c1ThemeController1.SetTheme(this.grpTabOCASDate, "(default)");
            // 
            // rdoTabOCASDeletedDate
            // 
            this.rdoTabOCASDeletedDate.AutoSize = true;
            this.rdoTabOCASDeletedDate.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoTabOCASDeletedDate.Location = new System.Drawing.Point(176, 105);
            this.rdoTabOCASDeletedDate.Name = "rdoTabOCASDeletedDate";
            this.rdoTabOCASDeletedDate.Size = new System.Drawing.Size(114, 24);
            this.rdoTabOCASDeletedDate.TabIndex = 218;
            this.rdoTabOCASDeletedDate.Text = "Deleted date";
            this.c1ThemeController1.SetTheme(this.rdoTabOCASDeletedDate, "(default)");
            this.rdoTabOCASDeletedDate.UseVisualStyleBackColor = true;
            this.rdoTabOCASDeletedDate.Visible = false;
            // 
            // rdoTabOCASReceivedDate
            // 
            this.rdoTabOCASReceivedDate.AutoSize = true;
            this.rdoTabOCASReceivedDate.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoTabOCASReceivedDate.Location = new System.Drawing.Point(176, 75);
            this.rdoTabOCASReceivedDate.Name = "rdoTabOCASReceivedDate";
            this.rdoTabOCASReceivedDate.Size = new System.Drawing.Size(121, 24);
            this.rdoTabOCASReceivedDate.TabIndex = 217;
            this.rdoTabOCASReceivedDate.Text = "Received date";
            this.c1ThemeController1.SetTheme(this.rdoTabOCASReceivedDate, "(default)");
            this.rdoTabOCASReceivedDate.UseVisualStyleBackColor = true;
            // 
            // rdoTabOCASPurchasedDate
            // 
            this.rdoTabOCASPurchasedDate.AutoSize = true;
            this.rdoTabOCASPurchasedDate.Checked = true;
            this.rdoTabOCASPurchasedDate.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoTabOCASPurchasedDate.Location = new System.Drawing.Point(177, 45);
            this.rdoTabOCASPurchasedDate.Name = "rdoTabOCASPurchasedDate";
            this.rdoTabOCASPurchasedDate.Size = new System.Drawing.Size(128, 24);
            this.rdoTabOCASPurchasedDate.TabIndex = 216;
            this.rdoTabOCASPurchasedDate.TabStop = true;
            this.rdoTabOCASPurchasedDate.Text = "Purchased date";
            this.c1ThemeController1.SetTheme(this.rdoTabOCASPurchasedDate, "(default)");
            this.rdoTabOCASPurchasedDate.UseVisualStyleBackColor = true;
            // 
            // lblTabOCAS12
            // 
            this.lblTabOCAS12.AutoSize = true;
            this.lblTabOCAS12.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTabOCAS12.Location = new System.Drawing.Point(19, 78);
            this.lblTabOCAS12.Name = "lblTabOCAS12";
            this.lblTabOCAS12.Size = new System.Drawing.Size(62, 20);
            this.lblTabOCAS12.TabIndex = 205;
            this.lblTabOCAS12.Text = "Ending :";
            this.lblTabOCAS12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.lblTabOCAS12, "(default)");
            // 
            // lblTabOCAS11
            // 
            this.lblTabOCAS11.AutoSize = true;
            this.lblTabOCAS11.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTabOCAS11.Location = new System.Drawing.Point(19, 25);
            this.lblTabOCAS11.Name = "lblTabOCAS11";
            this.lblTabOCAS11.Size = new System.Drawing.Size(68, 20);
            this.lblTabOCAS11.TabIndex = 204;
            this.lblTabOCAS11.Text = "Starting :";
            this.lblTabOCAS11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.lblTabOCAS11, "(default)");
            // 
            // dtpTabOCASDateEnd
            // 
            this.dtpTabOCASDateEnd.CustomFormat = " MM/dd/yyyy";
            this.dtpTabOCASDateEnd.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpTabOCASDateEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTabOCASDateEnd.Location = new System.Drawing.Point(19, 101);
            this.dtpTabOCASDateEnd.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
            this.dtpTabOCASDateEnd.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpTabOCASDateEnd.Name = "dtpTabOCASDateEnd";
            this.dtpTabOCASDateEnd.Size = new System.Drawing.Size(122, 27);
            this.dtpTabOCASDateEnd.TabIndex = 195;
            // 
            // dtpTabOCASDateStart
            // 
            this.dtpTabOCASDateStart.CustomFormat = " MM/dd/yyyy";
            this.dtpTabOCASDateStart.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpTabOCASDateStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTabOCASDateStart.Location = new System.Drawing.Point(19, 47);
            this.dtpTabOCASDateStart.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
            this.dtpTabOCASDateStart.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpTabOCASDateStart.Name = "dtpTabOCASDateStart";
            this.dtpTabOCASDateStart.Size = new System.Drawing.Size(124, 27);
            this.dtpTabOCASDateStart.TabIndex = 194;
            // 
            // grpTabOCASCost
            // 
            this.grpTabOCASCost.Controls.Add(this.txtTabOCASCostEnd);
            this.grpTabOCASCost.Controls.Add(this.txtTabOCASCostStart);
            this.grpTabOCASCost.Controls.Add(this.lblTabOCAS22);
            this.grpTabOCASCost.Controls.Add(this.lblTabOCAS21);
            this.grpTabOCASCost.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpTabOCASCost.Location = new System.Drawing.Point(408, 68);
            this.grpTabOCASCost.Name = "grpTabOCASCost";
            this.grpTabOCASCost.Size = new System.Drawing.Size(226, 142);
            this.grpTabOCASCost.TabIndex = 3;
            this.grpTabOCASCost.TabStop = false;
            this.grpTabOCASCost.Text = "Set required cost range ";
            this.c1ThemeController1.SetTheme(this.grpTabOCASCost, "(default)");
            // 
            // txtTabOCASCostEnd
            // 
            this.txtTabOCASCostEnd.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTabOCASCostEnd.Location = new System.Drawing.Point(87, 86);
            this.txtTabOCASCostEnd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTabOCASCostEnd.MaxLength = 75;
            this.txtTabOCASCostEnd.Name = "txtTabOCASCostEnd";
            this.txtTabOCASCostEnd.Size = new System.Drawing.Size(110, 27);
            this.txtTabOCASCostEnd.TabIndex = 207;
            this.txtTabOCASCostEnd.Text = "$0.00";
            this.txtTabOCASCostEnd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.c1ThemeController1.SetTheme(this.txtTabOCASCostEnd, "(default)");
            // 
            // txtTabOCASCostStart
            // 
            this.txtTabOCASCostStart.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTabOCASCostStart.Location = new System.Drawing.Point(87, 37);
            this.txtTabOCASCostStart.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTabOCASCostStart.MaxLength = 75;
            this.txtTabOCASCostStart.Name = "txtTabOCASCostStart";
            this.txtTabOCASCostStart.Size = new System.Drawing.Size(110, 27);
            this.txtTabOCASCostStart.TabIndex = 206;
            this.txtTabOCASCostStart.Text = "$0.00";
            this.txtTabOCASCostStart.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.c1ThemeController1.SetTheme(this.txtTabOCASCostStart, "(default)");
            this.toolTip1.SetToolTip(this.txtTabOCASCostStart, " Default starting cost is the GASB Threshold ");
            // 
            // lblTabOCAS22
            // 
            this.lblTabOCAS22.AutoSize = true;
            this.lblTabOCAS22.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTabOCAS22.Location = new System.Drawing.Point(16, 86);
            this.lblTabOCAS22.Name = "lblTabOCAS22";
            this.lblTabOCAS22.Size = new System.Drawing.Size(62, 20);
            this.lblTabOCAS22.TabIndex = 205;
            this.lblTabOCAS22.Text = "Ending :";
            this.lblTabOCAS22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.lblTabOCAS22, "(default)");
            // 
            // lblTabOCAS21
            // 
            this.lblTabOCAS21.AutoSize = true;
            this.lblTabOCAS21.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTabOCAS21.Location = new System.Drawing.Point(12, 37);
            this.lblTabOCAS21.Name = "lblTabOCAS21";
            this.lblTabOCAS21.Size = new System.Drawing.Size(68, 20);
            this.lblTabOCAS21.TabIndex = 204;
            this.lblTabOCAS21.Text = "Starting :";
            this.lblTabOCAS21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.lblTabOCAS21, "(default)");
            this.toolTip1.SetToolTip(this.lblTabOCAS21, " Default starting cost is the GASB Threshold ");
            // 
            // tabOCAS
            // 
            this.tabOCAS.Controls.Add(this.pnlRptTabOcas);
            this.tabOCAS.Location = new System.Drawing.Point(4, 4);
            this.tabOCAS.Name = "tabOCAS";
            this.tabOCAS.Size = new System.Drawing.Size(892, 380);
            this.tabOCAS.TabIndex = 12;
            this.tabOCAS.Text = "OCAS";
            this.c1ThemeController1.SetTheme(this.tabOCAS, "(default)");
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(12, 567);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(188, 34);
            this.btnExit.TabIndex = 6;
            this.btnExit.Text = "Exit";
            this.c1ThemeController1.SetTheme(this.btnExit, "(default)");
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // tabNoAccess
            // 
            this.tabNoAccess.Controls.Add(this.pnlRptTabNoAccess);
            this.tabNoAccess.Location = new System.Drawing.Point(4, 4);
            this.tabNoAccess.Name = "tabNoAccess";
            this.tabNoAccess.Size = new System.Drawing.Size(892, 380);
            this.tabNoAccess.TabIndex = 13;
            this.tabNoAccess.Text = "NoAccess";
            this.c1ThemeController1.SetTheme(this.tabNoAccess, "(default)");
            // 
            // pnlRptTabNoAccess
            // 
            this.pnlRptTabNoAccess.Controls.Add(this.lblTabNoAccessMethod);
            this.pnlRptTabNoAccess.Controls.Add(this.lblTabNoAccessMessage);
            this.pnlRptTabNoAccess.Controls.Add(this.lblTabNoAccessStack);
            this.pnlRptTabNoAccess.Controls.Add(this.lblTabNoAccess1);
            this.pnlRptTabNoAccess.Location = new System.Drawing.Point(4, 4);
            this.pnlRptTabNoAccess.Name = "pnlRptTabNoAccess";
            this.pnlRptTabNoAccess.Size = new System.Drawing.Size(800, 368);
            this.pnlRptTabNoAccess.TabIndex = 5;
            this.c1ThemeController1.SetTheme(this.pnlRptTabNoAccess, "(default)");
            // 
            // lblTabNoAccessMethod
            // 
            this.lblTabNoAccessMethod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTabNoAccessMethod.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTabNoAccessMethod.Location = new System.Drawing.Point(26, 92);
            this.lblTabNoAccessMethod.Name = "lblTabNoAccessMethod";
            this.lblTabNoAccessMethod.Size = new System.Drawing.Size(658, 24);
            this.lblTabNoAccessMethod.TabIndex = 240;
            this.lblTabNoAccessMethod.Text = "Exception here";
            this.c1ThemeController1.SetTheme(this.lblTabNoAccessMethod, "(default)");
            // 
            // lblTabNoAccessMessage
            // 
            this.lblTabNoAccessMessage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTabNoAccessMessage.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTabNoAccessMessage.Location = new System.Drawing.Point(26, 131);
            this.lblTabNoAccessMessage.Name = "lblTabNoAccessMessage";
            this.lblTabNoAccessMessage.Size = new System.Drawing.Size(658, 52);
            this.lblTabNoAccessMessage.TabIndex = 239;
            this.lblTabNoAccessMessage.Text = "Exception here";
            this.c1ThemeController1.SetTheme(this.lblTabNoAccessMessage, "(default)");
            // 
            // lblTabNoAccessStack
            // 
            this.lblTabNoAccessStack.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTabNoAccessStack.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTabNoAccessStack.Location = new System.Drawing.Point(26, 198);
            this.lblTabNoAccessStack.Name = "lblTabNoAccessStack";
            this.lblTabNoAccessStack.Size = new System.Drawing.Size(659, 151);
            this.lblTabNoAccessStack.TabIndex = 238;
            this.lblTabNoAccessStack.Text = "Exception here";
            this.c1ThemeController1.SetTheme(this.lblTabNoAccessStack, "(default)");
            // 
            // lblTabNoAccess1
            // 
            this.lblTabNoAccess1.AutoSize = true;
            this.lblTabNoAccess1.Font = new System.Drawing.Font("Segoe UI Semibold", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTabNoAccess1.Location = new System.Drawing.Point(26, 46);
            this.lblTabNoAccess1.Name = "lblTabNoAccess1";
            this.lblTabNoAccess1.Size = new System.Drawing.Size(293, 30);
            this.lblTabNoAccess1.TabIndex = 237;
            this.lblTabNoAccess1.Text = "Inventory Reports is disabled";
            this.c1ThemeController1.SetTheme(this.lblTabNoAccess1, "(default)");
            // 
            // chkRptDataExport
            // 
            this.chkRptDataExport.AutoSize = true;
            this.chkRptDataExport.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkRptDataExport.Location = new System.Drawing.Point(22, 439);
            this.chkRptDataExport.Name = "chkRptDataExport";
            this.chkRptDataExport.Size = new System.Drawing.Size(140, 25);
            this.chkRptDataExport.TabIndex = 218;
            this.chkRptDataExport.TabStop = false;
            this.chkRptDataExport.Text = "Export data file";
            this.c1ThemeController1.SetTheme(this.chkRptDataExport, "(default)");
            this.chkRptDataExport.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.button1.Location = new System.Drawing.Point(1180, 50);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(158, 34);
            this.button1.TabIndex = 0;
            this.button1.Text = "Test";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // tablessControl
            // 
            this.tablessControl.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.tablessControl.Controls.Add(this.tabDateRange);
            this.tablessControl.Controls.Add(this.tabCostRange);
            this.tablessControl.Controls.Add(this.tabDescription);
            this.tablessControl.Controls.Add(this.tabLocation);
            this.tablessControl.Controls.Add(this.tabEncumbrance);
            this.tablessControl.Controls.Add(this.tabPidPgm);
            this.tablessControl.Controls.Add(this.tabEquipment);
            this.tablessControl.Controls.Add(this.tabBarcode);
            this.tablessControl.Controls.Add(this.tabDepreciation);
            this.tablessControl.Controls.Add(this.tabOCAS);
            this.tablessControl.Controls.Add(this.tabNoAccess);
            this.tablessControl.Location = new System.Drawing.Point(250, 46);
            this.tablessControl.Name = "tablessControl";
            this.tablessControl.SelectedIndex = 0;
            this.tablessControl.Size = new System.Drawing.Size(900, 414);
            this.tablessControl.TabIndex = 0;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1702, 661);
            this.Controls.Add(this.chkRptDataExport);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.lblReportName);
            this.Controls.Add(this.tablessControl);
            this.Controls.Add(this.lbReports);
            this.Controls.Add(this.chkRptStatusRange);
            this.Controls.Add(this.chkRptDateRange);
            this.Controls.Add(this.chkRptCostRange);
            this.Controls.Add(this.btnPreview);
            this.Controls.Add(this.Strip1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.grpAddDateRange);
            this.Controls.Add(this.grpStatusRange);
            this.Controls.Add(this.grpAddCostRange);
            this.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " Trends Inventory Reports";
            this.c1ThemeController1.SetTheme(this, "(default)");
            this.Load += new System.EventHandler(this.MainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.c1ThemeController1)).EndInit();
            this.Strip1.ResumeLayout(false);
            this.Strip1.PerformLayout();
            this.grpAddDateRange.ResumeLayout(false);
            this.grpAddDateRange.PerformLayout();
            this.grpAddCostRange.ResumeLayout(false);
            this.grpAddCostRange.PerformLayout();
            this.grpStatusRange.ResumeLayout(false);
            this.grpStatusRange.PerformLayout();
            this.tabDepreciation.ResumeLayout(false);
            this.pnlRptTabDeprec.ResumeLayout(false);
            this.pnlRptTabDeprec.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tabBarcode.ResumeLayout(false);
            this.pnlRptTabBar.ResumeLayout(false);
            this.pnlRptTabBar.PerformLayout();
            this.pnlTabBar.ResumeLayout(false);
            this.pnlTabBar.PerformLayout();
            this.grpTabBarOptions.ResumeLayout(false);
            this.grpTabBarOptions.PerformLayout();
            this.tabEquipment.ResumeLayout(false);
            this.pnlRptTabEquip.ResumeLayout(false);
            this.pnlRptTabEquip.PerformLayout();
            this.pnlTabEquip.ResumeLayout(false);
            this.pnlTabEquip.PerformLayout();
            this.tabPidPgm.ResumeLayout(false);
            this.pnlRptTabPid.ResumeLayout(false);
            this.pnlRptTabPid.PerformLayout();
            this.pnlTabPid.ResumeLayout(false);
            this.pnlTabPid.PerformLayout();
            this.tabEncumbrance.ResumeLayout(false);
            this.pnlRptTabEncum.ResumeLayout(false);
            this.pnlRptTabEncum.PerformLayout();
            this.grpTabEncumSort.ResumeLayout(false);
            this.grpTabEncumSort.PerformLayout();
            this.grpTabEncumNumber.ResumeLayout(false);
            this.grpTabEncumNumber.PerformLayout();
            this.grpTabEncumDisplay.ResumeLayout(false);
            this.grpTabEncumDisplay.PerformLayout();
            this.pnlTabEncum.ResumeLayout(false);
            this.pnlTabEncum.PerformLayout();
            this.tabLocation.ResumeLayout(false);
            this.pnlRptTabLocation.ResumeLayout(false);
            this.pnlRptTabLocation.PerformLayout();
            this.tabDescription.ResumeLayout(false);
            this.pnlRptTabDescr.ResumeLayout(false);
            this.pnlRptTabDescr.PerformLayout();
            this.grpTabDescrSearch.ResumeLayout(false);
            this.grpTabDescrSearch.PerformLayout();
            this.pnlTabDescr.ResumeLayout(false);
            this.pnlTabDescr.PerformLayout();
            this.tabCostRange.ResumeLayout(false);
            this.pnlRptTabCost.ResumeLayout(false);
            this.pnlRptTabCost.PerformLayout();
            this.grpTabCostSort.ResumeLayout(false);
            this.grpTabCostSort.PerformLayout();
            this.grpTabCostDisplay.ResumeLayout(false);
            this.grpTabCostDisplay.PerformLayout();
            this.pnlTabCost.ResumeLayout(false);
            this.pnlTabCost.PerformLayout();
            this.tabDateRange.ResumeLayout(false);
            this.pnlRptTabDate.ResumeLayout(false);
            this.pnlRptTabDate.PerformLayout();
            this.grpTabDateSort.ResumeLayout(false);
            this.grpTabDateSort.PerformLayout();
            this.grpTabDateDisplay.ResumeLayout(false);
            this.grpTabDateDisplay.PerformLayout();
            this.pnlTabDate.ResumeLayout(false);
            this.pnlTabDate.PerformLayout();
            this.pnlRptTabOcas.ResumeLayout(false);
            this.pnlRptTabOcas.PerformLayout();
            this.grpTabOCASDate.ResumeLayout(false);
            this.grpTabOCASDate.PerformLayout();
            this.grpTabOCASCost.ResumeLayout(false);
            this.grpTabOCASCost.PerformLayout();
            this.tabOCAS.ResumeLayout(false);
            this.tabNoAccess.ResumeLayout(false);
            this.pnlRptTabNoAccess.ResumeLayout(false);
            this.pnlRptTabNoAccess.PerformLayout();
            this.tablessControl.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
