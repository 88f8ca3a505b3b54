using System;
using System.ComponentModel;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1Command;

namespace TrendsInventory.Forms
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Designer-generated layout; control names must match the event handlers wired below.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.c1ThemeController1 = new C1.Win.C1Themes.C1ThemeController();
            this.Strip1 = new System.Windows.Forms.StatusStrip();
            this.Strip2Label1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.Strip2Label2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelRem5 = new System.Windows.Forms.Label();
            this.labelRem4 = new System.Windows.Forms.Label();
            this.labelRem3 = new System.Windows.Forms.Label();
            this.labelRem2 = new System.Windows.Forms.Label();
            this.labelRem1 = new System.Windows.Forms.Label();
            this.c1TabInventory = new C1.Win.C1Command.C1DockingTab();
            this.tabMain = new C1.Win.C1Command.C1DockingTabPage();
            this.btnTab1Options = new System.Windows.Forms.Button();
            this.GridInventory = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.btnTab1Depreciate = new System.Windows.Forms.Button();
            this.btnTab1Search = new System.Windows.Forms.Button();
            this.btnTab1Barcode = new System.Windows.Forms.Button();
            this.cboTab1Status = new System.Windows.Forms.ComboBox();
            this.cboTab1Column = new System.Windows.Forms.ComboBox();
            this.cboTab1Site = new System.Windows.Forms.ComboBox();
            this.btnTab1PrintGrid = new System.Windows.Forms.Button();
            this.btnTab1Exit = new System.Windows.Forms.Button();
            this.btnTab1Transfer = new System.Windows.Forms.Button();
            this.btnTab1Remove = new System.Windows.Forms.Button();
            this.c1GridInventorySearchPanel = new C1.Win.C1FlexGrid.C1FlexGridSearchPanel();
            this.lblTab1ViewSite = new System.Windows.Forms.Label();
            this.lblTab1ViewCol = new System.Windows.Forms.Label();
            this.lblTab1ByStatus = new System.Windows.Forms.Label();
            this.tabEdit = new C1.Win.C1Command.C1DockingTabPage();
            this.lblTab2ShowAccount = new System.Windows.Forms.Label();
            this.dtpTab2Deleted = new System.Windows.Forms.DateTimePicker();
            this.dtpTab2Received = new System.Windows.Forms.DateTimePicker();
            this.dtpTab2Purchased = new System.Windows.Forms.DateTimePicker();
            this.btnTab2ShowAccount = new System.Windows.Forms.Button();
            this.txtTab2Vendor = new System.Windows.Forms.TextBox();
            this.txtTab2Account = new System.Windows.Forms.TextBox();
            this.btnTab2GetInventory = new System.Windows.Forms.Button();
            this.pnlTab2Maintenance = new System.Windows.Forms.Panel();
            this.btnTab2MaintVendorBack = new System.Windows.Forms.Button();
            this.txtTab2MaintVendor = new System.Windows.Forms.TextBox();
            this.dtpTab2MaintEnd = new System.Windows.Forms.DateTimePicker();
            this.dtpTab2MaintStart = new System.Windows.Forms.DateTimePicker();
            this.btnTab2MaintVendor = new System.Windows.Forms.Button();
            this.chkTab2Maint = new System.Windows.Forms.CheckBox();
            this.cboTab2MaintVendor = new System.Windows.Forms.ComboBox();
            this.lblTab2MaintStart = new System.Windows.Forms.Label();
            this.lblTab2MaintEnd = new System.Windows.Forms.Label();
            this.lblTab2MaintVendor = new System.Windows.Forms.Label();
            this.pnlTab2Software = new System.Windows.Forms.Panel();
            this.txtTab2SoftSP = new System.Windows.Forms.TextBox();
            this.lblTab2SoftAddress = new System.Windows.Forms.Label();
            this.lblTab2SoftVer = new System.Windows.Forms.Label();
            this.lblTab2SoftIp = new System.Windows.Forms.Label();
            this.lblTab2SoftKey = new System.Windows.Forms.Label();
            this.txtTab2SoftKey = new System.Windows.Forms.TextBox();
            this.txtTab2SoftIp = new System.Windows.Forms.TextBox();
            this.txtTab2SoftAddress = new System.Windows.Forms.TextBox();
            this.txtTab2SoftVer = new System.Windows.Forms.TextBox();
            this.lblAstrisk1 = new System.Windows.Forms.Label();
            this.txtTab2Number = new System.Windows.Forms.TextBox();
            this.lblTab2Number = new System.Windows.Forms.Label();
            this.lblTab2Id = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblTab2CtrlAdd = new System.Windows.Forms.Label();
            this.lblTab2CtrlExit = new System.Windows.Forms.Label();
            this.lblTab2CtrlDepreciate = new System.Windows.Forms.Label();
            this.lblTab2CtrlSave = new System.Windows.Forms.Label();
            this.lblTab2CtrlCopy = new System.Windows.Forms.Label();
            this.lblTab2CtrlPrint = new System.Windows.Forms.Label();
            this.btnTab2Add = new System.Windows.Forms.Button();
            this.btnTab2Cancel = new System.Windows.Forms.Button();
            this.btnTab2Depreciate = new System.Windows.Forms.Button();
            this.btnTab2Exit = new System.Windows.Forms.Button();
            this.btnTab2Print = new System.Windows.Forms.Button();
            this.btnTab2Save = new System.Windows.Forms.Button();
            this.btnTab2Copy = new System.Windows.Forms.Button();
            this.linkTab2Software = new System.Windows.Forms.LinkLabel();
            this.linkTab2Maint = new System.Windows.Forms.LinkLabel();
            this.lblTab2Deleted = new System.Windows.Forms.Label();
            this.lblTab2Rcvd = new System.Windows.Forms.Label();
            this.lblTab2Purchased = new System.Windows.Forms.Label();
            this.txtTab2Pieces = new System.Windows.Forms.TextBox();
            this.txtTab2Cost = new System.Windows.Forms.TextBox();
            this.txtTab2Check = new System.Windows.Forms.TextBox();
            this.cboTab2Room = new System.Windows.Forms.ComboBox();
            this.cboTab2Owner = new System.Windows.Forms.ComboBox();
            this.cboTab2Bldg = new System.Windows.Forms.ComboBox();
            this.cboTab2Equip = new System.Windows.Forms.ComboBox();
            this.cboTab2Site = new System.Windows.Forms.ComboBox();
            this.cboTab2Pid = new System.Windows.Forms.ComboBox();
            this.txtTab2Description = new System.Windows.Forms.TextBox();
            this.txtTab2PO = new System.Windows.Forms.TextBox();
            this.txtTab2Serial = new System.Windows.Forms.TextBox();
            this.txtTab2Make = new System.Windows.Forms.TextBox();
            this.txtTab2Comments = new System.Windows.Forms.TextBox();
            this.txtTab2Model = new System.Windows.Forms.TextBox();
            this.txtTab2Mfgr = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cboTab2Asset = new System.Windows.Forms.ComboBox();
            this.txtTab2LastUser = new System.Windows.Forms.TextBox();
            this.cboTab2Status = new System.Windows.Forms.ComboBox();
            this.lblTab2Asset = new System.Windows.Forms.Label();
            this.lblTab2Descr = new System.Windows.Forms.Label();
            this.lblTab2Mfgr = new System.Windows.Forms.Label();
            this.lblTab2Make = new System.Windows.Forms.Label();
            this.lblTab2Model = new System.Windows.Forms.Label();
            this.lblTab2Serial = new System.Windows.Forms.Label();
            this.lblTab2Pid = new System.Windows.Forms.Label();
            this.lblTab2Site = new System.Windows.Forms.Label();
            this.lblTab2Equip = new System.Windows.Forms.Label();
            this.lblTab2Bldg = new System.Windows.Forms.Label();
            this.lblTab2Owner = new System.Windows.Forms.Label();
            this.lblTab2Room = new System.Windows.Forms.Label();
            this.lblTab2Pieces = new System.Windows.Forms.Label();
            this.lblTab2Cost = new System.Windows.Forms.Label();
            this.lblTab2PO = new System.Windows.Forms.Label();
            this.lblTab2Check = new System.Windows.Forms.Label();
            this.lblTab2Vendor = new System.Windows.Forms.Label();
            this.lblTab2Account = new System.Windows.Forms.Label();
            this.lblTab2Comments = new System.Windows.Forms.Label();
            this.lblTab2Status = new System.Windows.Forms.Label();
            this.lblTab2LastUser = new System.Windows.Forms.Label();
            this.tabTables = new C1.Win.C1Command.C1DockingTabPage();
            this.grpTab3Owner = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtTab3OwnerCode = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtTab3OwnerDescr = new System.Windows.Forms.TextBox();
            this.grpTab3BldgRoom = new System.Windows.Forms.GroupBox();
            this.lblTab3BldgCode = new System.Windows.Forms.Label();
            this.txtTab3BldgCode = new System.Windows.Forms.TextBox();
            this.lblTab3BldgDescr = new System.Windows.Forms.Label();
            this.txtTab3BldgDescr = new System.Windows.Forms.TextBox();
            this.grpTab3Equip = new System.Windows.Forms.GroupBox();
            this.lblTab3EquipCode = new System.Windows.Forms.Label();
            this.txtTab3EquipCode = new System.Windows.Forms.TextBox();
            this.lblTab3EquipDescr = new System.Windows.Forms.Label();
            this.txtTab3EquipDescr = new System.Windows.Forms.TextBox();
            this.grpTab3Assets = new System.Windows.Forms.GroupBox();
            this.lblTab3AssetYrs = new System.Windows.Forms.Label();
            this.chkTab3AssetFixed = new System.Windows.Forms.CheckBox();
            this.txtTab3AssetYrs = new System.Windows.Forms.TextBox();
            this.lblTab3AssetType = new System.Windows.Forms.Label();
            this.txtTab3AssetType = new System.Windows.Forms.TextBox();
            this.grpTab3Pids = new System.Windows.Forms.GroupBox();
            this.txtTab3PidFullDescr = new System.Windows.Forms.TextBox();
            this.txtTab3PgmDescr = new System.Windows.Forms.TextBox();
            this.txtTab3PgmCode = new System.Windows.Forms.TextBox();
            this.txtTab3PidCode = new System.Windows.Forms.TextBox();
            this.txtTab3PidName = new System.Windows.Forms.TextBox();
            this.lblTab3PidFullDescr = new System.Windows.Forms.Label();
            this.lblTab3PgmName = new System.Windows.Forms.Label();
            this.lblTab3PgmCode = new System.Windows.Forms.Label();
            this.lblTab3PidCode = new System.Windows.Forms.Label();
            this.lblTab3PidDescr = new System.Windows.Forms.Label();
            this.grpTab3Sites = new System.Windows.Forms.GroupBox();
            this.lblTab3SiteCode = new System.Windows.Forms.Label();
            this.txtTab3SiteCode = new System.Windows.Forms.TextBox();
            this.lblTab3SiteDescr = new System.Windows.Forms.Label();
            this.txtTab3SiteDescr = new System.Windows.Forms.TextBox();
            this.GridAssets = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.GridEquipment = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.GridOwnership = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.GridRooms = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.GridBuildings = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.rdoTab3Rooms = new System.Windows.Forms.RadioButton();
            this.rdoTab3Bldgs = new System.Windows.Forms.RadioButton();
            this.rdoTab3Sites = new System.Windows.Forms.RadioButton();
            this.rdoTab3Ownership = new System.Windows.Forms.RadioButton();
            this.rdoTab3Pids = new System.Windows.Forms.RadioButton();
            this.rdoTab3Equipment = new System.Windows.Forms.RadioButton();
            this.rdoTab3Assets = new System.Windows.Forms.RadioButton();
            this.GridPids = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.GridSites = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.btnTab3Exit = new System.Windows.Forms.Button();
            this.btnTab3Print = new System.Windows.Forms.Button();
            this.btnTab3Remove = new System.Windows.Forms.Button();
            this.btnTab3Edit = new System.Windows.Forms.Button();
            this.btnTab3Add = new System.Windows.Forms.Button();
            this.tabSettings = new C1.Win.C1Command.C1DockingTabPage();
            this.btnTab4Exit = new System.Windows.Forms.Button();
            this.btnTab4Update = new System.Windows.Forms.Button();
            this.btnTab4Apply = new System.Windows.Forms.Button();
            this.grpTab4Activate = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblTab4Activate1 = new System.Windows.Forms.Label();
            this.rdoTab4ActivateChecks = new System.Windows.Forms.RadioButton();
            this.rdoTab4ActivatePO = new System.Windows.Forms.RadioButton();
            this.rdoTab4ActivateNone = new System.Windows.Forms.RadioButton();
            this.grpTab4Assets = new System.Windows.Forms.GroupBox();
            this.lblTab4Assets2 = new System.Windows.Forms.Label();
            this.txtTab4AssetsAmount = new C1.Win.C1Input.C1TextBox();
            this.lblTab4Assets1 = new System.Windows.Forms.Label();
            this.grpTab4Prompt = new System.Windows.Forms.GroupBox();
            this.lblTab4Prompt2 = new System.Windows.Forms.Label();
            this.lblTab4Prompt1 = new System.Windows.Forms.Label();
            this.chkTab4PromptAutoAdd = new System.Windows.Forms.CheckBox();
            this.chkTab4PromptObjectRange = new System.Windows.Forms.CheckBox();
            this.txtTab4PromptObjBegin = new System.Windows.Forms.TextBox();
            this.txtTab4PromptMinimum = new C1.Win.C1Input.C1TextBox();
            this.txtTab4PromptObjEnd = new System.Windows.Forms.TextBox();
            this.chkTab4PromptMinimum = new System.Windows.Forms.CheckBox();
            this.grpTab4Options = new System.Windows.Forms.GroupBox();
            this.chkTab4OptEnabled = new System.Windows.Forms.CheckBox();
            this.chkTab4OptAllowReq = new System.Windows.Forms.CheckBox();
            this.chkTab4OptAllowPid = new System.Windows.Forms.CheckBox();
            this.BtnFocus = new System.Windows.Forms.Button();
            this.ctxPrintOptions = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.CtxPrintGrid = new System.Windows.Forms.ToolStripMenuItem();
            this.CtxPrintItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ctxAppOptions = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.CtxOptionExport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSpacer1 = new System.Windows.Forms.ToolStripSeparator();
            this.CtxOptionRenumber = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSpacer2 = new System.Windows.Forms.ToolStripSeparator();
            this.CtxOptionPurge = new System.Windows.Forms.ToolStripMenuItem();
            this.button1 = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.c1ThemeController1)).BeginInit();
            this.Strip1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1TabInventory)).BeginInit();
            this.c1TabInventory.SuspendLayout();
            this.tabMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridInventory)).BeginInit();
            this.tabEdit.SuspendLayout();
            this.pnlTab2Maintenance.SuspendLayout();
            this.pnlTab2Software.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabTables.SuspendLayout();
            this.grpTab3Owner.SuspendLayout();
            this.grpTab3BldgRoom.SuspendLayout();
            this.grpTab3Equip.SuspendLayout();
            this.grpTab3Assets.SuspendLayout();
            this.grpTab3Pids.SuspendLayout();
            this.grpTab3Sites.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridAssets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridEquipment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridOwnership)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridRooms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridBuildings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridPids)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridSites)).BeginInit();
            this.tabSettings.SuspendLayout();
            this.grpTab4Activate.SuspendLayout();
            this.grpTab4Assets.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTab4AssetsAmount)).BeginInit();
            this.grpTab4Prompt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTab4PromptMinimum)).BeginInit();
            this.grpTab4Options.SuspendLayout();
            this.ctxPrintOptions.SuspendLayout();
            this.ctxAppOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // Strip1
            // 
            this.Strip1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.Strip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.Strip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Strip2Label1,
            this.Strip2Label2});
            this.Strip1.Location = new System.Drawing.Point(0, 607);
            this.Strip1.Name = "Strip1";
            this.Strip1.Size = new System.Drawing.Size(1278, 29);
            this.Strip1.SizingGrip = false;
            this.Strip1.TabIndex = 97;
            this.Strip1.Text = "statusStrip1";
            this.c1ThemeController1.SetTheme(this.Strip1, "(default)");
            // 
            // Strip2Label1
            // 
            this.Strip2Label1.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.Strip2Label1.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedInner;
            this.Strip2Label1.Name = "Strip2Label1";
            this.Strip2Label1.Size = new System.Drawing.Size(56, 24);
            this.Strip2Label1.Text = "Panel1";
            this.Strip2Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Strip2Label2
            // 
            this.Strip2Label2.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.Strip2Label2.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedInner;
            this.Strip2Label2.Name = "Strip2Label2";
            this.Strip2Label2.Size = new System.Drawing.Size(1207, 24);
            this.Strip2Label2.Spring = true;
            this.Strip2Label2.Text = "Panel2";
            this.Strip2Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labelRem5);
            this.panel1.Controls.Add(this.labelRem4);
            this.panel1.Controls.Add(this.labelRem3);
            this.panel1.Controls.Add(this.labelRem2);
            this.panel1.Controls.Add(this.labelRem1);
            this.panel1.Location = new System.Drawing.Point(688, 349);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(316, 211);
            this.panel1.TabIndex = 98;
            this.c1ThemeController1.SetTheme(this.panel1, "(default)");
            this.panel1.Visible = false;
            // 
            // labelRem5
            // 
            this.labelRem5.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.labelRem5.Location = new System.Drawing.Point(7, 160);
            this.labelRem5.Name = "labelRem5";
            this.labelRem5.Size = new System.Drawing.Size(296, 41);
            this.labelRem5.TabIndex = 106;
            this.labelRem5.Text = "Generate new items screen via quantity";
            this.labelRem5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.labelRem5, "(default)");
            // 
            // labelRem4
            // 
            this.labelRem4.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.labelRem4.Location = new System.Drawing.Point(7, 119);
            this.labelRem4.Name = "labelRem4";
            this.labelRem4.Size = new System.Drawing.Size(296, 41);
            this.labelRem4.TabIndex = 105;
            this.labelRem4.Text = "Table cleanup for schema issues";
            this.labelRem4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.labelRem4, "(default)");
            // 
            // labelRem3
            // 
            this.labelRem3.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.labelRem3.Location = new System.Drawing.Point(7, 78);
            this.labelRem3.Name = "labelRem3";
            this.labelRem3.Size = new System.Drawing.Size(296, 41);
            this.labelRem3.TabIndex = 104;
            this.labelRem3.Text = "Ensure default records are available";
            this.labelRem3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.labelRem3, "(default)");
            // 
            // labelRem2
            // 
            this.labelRem2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.labelRem2.Location = new System.Drawing.Point(7, 37);
            this.labelRem2.Name = "labelRem2";
            this.labelRem2.Size = new System.Drawing.Size(296, 41);
            this.labelRem2.TabIndex = 103;
            this.labelRem2.Text = "Permissions for read-only or full access";
            this.labelRem2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.labelRem2, "(default)");
            // 
            // labelRem1
            // 
            this.labelRem1.AutoSize = true;
            this.labelRem1.Font = new System.Drawing.Font("Verdana", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point);
            this.labelRem1.Location = new System.Drawing.Point(8, 8);
            this.labelRem1.Name = "labelRem1";
            this.labelRem1.Size = new System.Drawing.Size(249, 16);
            this.labelRem1.TabIndex = 102;
            this.labelRem1.Text = "** Remove prior to production **";
            this.labelRem1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.labelRem1, "(default)");
            // 
            // c1TabInventory
            // 
            this.c1TabInventory.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.c1TabInventory.Controls.Add(this.tabMain);
            this.c1TabInventory.Controls.Add(this.tabEdit);
            this.c1TabInventory.Controls.Add(this.tabTables);
            this.c1TabInventory.Controls.Add(this.tabSettings);
            this.c1TabInventory.Location = new System.Drawing.Point(0, 0);
            this.c1TabInventory.Name = "c1TabInventory";
            this.c1TabInventory.SelectedIndex = 4;
            this.c1TabInventory.SelectedTabBold = true;
            this.c1TabInventory.Size = new System.Drawing.Size(1020, 600);
            this.c1TabInventory.TabIndex = 0;
            this.c1ThemeController1.SetTheme(this.c1TabInventory, "(default)");
            this.c1TabInventory.VisualStyle = C1.Win.C1Command.VisualStyle.Office2010Blue;
            this.c1TabInventory.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2010Blue;
            this.c1TabInventory.TabClick += new System.EventHandler(this.c1TabInventory_TabClick);
            this.c1TabInventory.SelectedIndexChanged += new System.EventHandler(this.c1TabInventory_SelectedIndexChanged);
            // 
            // tabMain
            // 
            this.tabMain.BackColor = System.Drawing.SystemColors.Control;
            this.tabMain.Controls.Add(this.btnTab1Options);
            this.tabMain.Controls.Add(this.GridInventory);
            this.tabMain.Controls.Add(this.btnTab1Depreciate);
            this.tabMain.Controls.Add(this.btnTab1Search);
            this.tabMain.Controls.Add(this.btnTab1Barcode);
            this.tabMain.Controls.Add(this.cboTab1Status);
            this.tabMain.Controls.Add(this.cboTab1Column);
            this.tabMain.Controls.Add(this.cboTab1Site);
            this.tabMain.Controls.Add(this.btnTab1PrintGrid);
            this.tabMain.Controls.Add(this.btnTab1Exit);
            this.tabMain.Controls.Add(this.btnTab1Transfer);
            this.tabMain.Controls.Add(this.btnTab1Remove);
            this.tabMain.Controls.Add(this.c1GridInventorySearchPanel);
            this.tabMain.Controls.Add(this.lblTab1ViewSite);
            this.tabMain.Controls.Add(this.lblTab1ViewCol);
            this.tabMain.Controls.Add(this.lblTab1ByStatus);
            this.tabMain.Location = new System.Drawing.Point(1, 32);
            this.tabMain.Name = "tabMain";
            this.tabMain.Size = new System.Drawing.Size(1018, 567);
            this.tabMain.TabBackColor = System.Drawing.SystemColors.Control;
            this.tabMain.TabBackColorSelected = System.Drawing.SystemColors.Control;
            this.tabMain.TabForeColor = System.Drawing.SystemColors.ControlText;
            this.tabMain.TabIndex = 0;
            this.tabMain.Text = "Main";
            // 
            // btnTab1Options
            // 
            this.btnTab1Options.Image = ((System.Drawing.Image)(resources.GetObject("btnTab1Options.Image")));
            this.btnTab1Options.Location = new System.Drawing.Point(774, 36);
            this.btnTab1Options.Name = "btnTab1Options";
            this.btnTab1Options.Size = new System.Drawing.Size(42, 42);
            this.btnTab1Options.TabIndex = 9;
            this.btnTab1Options.TabStop = false;
            this.c1ThemeController1.SetTheme(this.btnTab1Options, "(default)");
            this.toolTip1.SetToolTip(this.btnTab1Options, " Options ");
            this.btnTab1Options.UseVisualStyleBackColor = true;
            this.btnTab1Options.Click += new System.EventHandler(this.btnTab1Options_Click);
            // 
            // GridInventory
            // 
            this.GridInventory.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.GridInventory.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.SingleColumn;
            this.GridInventory.ColumnInfo = resources.GetString("GridInventory.ColumnInfo");
            this.GridInventory.ExtendLastCol = true;
            this.GridInventory.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.GridInventory.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.GridInventory.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.GridInventory.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.GridInventory.Location = new System.Drawing.Point(12, 124);
            this.GridInventory.Margin = new System.Windows.Forms.Padding(4);
            this.GridInventory.Name = "GridInventory";
            this.GridInventory.Rows.Count = 1;
            this.GridInventory.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.GridInventory.ShowSortPosition = C1.Win.C1FlexGrid.ShowSortPositionEnum.None;
            this.GridInventory.Size = new System.Drawing.Size(990, 440);
            this.GridInventory.TabIndex = 11;
            this.c1ThemeController1.SetTheme(this.GridInventory, "(default)");
            this.GridInventory.Tree.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(43)))), ((int)(((byte)(43)))));
            this.GridInventory.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Standard;
            this.GridInventory.RowColChange += new System.EventHandler(this.GridInventory_RowColChange);
            this.GridInventory.BeforeEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.GridInventory_BeforeEdit);
            this.GridInventory.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.GridInventory_AfterEdit);
            this.GridInventory.LeaveEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.GridInventory_LeaveEdit);
            this.GridInventory.SearchApplied += new System.EventHandler<C1.Win.C1FlexGrid.SearchAppliedEventArgs>(this.GridInventory_SearchApplied);
            this.GridInventory.DoubleClick += new System.EventHandler(this.GridInventory_DoubleClick);
            this.GridInventory.MouseClick += new System.Windows.Forms.MouseEventHandler(this.GridInventory_MouseClick);
            // 
            // btnTab1Depreciate
            // 
            this.btnTab1Depreciate.Image = ((System.Drawing.Image)(resources.GetObject("btnTab1Depreciate.Image")));
            this.btnTab1Depreciate.Location = new System.Drawing.Point(606, 36);
            this.btnTab1Depreciate.Name = "btnTab1Depreciate";
            this.btnTab1Depreciate.Size = new System.Drawing.Size(42, 42);
            this.btnTab1Depreciate.TabIndex = 5;
            this.btnTab1Depreciate.TabStop = false;
            this.c1ThemeController1.SetTheme(this.btnTab1Depreciate, "(default)");
            this.toolTip1.SetToolTip(this.btnTab1Depreciate, " Depreciate ");
            this.btnTab1Depreciate.UseVisualStyleBackColor = true;
            this.btnTab1Depreciate.Click += new System.EventHandler(this.btnTab1Depreciate_Click);
            // 
            // btnTab1Search
            // 
            this.btnTab1Search.Image = ((System.Drawing.Image)(resources.GetObject("btnTab1Search.Image")));
            this.btnTab1Search.Location = new System.Drawing.Point(486, 36);
            this.btnTab1Search.Name = "btnTab1Search";
            this.btnTab1Search.Size = new System.Drawing.Size(42, 42);
            this.btnTab1Search.TabIndex = 3;
            this.btnTab1Search.TabStop = false;
            this.c1ThemeController1.SetTheme(this.btnTab1Search, "(default)");
            this.toolTip1.SetToolTip(this.btnTab1Search, " Advanced Search ");
            this.btnTab1Search.UseVisualStyleBackColor = true;
            this.btnTab1Search.Click += new System.EventHandler(this.btnTab1Search_Click);
            // 
            // btnTab1Barcode
            // 
            this.btnTab1Barcode.Image = ((System.Drawing.Image)(resources.GetObject("btnTab1Barcode.Image")));
            this.btnTab1Barcode.Location = new System.Drawing.Point(654, 36);
            this.btnTab1Barcode.Name = "btnTab1Barcode";
            this.btnTab1Barcode.Size = new System.Drawing.Size(42, 42);
            this.btnTab1Barcode.TabIndex = 7;
            this.btnTab1Barcode.TabStop = false;
            this.c1ThemeController1.SetTheme(this.btnTab1Barcode, "(default)");
            this.toolTip1.SetToolTip(this.btnTab1Barcode, " Barcode ");
            this.btnTab1Barcode.UseVisualStyleBackColor = true;
            this.btnTab1Barcode.Click += new System.EventHandler(this.btnTab1Barcode_Click);
            // 
            // cboTab1Status
            // 
            this.cboTab1Status.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTab1Status.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboTab1Status.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cboTab1Status.FormattingEnabled = true;
            this.cboTab1Status.Location = new System.Drawing.Point(310, 44);
            this.cboTab1Status.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboTab1Status.Name = "cboTab1Status";
            this.cboTab1Status.Size = new System.Drawing.Size(120, 28);
            this.cboTab1Status.TabIndex = 2;
            this.cboTab1Status.TabStop = false;
            this.c1ThemeController1.SetTheme(this.cboTab1Status, "(default)");
            this.cboTab1Status.SelectedIndexChanged += new System.EventHandler(this.cboTab1Status_SelectedIndexChanged);
            // 
            // cboTab1Column
            // 
            this.cboTab1Column.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTab1Column.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboTab1Column.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cboTab1Column.FormattingEnabled = true;
            this.cboTab1Column.Location = new System.Drawing.Point(160, 44);
            this.cboTab1Column.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboTab1Column.Name = "cboTab1Column";
            this.cboTab1Column.Size = new System.Drawing.Size(140, 28);
            this.cboTab1Column.TabIndex = 1;
            this.cboTab1Column.TabStop = false;
            this.c1ThemeController1.SetTheme(this.cboTab1Column, "(default)");
            this.cboTab1Column.SelectedIndexChanged += new System.EventHandler(this.cboTab1Column_SelectedIndexChanged);
            // 
            // cboTab1Site
            // 
            this.cboTab1Site.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTab1Site.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboTab1Site.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cboTab1Site.FormattingEnabled = true;
            this.cboTab1Site.Location = new System.Drawing.Point(12, 44);
            this.cboTab1Site.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboTab1Site.Name = "cboTab1Site";
            this.cboTab1Site.Size = new System.Drawing.Size(140, 28);
            this.cboTab1Site.TabIndex = 0;
            this.cboTab1Site.TabStop = false;
            this.c1ThemeController1.SetTheme(this.cboTab1Site, "(default)");
            this.cboTab1Site.SelectedIndexChanged += new System.EventHandler(this.cboTab1Site_SelectedIndexChanged);
            // 
            // btnTab1PrintGrid
            // 
            this.btnTab1PrintGrid.Image = ((System.Drawing.Image)(resources.GetObject("btnTab1PrintGrid.Image")));
            this.btnTab1PrintGrid.Location = new System.Drawing.Point(726, 36);
            this.btnTab1PrintGrid.Name = "btnTab1PrintGrid";
            this.btnTab1PrintGrid.Size = new System.Drawing.Size(42, 42);
            this.btnTab1PrintGrid.TabIndex = 6;
            this.btnTab1PrintGrid.TabStop = false;
            this.c1ThemeController1.SetTheme(this.btnTab1PrintGrid, "(default)");
            this.toolTip1.SetToolTip(this.btnTab1PrintGrid, " Print ");
            this.btnTab1PrintGrid.UseVisualStyleBackColor = true;
            this.btnTab1PrintGrid.Click += new System.EventHandler(this.btnTab1PrintGrid_Click);
            // 
            // btnTab1Exit
            // 
            this.btnTab1Exit.Image = ((System.Drawing.Image)(resources.GetObject("btnTab1Exit.Image")));
            this.btnTab1Exit.Location = new System.Drawing.Point(918, 36);
            this.btnTab1Exit.Name = "btnTab1Exit";
            this.btnTab1Exit.Size = new System.Drawing.Size(42, 42);
            this.btnTab1Exit.TabIndex = 10;
            this.c1ThemeController1.SetTheme(this.btnTab1Exit, "(default)");
            this.toolTip1.SetToolTip(this.btnTab1Exit, " Exit ");
            this.btnTab1Exit.UseVisualStyleBackColor = true;
            this.btnTab1Exit.Click += new System.EventHandler(this.btnTab1Exit_Click);
            // 
            // btnTab1Transfer
            // 
            this.btnTab1Transfer.Image = ((System.Drawing.Image)(resources.GetObject("btnTab1Transfer.Image")));
            this.btnTab1Transfer.Location = new System.Drawing.Point(558, 36);
            this.btnTab1Transfer.Name = "btnTab1Transfer";
            this.btnTab1Transfer.Size = new System.Drawing.Size(42, 42);
            this.btnTab1Transfer.TabIndex = 4;
            this.btnTab1Transfer.TabStop = false;
            this.c1ThemeController1.SetTheme(this.btnTab1Transfer, "(default)");
            this.toolTip1.SetToolTip(this.btnTab1Transfer, " Transfer ");
            this.btnTab1Transfer.UseVisualStyleBackColor = true;
            this.btnTab1Transfer.Click += new System.EventHandler(this.btnTab1Transfer_Click);
            // 
            // btnTab1Remove
            // 
            this.btnTab1Remove.Image = ((System.Drawing.Image)(resources.GetObject("btnTab1Remove.Image")));
            this.btnTab1Remove.Location = new System.Drawing.Point(846, 36);
            this.btnTab1Remove.Name = "btnTab1Remove";
            this.btnTab1Remove.Size = new System.Drawing.Size(42, 42);
            this.btnTab1Remove.TabIndex = 8;
            this.btnTab1Remove.TabStop = false;
            this.c1ThemeController1.SetTheme(this.btnTab1Remove, "(default)");
            this.toolTip1.SetToolTip(this.btnTab1Remove, " Delete item ");
            this.btnTab1Remove.UseVisualStyleBackColor = true;
            this.btnTab1Remove.Click += new System.EventHandler(this.btnTab1Remove_Click);
            // 
            // c1GridInventorySearchPanel
            // 
            this.c1GridInventorySearchPanel.Location = new System.Drawing.Point(14, 78);
            this.c1GridInventorySearchPanel.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.c1GridInventorySearchPanel.Name = "c1GridInventorySearchPanel";
            this.c1GridInventorySearchPanel.Size = new System.Drawing.Size(418, 42);
            this.c1GridInventorySearchPanel.TabIndex = 181;
            this.c1ThemeController1.SetTheme(this.c1GridInventorySearchPanel, "(default)");
            // 
            // lblTab1ViewSite
            // 
            this.lblTab1ViewSite.AutoSize = true;
            this.lblTab1ViewSite.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTab1ViewSite.Location = new System.Drawing.Point(11, 20);
            this.lblTab1ViewSite.Name = "lblTab1ViewSite";
            this.lblTab1ViewSite.Size = new System.Drawing.Size(71, 20);
            this.lblTab1ViewSite.TabIndex = 113;
            this.lblTab1ViewSite.Text = "View site:";
            this.lblTab1ViewSite.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.lblTab1ViewSite, "(default)");
            // 
            // lblTab1ViewCol
            // 
            this.lblTab1ViewCol.AutoSize = true;
            this.lblTab1ViewCol.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTab1ViewCol.Location = new System.Drawing.Point(155, 20);
            this.lblTab1ViewCol.Name = "lblTab1ViewCol";
            this.lblTab1ViewCol.Size = new System.Drawing.Size(97, 20);
            this.lblTab1ViewCol.TabIndex = 114;
            this.lblTab1ViewCol.Text = "View column:";
            this.lblTab1ViewCol.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.lblTab1ViewCol, "(default)");
            // 
            // lblTab1ByStatus
            // 
            this.lblTab1ByStatus.AutoSize = true;
            this.lblTab1ByStatus.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTab1ByStatus.Location = new System.Drawing.Point(306, 20);
            this.lblTab1ByStatus.Name = "lblTab1ByStatus";
            this.lblTab1ByStatus.Size = new System.Drawing.Size(70, 20);
            this.lblTab1ByStatus.TabIndex = 115;
            this.lblTab1ByStatus.Text = "By status:";
            this.lblTab1ByStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.lblTab1ByStatus, "(default)");
            // 
            // tabEdit
            // 
            this.tabEdit.BackColor = System.Drawing.SystemColors.Control;
            this.tabEdit.Controls.Add(this.lblTab2ShowAccount);
            this.tabEdit.Controls.Add(this.dtpTab2Deleted);
            this.tabEdit.Controls.Add(this.dtpTab2Received);
            this.tabEdit.Controls.Add(this.dtpTab2Purchased);
            this.tabEdit.Controls.Add(this.btnTab2ShowAccount);
            this.tabEdit.Controls.Add(this.txtTab2Vendor);
            this.tabEdit.Controls.Add(this.txtTab2Account);
            this.tabEdit.Controls.Add(this.btnTab2GetInventory);
            this.tabEdit.Controls.Add(this.pnlTab2Maintenance);
            this.tabEdit.Controls.Add(this.pnlTab2Software);
            this.tabEdit.Controls.Add(this.lblAstrisk1);
            this.tabEdit.Controls.Add(this.txtTab2Number);
            this.tabEdit.Controls.Add(this.lblTab2Number);
            this.tabEdit.Controls.Add(this.lblTab2Id);
            this.tabEdit.Controls.Add(this.groupBox1);
            this.tabEdit.Controls.Add(this.linkTab2Software);
            this.tabEdit.Controls.Add(this.linkTab2Maint);
            this.tabEdit.Controls.Add(this.lblTab2Deleted);
            this.tabEdit.Controls.Add(this.lblTab2Rcvd);
            this.tabEdit.Controls.Add(this.lblTab2Purchased);
            this.tabEdit.Controls.Add(this.txtTab2Pieces);
            this.tabEdit.Controls.Add(this.txtTab2Cost);
            this.tabEdit.Controls.Add(this.txtTab2Check);
            this.tabEdit.Controls.Add(this.cboTab2Room);
            this.tabEdit.Controls.Add(this.cboTab2Owner);
            this.tabEdit.Controls.Add(this.cboTab2Bldg);
            this.tabEdit.Controls.Add(this.cboTab2Equip);
            this.tabEdit.Controls.Add(this.cboTab2Site);
            this.tabEdit.Controls.Add(this.cboTab2Pid);
            this.tabEdit.Controls.Add(this.txtTab2Description);
            this.tabEdit.Controls.Add(this.txtTab2PO);
            this.tabEdit.Controls.Add(this.txtTab2Serial);
            this.tabEdit.Controls.Add(this.txtTab2Make);
            this.tabEdit.Controls.Add(this.txtTab2Comments);
            this.tabEdit.Controls.Add(this.txtTab2Model);
            this.tabEdit.Controls.Add(this.txtTab2Mfgr);
            this.tabEdit.Controls.Add(this.label1);
            this.tabEdit.Controls.Add(this.cboTab2Asset);
            this.tabEdit.Controls.Add(this.txtTab2LastUser);
            this.tabEdit.Controls.Add(this.cboTab2Status);
            this.tabEdit.Controls.Add(this.lblTab2Asset);
            this.tabEdit.Controls.Add(this.lblTab2Descr);
            this.tabEdit.Controls.Add(this.lblTab2Mfgr);
            this.tabEdit.Controls.Add(this.lblTab2Make);
            this.tabEdit.Controls.Add(this.lblTab2Model);
            this.tabEdit.Controls.Add(this.lblTab2Serial);
            this.tabEdit.Controls.Add(this.lblTab2Pid);
            this.tabEdit.Controls.Add(this.lblTab2Site);
            this.tabEdit.Controls.Add(this.lblTab2Equip);
            this.tabEdit.Controls.Add(this.lblTab2Bldg);
            this.tabEdit.Controls.Add(this.lblTab2Owner);
            this.tabEdit.Controls.Add(this.lblTab2Room);
            this.tabEdit.Controls.Add(this.lblTab2Pieces);
            this.tabEdit.Controls.Add(this.lblTab2Cost);
            this.tabEdit.Controls.Add(this.lblTab2PO);
            this.tabEdit.Controls.Add(this.lblTab2Check);
            this.tabEdit.Controls.Add(this.lblTab2Vendor);
            this.tabEdit.Controls.Add(this.lblTab2Account);
            this.tabEdit.Controls.Add(this.lblTab2Comments);
            this.tabEdit.Controls.Add(this.lblTab2Status);
            this.tabEdit.Controls.Add(this.lblTab2LastUser);
            this.tabEdit.Location = new System.Drawing.Point(1, 32);
            this.tabEdit.Name = "tabEdit";
            this.tabEdit.Size = new System.Drawing.Size(1018, 567);
            this.tabEdit.TabIndex = 1;
            this.tabEdit.Text = "Edit";
            // 
            // lblTab2ShowAccount
            // 
            this.lblTab2ShowAccount.AutoSize = true;
            this.lblTab2ShowAccount.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTab2ShowAccount.Location = new System.Drawing.Point(830, 136);
            this.lblTab2ShowAccount.Name = "lblTab2ShowAccount";
            this.lblTab2ShowAccount.Size = new System.Drawing.Size(212, 20);
            this.lblTab2ShowAccount.TabIndex = 193;
            this.lblTab2ShowAccount.Text = "Could populate account here ?";
            this.lblTab2ShowAccount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.lblTab2ShowAccount, "(default)");
            this.lblTab2ShowAccount.Visible = false;
            // 
            // dtpTab2Deleted
            // 
            this.dtpTab2Deleted.CustomFormat = " MM/dd/yyyy";
            this.dtpTab2Deleted.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.dtpTab2Deleted.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTab2Deleted.Location = new System.Drawing.Point(323, 100);
            this.dtpTab2Deleted.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
            this.dtpTab2Deleted.Name = "dtpTab2Deleted";
            this.dtpTab2Deleted.Size = new System.Drawing.Size(124, 27);
            this.dtpTab2Deleted.TabIndex = 192;
            // 
            // dtpTab2Received
            // 
            this.dtpTab2Received.CustomFormat = " MM/dd/yyyy";
            this.dtpTab2Received.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.dtpTab2Received.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTab2Received.Location = new System.Drawing.Point(180, 100);
            this.dtpTab2Received.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
            this.dtpTab2Received.Name = "dtpTab2Received";
            this.dtpTab2Received.Size = new System.Drawing.Size(124, 27);
            this.dtpTab2Received.TabIndex = 191;
            // 
            // dtpTab2Purchased
            // 
            this.dtpTab2Purchased.CustomFormat = " MM/dd/yyyy";
            this.dtpTab2Purchased.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.dtpTab2Purchased.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTab2Purchased.Location = new System.Drawing.Point(36, 100);
            this.dtpTab2Purchased.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
            this.dtpTab2Purchased.Name = "dtpTab2Purchased";
            this.dtpTab2Purchased.Size = new System.Drawing.Size(124, 27);
            this.dtpTab2Purchased.TabIndex = 190;
            // 
            // btnTab2ShowAccount
            // 
            this.btnTab2ShowAccount.Image = ((System.Drawing.Image)(resources.GetObject("btnTab2ShowAccount.Image")));
            this.btnTab2ShowAccount.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnTab2ShowAccount.Location = new System.Drawing.Point(860, 159);
            this.btnTab2ShowAccount.Name = "btnTab2ShowAccount";
            this.btnTab2ShowAccount.Size = new System.Drawing.Size(30, 30);
            this.btnTab2ShowAccount.TabIndex = 23;
            this.btnTab2ShowAccount.TabStop = false;
            this.c1ThemeController1.SetTheme(this.btnTab2ShowAccount, "(default)");
            this.toolTip1.SetToolTip(this.btnTab2ShowAccount, " Populate with first account ");
            this.btnTab2ShowAccount.UseVisualStyleBackColor = true;
            this.btnTab2ShowAccount.Visible = false;
            this.btnTab2ShowAccount.Click += new System.EventHandler(this.btnTab2ShowAccount_Click);
            // 
            // txtTab2Vendor
            // 
            this.txtTab2Vendor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTab2Vendor.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtTab2Vendor.Location = new System.Drawing.Point(538, 100);
            this.txtTab2Vendor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTab2Vendor.MaxLength = 75;
            this.txtTab2Vendor.Multiline = true;
            this.txtTab2Vendor.Name = "txtTab2Vendor";
            this.txtTab2Vendor.Size = new System.Drawing.Size(384, 28);
            this.txtTab2Vendor.TabIndex = 21;
            this.txtTab2Vendor.Text = "Vendor";
            this.c1ThemeController1.SetTheme(this.txtTab2Vendor, "(default)");
            this.txtTab2Vendor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ControlTab2Handle_KeyPress);
            // 
            // txtTab2Account
            // 
            this.txtTab2Account.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTab2Account.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtTab2Account.Location = new System.Drawing.Point(538, 160);
            this.txtTab2Account.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTab2Account.MaxLength = 75;
            this.txtTab2Account.Multiline = true;
            this.txtTab2Account.Name = "txtTab2Account";
            this.txtTab2Account.Size = new System.Drawing.Size(316, 28);
            this.txtTab2Account.TabIndex = 22;
            this.txtTab2Account.Text = "Account";
            this.c1ThemeController1.SetTheme(this.txtTab2Account, "(default)");
            this.txtTab2Account.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ControlTab2Handle_KeyPress);
            // 
            // btnTab2GetInventory
            // 
            this.btnTab2GetInventory.Enabled = false;
            this.btnTab2GetInventory.Image = ((System.Drawing.Image)(resources.GetObject("btnTab2GetInventory.Image")));
            this.btnTab2GetInventory.Location = new System.Drawing.Point(465, 9);
            this.btnTab2GetInventory.Name = "btnTab2GetInventory";
            this.btnTab2GetInventory.Size = new System.Drawing.Size(30, 30);
            this.btnTab2GetInventory.TabIndex = 181;
            this.btnTab2GetInventory.TabStop = false;
            this.c1ThemeController1.SetTheme(this.btnTab2GetInventory, "(default)");
            this.toolTip1.SetToolTip(this.btnTab2GetInventory, " Find ");
            this.btnTab2GetInventory.UseVisualStyleBackColor = true;
            this.btnTab2GetInventory.Visible = false;
            this.btnTab2GetInventory.Click += new System.EventHandler(this.btnTab2GetInventory_Click);
            // 
            // pnlTab2Maintenance
            // 
            this.pnlTab2Maintenance.Controls.Add(this.btnTab2MaintVendorBack);
            this.pnlTab2Maintenance.Controls.Add(this.txtTab2MaintVendor);
            this.pnlTab2Maintenance.Controls.Add(this.dtpTab2MaintEnd);
            this.pnlTab2Maintenance.Controls.Add(this.dtpTab2MaintStart);
            this.pnlTab2Maintenance.Controls.Add(this.btnTab2MaintVendor);
            this.pnlTab2Maintenance.Controls.Add(this.chkTab2Maint);
            this.pnlTab2Maintenance.Controls.Add(this.cboTab2MaintVendor);
            this.pnlTab2Maintenance.Controls.Add(this.lblTab2MaintStart);
            this.pnlTab2Maintenance.Controls.Add(this.lblTab2MaintEnd);
            this.pnlTab2Maintenance.Controls.Add(this.lblTab2MaintVendor);
            this.pnlTab2Maintenance.Location = new System.Drawing.Point(975, 196);
            this.pnlTab2Maintenance.Name = "pnlTab2Maintenance";
            this.pnlTab2Maintenance.Size = new System.Drawing.Size(400, 194);
            this.pnlTab2Maintenance.TabIndex = 101;
            this.c1ThemeController1.SetTheme(this.pnlTab2Maintenance, "(default)");
            this.pnlTab2Maintenance.Visible = false;
            // 
            // btnTab2MaintVendorBack
            // 
            this.btnTab2MaintVendorBack.Image = ((System.Drawing.Image)(resources.GetObject("btnTab2MaintVendorBack.Image")));
            this.btnTab2MaintVendorBack.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnTab2MaintVendorBack.Location = new System.Drawing.Point(361, 76);
            this.btnTab2MaintVendorBack.Name = "btnTab2MaintVendorBack";
            this.btnTab2MaintVendorBack.Size = new System.Drawing.Size(30, 30);
            this.btnTab2MaintVendorBack.TabIndex = 159;
            this.btnTab2MaintVendorBack.TabStop = false;
            this.c1ThemeController1.SetTheme(this.btnTab2MaintVendorBack, "(default)");
            this.toolTip1.SetToolTip(this.btnTab2MaintVendorBack, " Back  ");
            this.btnTab2MaintVendorBack.UseVisualStyleBackColor = true;
            this.btnTab2MaintVendorBack.Click += new System.EventHandler(this.btnTab2MaintVendorBack_Click);
            // 
            // txtTab2MaintVendor
            // 
            this.txtTab2MaintVendor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTab2MaintVendor.Enabled = false;
            this.txtTab2MaintVendor.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtTab2MaintVendor.Location = new System.Drawing.Point(36, 77);
            this.txtTab2MaintVendor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTab2MaintVendor.MaxLength = 75;
            this.txtTab2MaintVendor.Multiline = true;
            this.txtTab2MaintVendor.Name = "txtTab2MaintVendor";
            this.txtTab2MaintVendor.Size = new System.Drawing.Size(286, 28);
            this.txtTab2MaintVendor.TabIndex = 156;
            this.c1ThemeController1.SetTheme(this.txtTab2MaintVendor, "(default)");
            // 
            // dtpTab2MaintEnd
            // 
            this.dtpTab2MaintEnd.CustomFormat = " MM/dd/yyyy";
            this.dtpTab2MaintEnd.Enabled = false;
            this.dtpTab2MaintEnd.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.dtpTab2MaintEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTab2MaintEnd.Location = new System.Drawing.Point(87, 155);
            this.dtpTab2MaintEnd.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
            this.dtpTab2MaintEnd.Name = "dtpTab2MaintEnd";
            this.dtpTab2MaintEnd.Size = new System.Drawing.Size(124, 27);
            this.dtpTab2MaintEnd.TabIndex = 161;
            // 
            // dtpTab2MaintStart
            // 
            this.dtpTab2MaintStart.CustomFormat = " MM/dd/yyyy";
            this.dtpTab2MaintStart.Enabled = false;
            this.dtpTab2MaintStart.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.dtpTab2MaintStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTab2MaintStart.Location = new System.Drawing.Point(87, 113);
            this.dtpTab2MaintStart.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
            this.dtpTab2MaintStart.Name = "dtpTab2MaintStart";
            this.dtpTab2MaintStart.Size = new System.Drawing.Size(124, 27);
            this.dtpTab2MaintStart.TabIndex = 160;
            // 
            // btnTab2MaintVendor
            // 
            this.btnTab2MaintVendor.Enabled = false;
            this.btnTab2MaintVendor.Image = ((System.Drawing.Image)(resources.GetObject("btnTab2MaintVendor.Image")));
            this.btnTab2MaintVendor.Location = new System.Drawing.Point(328, 76);
            this.btnTab2MaintVendor.Name = "btnTab2MaintVendor";
            this.btnTab2MaintVendor.Size = new System.Drawing.Size(30, 30);
            this.btnTab2MaintVendor.TabIndex = 158;
            this.btnTab2MaintVendor.TabStop = false;
            this.c1ThemeController1.SetTheme(this.btnTab2MaintVendor, "(default)");
            this.toolTip1.SetToolTip(this.btnTab2MaintVendor, " Load vendors ");
            this.btnTab2MaintVendor.UseVisualStyleBackColor = true;
            this.btnTab2MaintVendor.Click += new System.EventHandler(this.btnTab2MaintVendor_Click);
            // 
            // chkTab2Maint
            // 
            this.chkTab2Maint.AutoSize = true;
            this.chkTab2Maint.Location = new System.Drawing.Point(12, 17);
            this.chkTab2Maint.Name = "chkTab2Maint";
            this.chkTab2Maint.Size = new System.Drawing.Size(189, 24);
            this.chkTab2Maint.TabIndex = 155;
            this.chkTab2Maint.TabStop = false;
            this.chkTab2Maint.Text = "Maintenance agreement";
            this.c1ThemeController1.SetTheme(this.chkTab2Maint, "(default)");
            this.chkTab2Maint.UseVisualStyleBackColor = true;
            this.chkTab2Maint.CheckedChanged += new System.EventHandler(this.chkTab2Maint_CheckedChanged);
            this.chkTab2Maint.Click += new System.EventHandler(this.chkTab2Maint_Click);
            // 
            // cboTab2MaintVendor
            // 
            this.cboTab2MaintVendor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTab2MaintVendor.Enabled = false;
            this.cboTab2MaintVendor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboTab2MaintVendor.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cboTab2MaintVendor.FormattingEnabled = true;
            this.cboTab2MaintVendor.Location = new System.Drawing.Point(36, 77);
            this.cboTab2MaintVendor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboTab2MaintVendor.Name = "cboTab2MaintVendor";
            this.cboTab2MaintVendor.Size = new System.Drawing.Size(286, 28);
            this.cboTab2MaintVendor.TabIndex = 157;
            this.cboTab2MaintVendor.TabStop = false;
            this.c1ThemeController1.SetTheme(this.cboTab2MaintVendor, "(default)");
            this.cboTab2MaintVendor.Visible = false;
            this.cboTab2MaintVendor.SelectedIndexChanged += new System.EventHandler(this.cboTab2MaintVendor_SelectedIndexChanged);
            // 
            // lblTab2MaintStart
            // 
            this.lblTab2MaintStart.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTab2MaintStart.Location = new System.Drawing.Point(16, 118);
            this.lblTab2MaintStart.Name = "lblTab2MaintStart";
            this.lblTab2MaintStart.Size = new System.Drawing.Size(65, 20);
            this.lblTab2MaintStart.TabIndex = 159;
            this.lblTab2MaintStart.Text = "Start:";
            this.lblTab2MaintStart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.c1ThemeController1.SetTheme(this.lblTab2MaintStart, "(default)");
            // 
            // lblTab2MaintEnd
            // 
            this.lblTab2MaintEnd.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTab2MaintEnd.Location = new System.Drawing.Point(20, 157);
            this.lblTab2MaintEnd.Name = "lblTab2MaintEnd";
            this.lblTab2MaintEnd.Size = new System.Drawing.Size(61, 20);
            this.lblTab2MaintEnd.TabIndex = 160;
            this.lblTab2MaintEnd.Text = "End:";
            this.lblTab2MaintEnd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.c1ThemeController1.SetTheme(this.lblTab2MaintEnd, "(default)");
            // 
            // lblTab2MaintVendor
            // 
            this.lblTab2MaintVendor.AutoSize = true;
            this.lblTab2MaintVendor.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTab2MaintVendor.Location = new System.Drawing.Point(32, 52);
            this.lblTab2MaintVendor.Name = "lblTab2MaintVendor";
            this.lblTab2MaintVendor.Size = new System.Drawing.Size(145, 20);
            this.lblTab2MaintVendor.TabIndex = 161;
            this.lblTab2MaintVendor.Text = "Maintenance Vendor";
            this.lblTab2MaintVendor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.lblTab2MaintVendor, "(default)");
            // 
            // pnlTab2Software
            // 
            this.pnlTab2Software.Controls.Add(this.txtTab2SoftSP);
            this.pnlTab2Software.Controls.Add(this.lblTab2SoftAddress);
            this.pnlTab2Software.Controls.Add(this.lblTab2SoftVer);
            this.pnlTab2Software.Controls.Add(this.lblTab2SoftIp);
            this.pnlTab2Software.Controls.Add(this.lblTab2SoftKey);
            this.pnlTab2Software.Controls.Add(this.txtTab2SoftKey);
            this.pnlTab2Software.Controls.Add(this.txtTab2SoftIp);
            this.pnlTab2Software.Controls.Add(this.txtTab2SoftAddress);
            this.pnlTab2Software.Controls.Add(this.txtTab2SoftVer);
            this.pnlTab2Software.Location = new System.Drawing.Point(950, 196);
            this.pnlTab2Software.Name = "pnlTab2Software";
            this.pnlTab2Software.Size = new System.Drawing.Size(400, 194);
            this.pnlTab2Software.TabIndex = 100;
            this.c1ThemeController1.SetTheme(this.pnlTab2Software, "(default)");
            this.pnlTab2Software.Visible = false;
            // 
            // txtTab2SoftSP
            // 
            this.txtTab2SoftSP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTab2SoftSP.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtTab2SoftSP.Location = new System.Drawing.Point(247, 109);
            this.txtTab2SoftSP.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTab2SoftSP.MaxLength = 20;
            this.txtTab2SoftSP.Multiline = true;
            this.txtTab2SoftSP.Name = "txtTab2SoftSP";
            this.txtTab2SoftSP.Size = new System.Drawing.Size(64, 26);
            this.txtTab2SoftSP.TabIndex = 147;
            this.txtTab2SoftSP.Text = "SP";
            this.c1ThemeController1.SetTheme(this.txtTab2SoftSP, "(default)");
            this.txtTab2SoftSP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ControlTab2Handle_KeyPress);
            // 
            // lblTab2SoftAddress
            // 
            this.lblTab2SoftAddress.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTab2SoftAddress.Location = new System.Drawing.Point(3, 152);
            this.lblTab2SoftAddress.Name = "lblTab2SoftAddress";
            this.lblTab2SoftAddress.Size = new System.Drawing.Size(91, 20);
            this.lblTab2SoftAddress.TabIndex = 151;
            this.lblTab2SoftAddress.Text = "Address:";
            this.lblTab2SoftAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.c1ThemeController1.SetTheme(this.lblTab2SoftAddress, "(default)");
            // 
            // lblTab2SoftVer
            // 
            this.lblTab2SoftVer.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTab2SoftVer.Location = new System.Drawing.Point(3, 109);
            this.lblTab2SoftVer.Name = "lblTab2SoftVer";
            this.lblTab2SoftVer.Size = new System.Drawing.Size(91, 20);
            this.lblTab2SoftVer.TabIndex = 150;
            this.lblTab2SoftVer.Text = "Version / SP:";
            this.lblTab2SoftVer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.c1ThemeController1.SetTheme(this.lblTab2SoftVer, "(default)");
            // 
            // lblTab2SoftIp
            // 
            this.lblTab2SoftIp.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTab2SoftIp.Location = new System.Drawing.Point(3, 66);
            this.lblTab2SoftIp.Name = "lblTab2SoftIp";
            this.lblTab2SoftIp.Size = new System.Drawing.Size(91, 20);
            this.lblTab2SoftIp.TabIndex = 149;
            this.lblTab2SoftIp.Text = "IP Address:";
            this.lblTab2SoftIp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.c1ThemeController1.SetTheme(this.lblTab2SoftIp, "(default)");
            // 
            // lblTab2SoftKey
            // 
            this.lblTab2SoftKey.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTab2SoftKey.Location = new System.Drawing.Point(3, 20);
            this.lblTab2SoftKey.Name = "lblTab2SoftKey";
            this.lblTab2SoftKey.Size = new System.Drawing.Size(91, 20);
            this.lblTab2SoftKey.TabIndex = 148;
            this.lblTab2SoftKey.Text = "License Key:";
            this.lblTab2SoftKey.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.c1ThemeController1.SetTheme(this.lblTab2SoftKey, "(default)");
            // 
            // txtTab2SoftKey
            // 
            this.txtTab2SoftKey.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTab2SoftKey.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtTab2SoftKey.Location = new System.Drawing.Point(100, 20);
            this.txtTab2SoftKey.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTab2SoftKey.MaxLength = 64;
            this.txtTab2SoftKey.Multiline = true;
            this.txtTab2SoftKey.Name = "txtTab2SoftKey";
            this.txtTab2SoftKey.Size = new System.Drawing.Size(211, 26);
            this.txtTab2SoftKey.TabIndex = 144;
            this.txtTab2SoftKey.Text = "Software Key";
            this.c1ThemeController1.SetTheme(this.txtTab2SoftKey, "(default)");
            this.txtTab2SoftKey.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ControlTab2Handle_KeyPress);
            // 
            // txtTab2SoftIp
            // 
            this.txtTab2SoftIp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTab2SoftIp.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtTab2SoftIp.Location = new System.Drawing.Point(100, 66);
            this.txtTab2SoftIp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTab2SoftIp.MaxLength = 20;
            this.txtTab2SoftIp.Multiline = true;
            this.txtTab2SoftIp.Name = "txtTab2SoftIp";
            this.txtTab2SoftIp.Size = new System.Drawing.Size(211, 26);
            this.txtTab2SoftIp.TabIndex = 145;
            this.txtTab2SoftIp.Text = "IP Address";
            this.c1ThemeController1.SetTheme(this.txtTab2SoftIp, "(default)");
            this.txtTab2SoftIp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ControlTab2Handle_KeyPress);
            // 
            // txtTab2SoftAddress
            // 
            this.txtTab2SoftAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTab2SoftAddress.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtTab2SoftAddress.Location = new System.Drawing.Point(100, 152);
            this.txtTab2SoftAddress.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTab2SoftAddress.MaxLength = 30;
            this.txtTab2SoftAddress.Multiline = true;
            this.txtTab2SoftAddress.Name = "txtTab2SoftAddress";
            this.txtTab2SoftAddress.Size = new System.Drawing.Size(211, 26);
            this.txtTab2SoftAddress.TabIndex = 148;
            this.txtTab2SoftAddress.Text = "Web Address";
            this.c1ThemeController1.SetTheme(this.txtTab2SoftAddress, "(default)");
            this.txtTab2SoftAddress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ControlTab2Handle_KeyPress);
            // 
            // txtTab2SoftVer
            // 
            this.txtTab2SoftVer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTab2SoftVer.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtTab2SoftVer.Location = new System.Drawing.Point(100, 109);
            this.txtTab2SoftVer.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTab2SoftVer.MaxLength = 20;
            this.txtTab2SoftVer.Multiline = true;
            this.txtTab2SoftVer.Name = "txtTab2SoftVer";
            this.txtTab2SoftVer.Size = new System.Drawing.Size(141, 26);
            this.txtTab2SoftVer.TabIndex = 146;
            this.txtTab2SoftVer.Text = "Version";
            this.c1ThemeController1.SetTheme(this.txtTab2SoftVer, "(default)");
            this.txtTab2SoftVer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ControlTab2Handle_KeyPress);
            // 
            // lblAstrisk1
            // 
            this.lblAstrisk1.CausesValidation = false;
            this.lblAstrisk1.Font = new System.Drawing.Font("Segoe UI Semibold", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblAstrisk1.ForeColor = System.Drawing.Color.Red;
            this.lblAstrisk1.Location = new System.Drawing.Point(248, 16);
            this.lblAstrisk1.Name = "lblAstrisk1";
            this.lblAstrisk1.Size = new System.Drawing.Size(22, 22);
            this.lblAstrisk1.TabIndex = 173;
            this.lblAstrisk1.Text = "*";
            this.lblAstrisk1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtTab2Number
            // 
            this.txtTab2Number.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTab2Number.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.txtTab2Number.Location = new System.Drawing.Point(36, 43);
            this.txtTab2Number.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTab2Number.MaxLength = 20;
            this.txtTab2Number.Multiline = true;
            this.txtTab2Number.Name = "txtTab2Number";
            this.txtTab2Number.Size = new System.Drawing.Size(205, 28);
            this.txtTab2Number.TabIndex = 0;
            this.c1ThemeController1.SetTheme(this.txtTab2Number, "(default)");
            this.txtTab2Number.Enter += new System.EventHandler(this.txtTab2Number_Enter);
            this.txtTab2Number.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTab2Number_KeyPress);
            this.txtTab2Number.Leave += new System.EventHandler(this.txtTab2Number_Leave);
            this.txtTab2Number.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtTab2Number_PreviewKeyDown);
            // 
            // lblTab2Number
            // 
            this.lblTab2Number.AutoSize = true;
            this.lblTab2Number.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblTab2Number.Location = new System.Drawing.Point(50, 19);
            this.lblTab2Number.Name = "lblTab2Number";
            this.lblTab2Number.Size = new System.Drawing.Size(105, 20);
            this.lblTab2Number.TabIndex = 169;
            this.lblTab2Number.Text = "Item Number:";
            this.lblTab2Number.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.lblTab2Number, "(default)");
            // 
            // lblTab2Id
            // 
            this.lblTab2Id.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTab2Id.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblTab2Id.Location = new System.Drawing.Point(373, 17);
            this.lblTab2Id.Name = "lblTab2Id";
            this.lblTab2Id.Size = new System.Drawing.Size(86, 22);
            this.lblTab2Id.TabIndex = 172;
            this.lblTab2Id.Text = "Id = 0";
            this.lblTab2Id.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.c1ThemeController1.SetTheme(this.lblTab2Id, "(default)");
            this.lblTab2Id.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblTab2CtrlAdd);
            this.groupBox1.Controls.Add(this.lblTab2CtrlExit);
            this.groupBox1.Controls.Add(this.lblTab2CtrlDepreciate);
            this.groupBox1.Controls.Add(this.lblTab2CtrlSave);
            this.groupBox1.Controls.Add(this.lblTab2CtrlCopy);
            this.groupBox1.Controls.Add(this.lblTab2CtrlPrint);
            this.groupBox1.Controls.Add(this.btnTab2Add);
            this.groupBox1.Controls.Add(this.btnTab2Cancel);
            this.groupBox1.Controls.Add(this.btnTab2Depreciate);
            this.groupBox1.Controls.Add(this.btnTab2Exit);
            this.groupBox1.Controls.Add(this.btnTab2Print);
            this.groupBox1.Controls.Add(this.btnTab2Save);
            this.groupBox1.Controls.Add(this.btnTab2Copy);
            this.groupBox1.Location = new System.Drawing.Point(530, 449);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(418, 103);
            this.groupBox1.TabIndex = 171;
            this.groupBox1.TabStop = false;
            this.c1ThemeController1.SetTheme(this.groupBox1, "(default)");
            // 
            // lblTab2CtrlAdd
            // 
            this.lblTab2CtrlAdd.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTab2CtrlAdd.Location = new System.Drawing.Point(14, 80);
            this.lblTab2CtrlAdd.Name = "lblTab2CtrlAdd";
            this.lblTab2CtrlAdd.Size = new System.Drawing.Size(42, 13);
            this.lblTab2CtrlAdd.TabIndex = 182;
            this.lblTab2CtrlAdd.Text = "Add";
            this.lblTab2CtrlAdd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.c1ThemeController1.SetTheme(this.lblTab2CtrlAdd, "(default)");
            // 
            // lblTab2CtrlExit
            // 
            this.lblTab2CtrlExit.AutoSize = true;
            this.lblTab2CtrlExit.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTab2CtrlExit.Location = new System.Drawing.Point(358, 80);
            this.lblTab2CtrlExit.Name = "lblTab2CtrlExit";
            this.lblTab2CtrlExit.Size = new System.Drawing.Size(25, 13);
            this.lblTab2CtrlExit.TabIndex = 181;
            this.lblTab2CtrlExit.Text = "Exit";
            this.lblTab2CtrlExit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.lblTab2CtrlExit, "(default)");
            // 
            // lblTab2CtrlDepreciate
            // 
            this.lblTab2CtrlDepreciate.AutoSize = true;
            this.lblTab2CtrlDepreciate.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTab2CtrlDepreciate.Location = new System.Drawing.Point(116, 80);
            this.lblTab2CtrlDepreciate.Name = "lblTab2CtrlDepreciate";
            this.lblTab2CtrlDepreciate.Size = new System.Drawing.Size(62, 13);
            this.lblTab2CtrlDepreciate.TabIndex = 180;
            this.lblTab2CtrlDepreciate.Text = "Depreciate";
            this.lblTab2CtrlDepreciate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.lblTab2CtrlDepreciate, "(default)");
            // 
            // lblTab2CtrlSave
            // 
            this.lblTab2CtrlSave.AutoSize = true;
            this.lblTab2CtrlSave.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTab2CtrlSave.Location = new System.Drawing.Point(284, 80);
            this.lblTab2CtrlSave.Name = "lblTab2CtrlSave";
            this.lblTab2CtrlSave.Size = new System.Drawing.Size(30, 13);
            this.lblTab2CtrlSave.TabIndex = 179;
            this.lblTab2CtrlSave.Text = "Save";
            this.lblTab2CtrlSave.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.lblTab2CtrlSave, "(default)");
            // 
            // lblTab2CtrlCopy
            // 
            this.lblTab2CtrlCopy.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTab2CtrlCopy.Location = new System.Drawing.Point(70, 80);
            this.lblTab2CtrlCopy.Name = "lblTab2CtrlCopy";
            this.lblTab2CtrlCopy.Size = new System.Drawing.Size(42, 13);
            this.lblTab2CtrlCopy.TabIndex = 178;
            this.lblTab2CtrlCopy.Text = "Copy";
            this.lblTab2CtrlCopy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.c1ThemeController1.SetTheme(this.lblTab2CtrlCopy, "(default)");
            // 
            // lblTab2CtrlPrint
            // 
            this.lblTab2CtrlPrint.AutoSize = true;
            this.lblTab2CtrlPrint.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTab2CtrlPrint.Location = new System.Drawing.Point(206, 80);
            this.lblTab2CtrlPrint.Name = "lblTab2CtrlPrint";
            this.lblTab2CtrlPrint.Size = new System.Drawing.Size(31, 13);
            this.lblTab2CtrlPrint.TabIndex = 177;
            this.lblTab2CtrlPrint.Text = "Print";
            this.lblTab2CtrlPrint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.lblTab2CtrlPrint, "(default)");
            // 
            // btnTab2Add
            // 
            this.btnTab2Add.Image = ((System.Drawing.Image)(resources.GetObject("btnTab2Add.Image")));
            this.btnTab2Add.Location = new System.Drawing.Point(14, 35);
            this.btnTab2Add.Name = "btnTab2Add";
            this.btnTab2Add.Size = new System.Drawing.Size(42, 42);
            this.btnTab2Add.TabIndex = 30;
            this.c1ThemeController1.SetTheme(this.btnTab2Add, "(default)");
            this.toolTip1.SetToolTip(this.btnTab2Add, " Add item ");
            this.btnTab2Add.UseVisualStyleBackColor = true;
            this.btnTab2Add.Click += new System.EventHandler(this.btnTab2Add_Click);
            // 
            // btnTab2Cancel
            // 
            this.btnTab2Cancel.Image = ((System.Drawing.Image)(resources.GetObject("btnTab2Cancel.Image")));
            this.btnTab2Cancel.Location = new System.Drawing.Point(40, 14);
            this.btnTab2Cancel.Name = "btnTab2Cancel";
            this.btnTab2Cancel.Size = new System.Drawing.Size(42, 42);
            this.btnTab2Cancel.TabIndex = 176;
            this.c1ThemeController1.SetTheme(this.btnTab2Cancel, "(default)");
            this.toolTip1.SetToolTip(this.btnTab2Cancel, " Cancel ");
            this.btnTab2Cancel.UseVisualStyleBackColor = true;
            this.btnTab2Cancel.Visible = false;
            this.btnTab2Cancel.Click += new System.EventHandler(this.btnTab2Cancel_Click);
            // 
            // btnTab2Depreciate
            // 
            this.btnTab2Depreciate.Image = ((System.Drawing.Image)(resources.GetObject("btnTab2Depreciate.Image")));
            this.btnTab2Depreciate.Location = new System.Drawing.Point(124, 35);
            this.btnTab2Depreciate.Name = "btnTab2Depreciate";
            this.btnTab2Depreciate.Size = new System.Drawing.Size(42, 42);
            this.btnTab2Depreciate.TabIndex = 32;
            this.c1ThemeController1.SetTheme(this.btnTab2Depreciate, "(default)");
            this.toolTip1.SetToolTip(this.btnTab2Depreciate, " Depreciate ");
            this.btnTab2Depreciate.UseVisualStyleBackColor = true;
            this.btnTab2Depreciate.Click += new System.EventHandler(this.btnTab2Depreciate_Click);
            // 
            // btnTab2Exit
            // 
            this.btnTab2Exit.Image = ((System.Drawing.Image)(resources.GetObject("btnTab2Exit.Image")));
            this.btnTab2Exit.Location = new System.Drawing.Point(351, 35);
            this.btnTab2Exit.Name = "btnTab2Exit";
            this.btnTab2Exit.Size = new System.Drawing.Size(42, 42);
            this.btnTab2Exit.TabIndex = 35;
            this.c1ThemeController1.SetTheme(this.btnTab2Exit, "(default)");
            this.toolTip1.SetToolTip(this.btnTab2Exit, " Exit ");
            this.btnTab2Exit.UseVisualStyleBackColor = true;
            this.btnTab2Exit.Click += new System.EventHandler(this.btnTab2Exit_Click);
            // 
            // btnTab2Print
            // 
            this.btnTab2Print.Image = ((System.Drawing.Image)(resources.GetObject("btnTab2Print.Image")));
            this.btnTab2Print.Location = new System.Drawing.Point(200, 35);
            this.btnTab2Print.Name = "btnTab2Print";
            this.btnTab2Print.Size = new System.Drawing.Size(42, 42);
            this.btnTab2Print.TabIndex = 33;
            this.c1ThemeController1.SetTheme(this.btnTab2Print, "(default)");
            this.toolTip1.SetToolTip(this.btnTab2Print, " Print item ");
            this.btnTab2Print.UseVisualStyleBackColor = true;
            this.btnTab2Print.Click += new System.EventHandler(this.btnTab2Print_Click);
            // 
            // btnTab2Save
            // 
            this.btnTab2Save.Image = ((System.Drawing.Image)(resources.GetObject("btnTab2Save.Image")));
            this.btnTab2Save.Location = new System.Drawing.Point(277, 35);
            this.btnTab2Save.Name = "btnTab2Save";
            this.btnTab2Save.Size = new System.Drawing.Size(42, 42);
            this.btnTab2Save.TabIndex = 34;
            this.c1ThemeController1.SetTheme(this.btnTab2Save, "(default)");
            this.toolTip1.SetToolTip(this.btnTab2Save, " Save item ");
            this.btnTab2Save.UseVisualStyleBackColor = true;
            this.btnTab2Save.Click += new System.EventHandler(this.btnTab2Save_Click);
            // 
            // btnTab2Copy
            // 
            this.btnTab2Copy.Image = ((System.Drawing.Image)(resources.GetObject("btnTab2Copy.Image")));
            this.btnTab2Copy.Location = new System.Drawing.Point(69, 35);
            this.btnTab2Copy.Name = "btnTab2Copy";
            this.btnTab2Copy.Size = new System.Drawing.Size(42, 42);
            this.btnTab2Copy.TabIndex = 31;
            this.c1ThemeController1.SetTheme(this.btnTab2Copy, "(default)");
            this.toolTip1.SetToolTip(this.btnTab2Copy, " Copy item ");
            this.btnTab2Copy.UseVisualStyleBackColor = true;
            this.btnTab2Copy.Click += new System.EventHandler(this.btnTab2Copy_Click);
            // 
            // linkTab2Software
            // 
            this.linkTab2Software.AutoSize = true;
            this.linkTab2Software.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.linkTab2Software.Location = new System.Drawing.Point(536, 425);
            this.linkTab2Software.Name = "linkTab2Software";
            this.linkTab2Software.Size = new System.Drawing.Size(76, 21);
            this.linkTab2Software.TabIndex = 150;
            this.linkTab2Software.TabStop = true;
            this.linkTab2Software.Text = "Software";
            this.c1ThemeController1.SetTheme(this.linkTab2Software, "(default)");
            this.toolTip1.SetToolTip(this.linkTab2Software, " Add software information ");
            this.linkTab2Software.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkTab2Software_LinkClicked);
            // 
            // linkTab2Maint
            // 
            this.linkTab2Maint.AutoSize = true;
            this.linkTab2Maint.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.linkTab2Maint.Location = new System.Drawing.Point(730, 425);
            this.linkTab2Maint.Name = "linkTab2Maint";
            this.linkTab2Maint.Size = new System.Drawing.Size(191, 21);
            this.linkTab2Maint.TabIndex = 168;
            this.linkTab2Maint.TabStop = true;
            this.linkTab2Maint.Text = "Maintenance Agreement";
            this.c1ThemeController1.SetTheme(this.linkTab2Maint, "(default)");
            this.toolTip1.SetToolTip(this.linkTab2Maint, " Add maintenance information ");
            this.linkTab2Maint.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkTab2Maint_LinkClicked);
            // 
            // lblTab2Deleted
            // 
            this.lblTab2Deleted.AutoSize = true;
            this.lblTab2Deleted.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTab2Deleted.Location = new System.Drawing.Point(319, 76);
            this.lblTab2Deleted.Name = "lblTab2Deleted";
            this.lblTab2Deleted.Size = new System.Drawing.Size(62, 20);
            this.lblTab2Deleted.TabIndex = 153;
            this.lblTab2Deleted.Text = "Deleted";
            this.lblTab2Deleted.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.lblTab2Deleted, "(default)");
            // 
            // lblTab2Rcvd
            // 
            this.lblTab2Rcvd.AutoSize = true;
            this.lblTab2Rcvd.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTab2Rcvd.Location = new System.Drawing.Point(176, 76);
            this.lblTab2Rcvd.Name = "lblTab2Rcvd";
            this.lblTab2Rcvd.Size = new System.Drawing.Size(103, 20);
            this.lblTab2Rcvd.TabIndex = 152;
            this.lblTab2Rcvd.Text = "Received/Paid";
            this.lblTab2Rcvd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.lblTab2Rcvd, "(default)");
            // 
            // lblTab2Purchased
            // 
            this.lblTab2Purchased.AutoSize = true;
            this.lblTab2Purchased.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTab2Purchased.Location = new System.Drawing.Point(36, 76);
            this.lblTab2Purchased.Name = "lblTab2Purchased";
            this.lblTab2Purchased.Size = new System.Drawing.Size(76, 20);
            this.lblTab2Purchased.TabIndex = 151;
            this.lblTab2Purchased.Text = "Purchased";
            this.lblTab2Purchased.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.lblTab2Purchased, "(default)");
            // 
            // txtTab2Pieces
            // 
            this.txtTab2Pieces.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTab2Pieces.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtTab2Pieces.Location = new System.Drawing.Point(538, 43);
            this.txtTab2Pieces.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTab2Pieces.MaxLength = 10;
            this.txtTab2Pieces.Multiline = true;
            this.txtTab2Pieces.Name = "txtTab2Pieces";
            this.txtTab2Pieces.Size = new System.Drawing.Size(55, 28);
            this.txtTab2Pieces.TabIndex = 17;
            this.txtTab2Pieces.Text = "0";
            this.txtTab2Pieces.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.c1ThemeController1.SetTheme(this.txtTab2Pieces, "(default)");
            this.txtTab2Pieces.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ControlTab2Handle_KeyPress);
            // 
            // txtTab2Cost
            // 
            this.txtTab2Cost.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTab2Cost.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtTab2Cost.Location = new System.Drawing.Point(604, 43);
            this.txtTab2Cost.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTab2Cost.MaxLength = 16;
            this.txtTab2Cost.Multiline = true;
            this.txtTab2Cost.Name = "txtTab2Cost";
            this.txtTab2Cost.Size = new System.Drawing.Size(105, 28);
            this.txtTab2Cost.TabIndex = 18;
            this.txtTab2Cost.Text = "123456789.01";
            this.txtTab2Cost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.c1ThemeController1.SetTheme(this.txtTab2Cost, "(default)");
            this.txtTab2Cost.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ControlTab2Handle_KeyPress);
            this.txtTab2Cost.Leave += new System.EventHandler(this.txtTab2Cost_Leave);
            // 
            // txtTab2Check
            // 
            this.txtTab2Check.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTab2Check.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtTab2Check.Location = new System.Drawing.Point(834, 43);
            this.txtTab2Check.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTab2Check.MaxLength = 10;
            this.txtTab2Check.Multiline = true;
            this.txtTab2Check.Name = "txtTab2Check";
            this.txtTab2Check.Size = new System.Drawing.Size(88, 28);
            this.txtTab2Check.TabIndex = 20;
            this.txtTab2Check.Text = "Check #";
            this.txtTab2Check.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.c1ThemeController1.SetTheme(this.txtTab2Check, "(default)");
            this.txtTab2Check.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ControlTab2Handle_KeyPress);
            // 
            // cboTab2Room
            // 
            this.cboTab2Room.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTab2Room.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboTab2Room.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cboTab2Room.FormattingEnabled = true;
            this.cboTab2Room.Location = new System.Drawing.Point(250, 512);
            this.cboTab2Room.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboTab2Room.Name = "cboTab2Room";
            this.cboTab2Room.Size = new System.Drawing.Size(209, 28);
            this.cboTab2Room.TabIndex = 15;
            this.c1ThemeController1.SetTheme(this.cboTab2Room, "(default)");
            this.cboTab2Room.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ControlTab2Handle_KeyPress);
            // 
            // cboTab2Owner
            // 
            this.cboTab2Owner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTab2Owner.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboTab2Owner.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cboTab2Owner.FormattingEnabled = true;
            this.cboTab2Owner.Location = new System.Drawing.Point(33, 512);
            this.cboTab2Owner.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboTab2Owner.Name = "cboTab2Owner";
            this.cboTab2Owner.Size = new System.Drawing.Size(208, 28);
            this.cboTab2Owner.TabIndex = 12;
            this.c1ThemeController1.SetTheme(this.cboTab2Owner, "(default)");
            this.cboTab2Owner.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ControlTab2Handle_KeyPress);
            // 
            // cboTab2Bldg
            // 
            this.cboTab2Bldg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTab2Bldg.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboTab2Bldg.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cboTab2Bldg.FormattingEnabled = true;
            this.cboTab2Bldg.Location = new System.Drawing.Point(250, 454);
            this.cboTab2Bldg.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboTab2Bldg.Name = "cboTab2Bldg";
            this.cboTab2Bldg.Size = new System.Drawing.Size(209, 28);
            this.cboTab2Bldg.TabIndex = 14;
            this.c1ThemeController1.SetTheme(this.cboTab2Bldg, "(default)");
            this.cboTab2Bldg.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ControlTab2Handle_KeyPress);
            // 
            // cboTab2Equip
            // 
            this.cboTab2Equip.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTab2Equip.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboTab2Equip.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cboTab2Equip.FormattingEnabled = true;
            this.cboTab2Equip.Location = new System.Drawing.Point(33, 454);
            this.cboTab2Equip.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboTab2Equip.Name = "cboTab2Equip";
            this.cboTab2Equip.Size = new System.Drawing.Size(208, 28);
            this.cboTab2Equip.TabIndex = 11;
            this.c1ThemeController1.SetTheme(this.cboTab2Equip, "(default)");
            this.cboTab2Equip.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ControlTab2Handle_KeyPress);
            // 
            // cboTab2Site
            // 
            this.cboTab2Site.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTab2Site.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboTab2Site.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cboTab2Site.FormattingEnabled = true;
            this.cboTab2Site.Location = new System.Drawing.Point(250, 396);
            this.cboTab2Site.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboTab2Site.Name = "cboTab2Site";
            this.cboTab2Site.Size = new System.Drawing.Size(209, 28);
            this.cboTab2Site.TabIndex = 13;
            this.c1ThemeController1.SetTheme(this.cboTab2Site, "(default)");
            this.cboTab2Site.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ControlTab2Handle_KeyPress);
            // 
            // cboTab2Pid
            // 
            this.cboTab2Pid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTab2Pid.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboTab2Pid.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cboTab2Pid.FormattingEnabled = true;
            this.cboTab2Pid.Location = new System.Drawing.Point(33, 396);
            this.cboTab2Pid.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboTab2Pid.Name = "cboTab2Pid";
            this.cboTab2Pid.Size = new System.Drawing.Size(208, 28);
            this.cboTab2Pid.TabIndex = 10;
            this.c1ThemeController1.SetTheme(this.cboTab2Pid, "(default)");
            this.cboTab2Pid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ControlTab2Handle_KeyPress);
            // 
            // txtTab2Description
            // 
            this.txtTab2Description.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTab2Description.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtTab2Description.Location = new System.Drawing.Point(36, 160);
            this.txtTab2Description.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTab2Description.MaxLength = 250;
            this.txtTab2Description.Multiline = true;
            this.txtTab2Description.Name = "txtTab2Description";
            this.txtTab2Description.Size = new System.Drawing.Size(423, 86);
            this.txtTab2Description.TabIndex = 5;
            this.txtTab2Description.Text = "Description";
            this.c1ThemeController1.SetTheme(this.txtTab2Description, "(default)");
            this.txtTab2Description.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ControlTab2Handle_KeyPress);
            // 
            // txtTab2PO
            // 
            this.txtTab2PO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTab2PO.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtTab2PO.Location = new System.Drawing.Point(734, 43);
            this.txtTab2PO.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTab2PO.MaxLength = 10;
            this.txtTab2PO.Multiline = true;
            this.txtTab2PO.Name = "txtTab2PO";
            this.txtTab2PO.Size = new System.Drawing.Size(88, 28);
            this.txtTab2PO.TabIndex = 19;
            this.txtTab2PO.Text = "PO #";
            this.txtTab2PO.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.c1ThemeController1.SetTheme(this.txtTab2PO, "(default)");
            this.txtTab2PO.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ControlTab2Handle_KeyPress);
            // 
            // txtTab2Serial
            // 
            this.txtTab2Serial.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTab2Serial.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtTab2Serial.Location = new System.Drawing.Point(250, 337);
            this.txtTab2Serial.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTab2Serial.MaxLength = 75;
            this.txtTab2Serial.Multiline = true;
            this.txtTab2Serial.Name = "txtTab2Serial";
            this.txtTab2Serial.Size = new System.Drawing.Size(209, 28);
            this.txtTab2Serial.TabIndex = 9;
            this.txtTab2Serial.Text = "Serial";
            this.c1ThemeController1.SetTheme(this.txtTab2Serial, "(default)");
            this.txtTab2Serial.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ControlTab2Handle_KeyPress);
            // 
            // txtTab2Make
            // 
            this.txtTab2Make.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTab2Make.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtTab2Make.Location = new System.Drawing.Point(250, 274);
            this.txtTab2Make.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTab2Make.MaxLength = 75;
            this.txtTab2Make.Multiline = true;
            this.txtTab2Make.Name = "txtTab2Make";
            this.txtTab2Make.Size = new System.Drawing.Size(209, 28);
            this.txtTab2Make.TabIndex = 7;
            this.txtTab2Make.Text = "Make";
            this.c1ThemeController1.SetTheme(this.txtTab2Make, "(default)");
            this.txtTab2Make.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ControlTab2Handle_KeyPress);
            // 
            // txtTab2Comments
            // 
            this.txtTab2Comments.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTab2Comments.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtTab2Comments.Location = new System.Drawing.Point(538, 216);
            this.txtTab2Comments.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTab2Comments.MaxLength = 255;
            this.txtTab2Comments.Multiline = true;
            this.txtTab2Comments.Name = "txtTab2Comments";
            this.txtTab2Comments.Size = new System.Drawing.Size(384, 86);
            this.txtTab2Comments.TabIndex = 24;
            this.txtTab2Comments.Text = "Comments";
            this.c1ThemeController1.SetTheme(this.txtTab2Comments, "(default)");
            this.txtTab2Comments.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ControlTab2Handle_KeyPress);
            // 
            // txtTab2Model
            // 
            this.txtTab2Model.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTab2Model.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtTab2Model.Location = new System.Drawing.Point(36, 337);
            this.txtTab2Model.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTab2Model.MaxLength = 75;
            this.txtTab2Model.Multiline = true;
            this.txtTab2Model.Name = "txtTab2Model";
            this.txtTab2Model.Size = new System.Drawing.Size(205, 28);
            this.txtTab2Model.TabIndex = 8;
            this.txtTab2Model.Text = "Model";
            this.c1ThemeController1.SetTheme(this.txtTab2Model, "(default)");
            this.txtTab2Model.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ControlTab2Handle_KeyPress);
            // 
            // txtTab2Mfgr
            // 
            this.txtTab2Mfgr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTab2Mfgr.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtTab2Mfgr.Location = new System.Drawing.Point(36, 274);
            this.txtTab2Mfgr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTab2Mfgr.MaxLength = 75;
            this.txtTab2Mfgr.Multiline = true;
            this.txtTab2Mfgr.Name = "txtTab2Mfgr";
            this.txtTab2Mfgr.Size = new System.Drawing.Size(205, 28);
            this.txtTab2Mfgr.TabIndex = 6;
            this.txtTab2Mfgr.Text = "Mfgr";
            this.c1ThemeController1.SetTheme(this.txtTab2Mfgr, "(default)");
            this.txtTab2Mfgr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ControlTab2Handle_KeyPress);
            // 
            // label1
            // 
            this.label1.CausesValidation = false;
            this.label1.Font = new System.Drawing.Font("Segoe UI Semibold", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(32, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(22, 22);
            this.label1.TabIndex = 174;
            this.label1.Text = "*";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cboTab2Asset
            // 
            this.cboTab2Asset.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTab2Asset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboTab2Asset.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cboTab2Asset.FormattingEnabled = true;
            this.cboTab2Asset.Location = new System.Drawing.Point(250, 43);
            this.cboTab2Asset.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboTab2Asset.Name = "cboTab2Asset";
            this.cboTab2Asset.Size = new System.Drawing.Size(209, 28);
            this.cboTab2Asset.TabIndex = 1;
            this.c1ThemeController1.SetTheme(this.cboTab2Asset, "(default)");
            this.cboTab2Asset.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ControlTab2Handle_KeyPress);
            // 
            // txtTab2LastUser
            // 
            this.txtTab2LastUser.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTab2LastUser.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtTab2LastUser.Location = new System.Drawing.Point(681, 337);
            this.txtTab2LastUser.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTab2LastUser.MaxLength = 75;
            this.txtTab2LastUser.Multiline = true;
            this.txtTab2LastUser.Name = "txtTab2LastUser";
            this.txtTab2LastUser.ReadOnly = true;
            this.txtTab2LastUser.Size = new System.Drawing.Size(240, 28);
            this.txtTab2LastUser.TabIndex = 26;
            this.txtTab2LastUser.TabStop = false;
            this.txtTab2LastUser.Text = "Last User";
            this.c1ThemeController1.SetTheme(this.txtTab2LastUser, "(default)");
            // 
            // cboTab2Status
            // 
            this.cboTab2Status.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTab2Status.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboTab2Status.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cboTab2Status.FormattingEnabled = true;
            this.cboTab2Status.Location = new System.Drawing.Point(538, 337);
            this.cboTab2Status.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboTab2Status.Name = "cboTab2Status";
            this.cboTab2Status.Size = new System.Drawing.Size(133, 28);
            this.cboTab2Status.TabIndex = 25;
            this.cboTab2Status.TabStop = false;
            this.c1ThemeController1.SetTheme(this.cboTab2Status, "(default)");
            // 
            // lblTab2Asset
            // 
            this.lblTab2Asset.AutoSize = true;
            this.lblTab2Asset.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTab2Asset.Location = new System.Drawing.Point(268, 19);
            this.lblTab2Asset.Name = "lblTab2Asset";
            this.lblTab2Asset.Size = new System.Drawing.Size(80, 20);
            this.lblTab2Asset.TabIndex = 143;
            this.lblTab2Asset.Text = "Asset type:";
            this.lblTab2Asset.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.lblTab2Asset, "(default)");
            // 
            // lblTab2Descr
            // 
            this.lblTab2Descr.AutoSize = true;
            this.lblTab2Descr.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTab2Descr.Location = new System.Drawing.Point(36, 136);
            this.lblTab2Descr.Name = "lblTab2Descr";
            this.lblTab2Descr.Size = new System.Drawing.Size(85, 20);
            this.lblTab2Descr.TabIndex = 162;
            this.lblTab2Descr.Text = "Description";
            this.lblTab2Descr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.lblTab2Descr, "(default)");
            // 
            // lblTab2Mfgr
            // 
            this.lblTab2Mfgr.AutoSize = true;
            this.lblTab2Mfgr.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTab2Mfgr.Location = new System.Drawing.Point(36, 250);
            this.lblTab2Mfgr.Name = "lblTab2Mfgr";
            this.lblTab2Mfgr.Size = new System.Drawing.Size(97, 20);
            this.lblTab2Mfgr.TabIndex = 134;
            this.lblTab2Mfgr.Text = "Manufacturer";
            this.lblTab2Mfgr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.lblTab2Mfgr, "(default)");
            // 
            // lblTab2Make
            // 
            this.lblTab2Make.AutoSize = true;
            this.lblTab2Make.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTab2Make.Location = new System.Drawing.Point(250, 250);
            this.lblTab2Make.Name = "lblTab2Make";
            this.lblTab2Make.Size = new System.Drawing.Size(45, 20);
            this.lblTab2Make.TabIndex = 135;
            this.lblTab2Make.Text = "Make";
            this.lblTab2Make.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.lblTab2Make, "(default)");
            // 
            // lblTab2Model
            // 
            this.lblTab2Model.AutoSize = true;
            this.lblTab2Model.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTab2Model.Location = new System.Drawing.Point(36, 313);
            this.lblTab2Model.Name = "lblTab2Model";
            this.lblTab2Model.Size = new System.Drawing.Size(52, 20);
            this.lblTab2Model.TabIndex = 136;
            this.lblTab2Model.Text = "Model";
            this.lblTab2Model.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.lblTab2Model, "(default)");
            // 
            // lblTab2Serial
            // 
            this.lblTab2Serial.AutoSize = true;
            this.lblTab2Serial.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTab2Serial.Location = new System.Drawing.Point(250, 313);
            this.lblTab2Serial.Name = "lblTab2Serial";
            this.lblTab2Serial.Size = new System.Drawing.Size(104, 20);
            this.lblTab2Serial.TabIndex = 137;
            this.lblTab2Serial.Text = "Serial Number";
            this.lblTab2Serial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.lblTab2Serial, "(default)");
            // 
            // lblTab2Pid
            // 
            this.lblTab2Pid.AutoSize = true;
            this.lblTab2Pid.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTab2Pid.Location = new System.Drawing.Point(32, 371);
            this.lblTab2Pid.Name = "lblTab2Pid";
            this.lblTab2Pid.Size = new System.Drawing.Size(93, 20);
            this.lblTab2Pid.TabIndex = 116;
            this.lblTab2Pid.Text = "Program/Pid";
            this.lblTab2Pid.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.lblTab2Pid, "(default)");
            // 
            // lblTab2Site
            // 
            this.lblTab2Site.AutoSize = true;
            this.lblTab2Site.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTab2Site.Location = new System.Drawing.Point(250, 371);
            this.lblTab2Site.Name = "lblTab2Site";
            this.lblTab2Site.Size = new System.Drawing.Size(136, 20);
            this.lblTab2Site.TabIndex = 117;
            this.lblTab2Site.Text = "Site or Department";
            this.lblTab2Site.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.lblTab2Site, "(default)");
            // 
            // lblTab2Equip
            // 
            this.lblTab2Equip.AutoSize = true;
            this.lblTab2Equip.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTab2Equip.Location = new System.Drawing.Point(32, 429);
            this.lblTab2Equip.Name = "lblTab2Equip";
            this.lblTab2Equip.Size = new System.Drawing.Size(81, 20);
            this.lblTab2Equip.TabIndex = 118;
            this.lblTab2Equip.Text = "Equipment";
            this.lblTab2Equip.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.lblTab2Equip, "(default)");
            // 
            // lblTab2Bldg
            // 
            this.lblTab2Bldg.AutoSize = true;
            this.lblTab2Bldg.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTab2Bldg.Location = new System.Drawing.Point(250, 429);
            this.lblTab2Bldg.Name = "lblTab2Bldg";
            this.lblTab2Bldg.Size = new System.Drawing.Size(64, 20);
            this.lblTab2Bldg.TabIndex = 120;
            this.lblTab2Bldg.Text = "Building";
            this.lblTab2Bldg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.lblTab2Bldg, "(default)");
            // 
            // lblTab2Owner
            // 
            this.lblTab2Owner.AutoSize = true;
            this.lblTab2Owner.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTab2Owner.Location = new System.Drawing.Point(32, 487);
            this.lblTab2Owner.Name = "lblTab2Owner";
            this.lblTab2Owner.Size = new System.Drawing.Size(52, 20);
            this.lblTab2Owner.TabIndex = 124;
            this.lblTab2Owner.Text = "Owner";
            this.lblTab2Owner.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.lblTab2Owner, "(default)");
            // 
            // lblTab2Room
            // 
            this.lblTab2Room.AutoSize = true;
            this.lblTab2Room.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTab2Room.Location = new System.Drawing.Point(250, 487);
            this.lblTab2Room.Name = "lblTab2Room";
            this.lblTab2Room.Size = new System.Drawing.Size(49, 20);
            this.lblTab2Room.TabIndex = 121;
            this.lblTab2Room.Text = "Room";
            this.lblTab2Room.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.lblTab2Room, "(default)");
            // 
            // lblTab2Pieces
            // 
            this.lblTab2Pieces.AutoSize = true;
            this.lblTab2Pieces.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTab2Pieces.Location = new System.Drawing.Point(538, 19);
            this.lblTab2Pieces.Name = "lblTab2Pieces";
            this.lblTab2Pieces.Size = new System.Drawing.Size(50, 20);
            this.lblTab2Pieces.TabIndex = 164;
            this.lblTab2Pieces.Text = "Pieces";
            this.lblTab2Pieces.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.lblTab2Pieces, "(default)");
            // 
            // lblTab2Cost
            // 
            this.lblTab2Cost.AutoSize = true;
            this.lblTab2Cost.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTab2Cost.Location = new System.Drawing.Point(604, 19);
            this.lblTab2Cost.Name = "lblTab2Cost";
            this.lblTab2Cost.Size = new System.Drawing.Size(72, 20);
            this.lblTab2Cost.TabIndex = 165;
            this.lblTab2Cost.Text = "Item Cost";
            this.lblTab2Cost.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.lblTab2Cost, "(default)");
            // 
            // lblTab2PO
            // 
            this.lblTab2PO.AutoSize = true;
            this.lblTab2PO.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTab2PO.Location = new System.Drawing.Point(732, 19);
            this.lblTab2PO.Name = "lblTab2PO";
            this.lblTab2PO.Size = new System.Drawing.Size(86, 20);
            this.lblTab2PO.TabIndex = 166;
            this.lblTab2PO.Text = "PO Number";
            this.lblTab2PO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.lblTab2PO, "(default)");
            // 
            // lblTab2Check
            // 
            this.lblTab2Check.AutoSize = true;
            this.lblTab2Check.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTab2Check.Location = new System.Drawing.Point(824, 19);
            this.lblTab2Check.Name = "lblTab2Check";
            this.lblTab2Check.Size = new System.Drawing.Size(106, 20);
            this.lblTab2Check.TabIndex = 167;
            this.lblTab2Check.Text = "Check Number";
            this.lblTab2Check.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.lblTab2Check, "(default)");
            // 
            // lblTab2Vendor
            // 
            this.lblTab2Vendor.AutoSize = true;
            this.lblTab2Vendor.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTab2Vendor.Location = new System.Drawing.Point(538, 76);
            this.lblTab2Vendor.Name = "lblTab2Vendor";
            this.lblTab2Vendor.Size = new System.Drawing.Size(56, 20);
            this.lblTab2Vendor.TabIndex = 131;
            this.lblTab2Vendor.Text = "Vendor";
            this.lblTab2Vendor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.lblTab2Vendor, "(default)");
            // 
            // lblTab2Account
            // 
            this.lblTab2Account.AutoSize = true;
            this.lblTab2Account.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTab2Account.Location = new System.Drawing.Point(538, 136);
            this.lblTab2Account.Name = "lblTab2Account";
            this.lblTab2Account.Size = new System.Drawing.Size(96, 20);
            this.lblTab2Account.TabIndex = 149;
            this.lblTab2Account.Text = "Classification";
            this.lblTab2Account.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.lblTab2Account, "(default)");
            // 
            // lblTab2Comments
            // 
            this.lblTab2Comments.AutoSize = true;
            this.lblTab2Comments.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTab2Comments.Location = new System.Drawing.Point(538, 192);
            this.lblTab2Comments.Name = "lblTab2Comments";
            this.lblTab2Comments.Size = new System.Drawing.Size(80, 20);
            this.lblTab2Comments.TabIndex = 163;
            this.lblTab2Comments.Text = "Comments";
            this.lblTab2Comments.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.lblTab2Comments, "(default)");
            // 
            // lblTab2Status
            // 
            this.lblTab2Status.AutoSize = true;
            this.lblTab2Status.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTab2Status.Location = new System.Drawing.Point(538, 313);
            this.lblTab2Status.Name = "lblTab2Status";
            this.lblTab2Status.Size = new System.Drawing.Size(52, 20);
            this.lblTab2Status.TabIndex = 133;
            this.lblTab2Status.Text = "Status:";
            this.lblTab2Status.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.lblTab2Status, "(default)");
            // 
            // lblTab2LastUser
            // 
            this.lblTab2LastUser.AutoSize = true;
            this.lblTab2LastUser.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTab2LastUser.Location = new System.Drawing.Point(678, 313);
            this.lblTab2LastUser.Name = "lblTab2LastUser";
            this.lblTab2LastUser.Size = new System.Drawing.Size(71, 20);
            this.lblTab2LastUser.TabIndex = 179;
            this.lblTab2LastUser.Text = "Last User:";
            this.lblTab2LastUser.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.lblTab2LastUser, "(default)");
            // 
            // tabTables
            // 
            this.tabTables.BackColor = System.Drawing.SystemColors.Control;
            this.tabTables.Controls.Add(this.grpTab3Owner);
            this.tabTables.Controls.Add(this.grpTab3BldgRoom);
            this.tabTables.Controls.Add(this.grpTab3Equip);
            this.tabTables.Controls.Add(this.grpTab3Assets);
            this.tabTables.Controls.Add(this.grpTab3Pids);
            this.tabTables.Controls.Add(this.grpTab3Sites);
            this.tabTables.Controls.Add(this.GridAssets);
            this.tabTables.Controls.Add(this.GridEquipment);
            this.tabTables.Controls.Add(this.GridOwnership);
            this.tabTables.Controls.Add(this.GridRooms);
            this.tabTables.Controls.Add(this.GridBuildings);
            this.tabTables.Controls.Add(this.rdoTab3Rooms);
            this.tabTables.Controls.Add(this.rdoTab3Bldgs);
            this.tabTables.Controls.Add(this.rdoTab3Sites);
            this.tabTables.Controls.Add(this.rdoTab3Ownership);
            this.tabTables.Controls.Add(this.rdoTab3Pids);
            this.tabTables.Controls.Add(this.rdoTab3Equipment);
            this.tabTables.Controls.Add(this.rdoTab3Assets);
            this.tabTables.Controls.Add(this.GridPids);
            this.tabTables.Controls.Add(this.GridSites);
            this.tabTables.Controls.Add(this.btnTab3Exit);
            this.tabTables.Controls.Add(this.btnTab3Print);
            this.tabTables.Controls.Add(this.btnTab3Remove);
            this.tabTables.Controls.Add(this.btnTab3Edit);
            this.tabTables.Controls.Add(this.btnTab3Add);
            this.tabTables.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.tabTables.Location = new System.Drawing.Point(1, 32);
            this.tabTables.Name = "tabTables";
            this.tabTables.Size = new System.Drawing.Size(1018, 567);
            this.tabTables.TabBackColor = System.Drawing.SystemColors.ControlLight;
            this.tabTables.TabIndex = 2;
            this.tabTables.Text = "Tables";
            // 
            // grpTab3Owner
            // 
            this.grpTab3Owner.Controls.Add(this.label3);
            this.grpTab3Owner.Controls.Add(this.txtTab3OwnerCode);
            this.grpTab3Owner.Controls.Add(this.label4);
            this.grpTab3Owner.Controls.Add(this.txtTab3OwnerDescr);
            this.grpTab3Owner.Location = new System.Drawing.Point(350, 145);
            this.grpTab3Owner.Name = "grpTab3Owner";
            this.grpTab3Owner.Size = new System.Drawing.Size(292, 181);
            this.grpTab3Owner.TabIndex = 134;
            this.grpTab3Owner.TabStop = false;
            this.grpTab3Owner.Text = "Ownership";
            this.c1ThemeController1.SetTheme(this.grpTab3Owner, "(default)");
            this.grpTab3Owner.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.label3.Location = new System.Drawing.Point(15, 31);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 20);
            this.label3.TabIndex = 157;
            this.label3.Text = "Code:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.label3, "(default)");
            // 
            // txtTab3OwnerCode
            // 
            this.txtTab3OwnerCode.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtTab3OwnerCode.Location = new System.Drawing.Point(16, 55);
            this.txtTab3OwnerCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTab3OwnerCode.MaxLength = 8;
            this.txtTab3OwnerCode.Name = "txtTab3OwnerCode";
            this.txtTab3OwnerCode.Size = new System.Drawing.Size(63, 27);
            this.txtTab3OwnerCode.TabIndex = 118;
            this.txtTab3OwnerCode.Text = "1";
            this.txtTab3OwnerCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.c1ThemeController1.SetTheme(this.txtTab3OwnerCode, "(default)");
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.label4.Location = new System.Drawing.Point(81, 31);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(91, 20);
            this.label4.TabIndex = 116;
            this.label4.Text = "Description:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.label4, "(default)");
            // 
            // txtTab3OwnerDescr
            // 
            this.txtTab3OwnerDescr.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtTab3OwnerDescr.Location = new System.Drawing.Point(85, 55);
            this.txtTab3OwnerDescr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTab3OwnerDescr.MaxLength = 25;
            this.txtTab3OwnerDescr.Name = "txtTab3OwnerDescr";
            this.txtTab3OwnerDescr.Size = new System.Drawing.Size(189, 27);
            this.txtTab3OwnerDescr.TabIndex = 119;
            this.c1ThemeController1.SetTheme(this.txtTab3OwnerDescr, "(default)");
            // 
            // grpTab3BldgRoom
            // 
            this.grpTab3BldgRoom.Controls.Add(this.lblTab3BldgCode);
            this.grpTab3BldgRoom.Controls.Add(this.txtTab3BldgCode);
            this.grpTab3BldgRoom.Controls.Add(this.lblTab3BldgDescr);
            this.grpTab3BldgRoom.Controls.Add(this.txtTab3BldgDescr);
            this.grpTab3BldgRoom.Location = new System.Drawing.Point(893, 350);
            this.grpTab3BldgRoom.Name = "grpTab3BldgRoom";
            this.grpTab3BldgRoom.Size = new System.Drawing.Size(292, 181);
            this.grpTab3BldgRoom.TabIndex = 133;
            this.grpTab3BldgRoom.TabStop = false;
            this.grpTab3BldgRoom.Text = "Bldg/Room/Person";
            this.c1ThemeController1.SetTheme(this.grpTab3BldgRoom, "(default)");
            this.grpTab3BldgRoom.Visible = false;
            // 
            // lblTab3BldgCode
            // 
            this.lblTab3BldgCode.AutoSize = true;
            this.lblTab3BldgCode.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblTab3BldgCode.Location = new System.Drawing.Point(19, 31);
            this.lblTab3BldgCode.Name = "lblTab3BldgCode";
            this.lblTab3BldgCode.Size = new System.Drawing.Size(44, 20);
            this.lblTab3BldgCode.TabIndex = 157;
            this.lblTab3BldgCode.Text = "Bldg:";
            this.lblTab3BldgCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.lblTab3BldgCode, "(default)");
            // 
            // txtTab3BldgCode
            // 
            this.txtTab3BldgCode.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtTab3BldgCode.Location = new System.Drawing.Point(20, 55);
            this.txtTab3BldgCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTab3BldgCode.MaxLength = 25;
            this.txtTab3BldgCode.Name = "txtTab3BldgCode";
            this.txtTab3BldgCode.Size = new System.Drawing.Size(253, 27);
            this.txtTab3BldgCode.TabIndex = 118;
            this.txtTab3BldgCode.Text = "ABCD EFGH IJKL MNOP QRSTU";
            this.c1ThemeController1.SetTheme(this.txtTab3BldgCode, "(default)");
            // 
            // lblTab3BldgDescr
            // 
            this.lblTab3BldgDescr.AutoSize = true;
            this.lblTab3BldgDescr.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblTab3BldgDescr.Location = new System.Drawing.Point(21, 92);
            this.lblTab3BldgDescr.Name = "lblTab3BldgDescr";
            this.lblTab3BldgDescr.Size = new System.Drawing.Size(91, 20);
            this.lblTab3BldgDescr.TabIndex = 116;
            this.lblTab3BldgDescr.Text = "Description:";
            this.lblTab3BldgDescr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.lblTab3BldgDescr, "(default)");
            // 
            // txtTab3BldgDescr
            // 
            this.txtTab3BldgDescr.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtTab3BldgDescr.Location = new System.Drawing.Point(20, 116);
            this.txtTab3BldgDescr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTab3BldgDescr.MaxLength = 75;
            this.txtTab3BldgDescr.Name = "txtTab3BldgDescr";
            this.txtTab3BldgDescr.Size = new System.Drawing.Size(253, 27);
            this.txtTab3BldgDescr.TabIndex = 119;
            this.c1ThemeController1.SetTheme(this.txtTab3BldgDescr, "(default)");
            // 
            // grpTab3Equip
            // 
            this.grpTab3Equip.Controls.Add(this.lblTab3EquipCode);
            this.grpTab3Equip.Controls.Add(this.txtTab3EquipCode);
            this.grpTab3Equip.Controls.Add(this.lblTab3EquipDescr);
            this.grpTab3Equip.Controls.Add(this.txtTab3EquipDescr);
            this.grpTab3Equip.Location = new System.Drawing.Point(350, 350);
            this.grpTab3Equip.Name = "grpTab3Equip";
            this.grpTab3Equip.Size = new System.Drawing.Size(292, 181);
            this.grpTab3Equip.TabIndex = 130;
            this.grpTab3Equip.TabStop = false;
            this.grpTab3Equip.Text = "Equipment";
            this.c1ThemeController1.SetTheme(this.grpTab3Equip, "(default)");
            this.grpTab3Equip.Visible = false;
            // 
            // lblTab3EquipCode
            // 
            this.lblTab3EquipCode.AutoSize = true;
            this.lblTab3EquipCode.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblTab3EquipCode.Location = new System.Drawing.Point(15, 31);
            this.lblTab3EquipCode.Name = "lblTab3EquipCode";
            this.lblTab3EquipCode.Size = new System.Drawing.Size(48, 20);
            this.lblTab3EquipCode.TabIndex = 157;
            this.lblTab3EquipCode.Text = "Code:";
            this.lblTab3EquipCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.lblTab3EquipCode, "(default)");
            // 
            // txtTab3EquipCode
            // 
            this.txtTab3EquipCode.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtTab3EquipCode.Location = new System.Drawing.Point(16, 55);
            this.txtTab3EquipCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTab3EquipCode.MaxLength = 10;
            this.txtTab3EquipCode.Name = "txtTab3EquipCode";
            this.txtTab3EquipCode.Size = new System.Drawing.Size(63, 27);
            this.txtTab3EquipCode.TabIndex = 118;
            this.txtTab3EquipCode.Text = "1000";
            this.txtTab3EquipCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.c1ThemeController1.SetTheme(this.txtTab3EquipCode, "(default)");
            // 
            // lblTab3EquipDescr
            // 
            this.lblTab3EquipDescr.AutoSize = true;
            this.lblTab3EquipDescr.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblTab3EquipDescr.Location = new System.Drawing.Point(81, 31);
            this.lblTab3EquipDescr.Name = "lblTab3EquipDescr";
            this.lblTab3EquipDescr.Size = new System.Drawing.Size(91, 20);
            this.lblTab3EquipDescr.TabIndex = 116;
            this.lblTab3EquipDescr.Text = "Description:";
            this.lblTab3EquipDescr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.lblTab3EquipDescr, "(default)");
            // 
            // txtTab3EquipDescr
            // 
            this.txtTab3EquipDescr.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtTab3EquipDescr.Location = new System.Drawing.Point(85, 55);
            this.txtTab3EquipDescr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTab3EquipDescr.MaxLength = 75;
            this.txtTab3EquipDescr.Name = "txtTab3EquipDescr";
            this.txtTab3EquipDescr.Size = new System.Drawing.Size(189, 27);
            this.txtTab3EquipDescr.TabIndex = 119;
            this.c1ThemeController1.SetTheme(this.txtTab3EquipDescr, "(default)");
            // 
            // grpTab3Assets
            // 
            this.grpTab3Assets.Controls.Add(this.lblTab3AssetYrs);
            this.grpTab3Assets.Controls.Add(this.chkTab3AssetFixed);
            this.grpTab3Assets.Controls.Add(this.txtTab3AssetYrs);
            this.grpTab3Assets.Controls.Add(this.lblTab3AssetType);
            this.grpTab3Assets.Controls.Add(this.txtTab3AssetType);
            this.grpTab3Assets.Location = new System.Drawing.Point(820, 350);
            this.grpTab3Assets.Name = "grpTab3Assets";
            this.grpTab3Assets.Size = new System.Drawing.Size(292, 182);
            this.grpTab3Assets.TabIndex = 129;
            this.grpTab3Assets.TabStop = false;
            this.grpTab3Assets.Text = "Asset Types";
            this.c1ThemeController1.SetTheme(this.grpTab3Assets, "(default)");
            this.grpTab3Assets.Visible = false;
            // 
            // lblTab3AssetYrs
            // 
            this.lblTab3AssetYrs.AutoSize = true;
            this.lblTab3AssetYrs.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblTab3AssetYrs.Location = new System.Drawing.Point(227, 40);
            this.lblTab3AssetYrs.Name = "lblTab3AssetYrs";
            this.lblTab3AssetYrs.Size = new System.Drawing.Size(49, 20);
            this.lblTab3AssetYrs.TabIndex = 157;
            this.lblTab3AssetYrs.Text = "Years:";
            this.lblTab3AssetYrs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.lblTab3AssetYrs, "(default)");
            // 
            // chkTab3AssetFixed
            // 
            this.chkTab3AssetFixed.AutoSize = true;
            this.chkTab3AssetFixed.Location = new System.Drawing.Point(29, 110);
            this.chkTab3AssetFixed.Name = "chkTab3AssetFixed";
            this.chkTab3AssetFixed.Size = new System.Drawing.Size(102, 24);
            this.chkTab3AssetFixed.TabIndex = 156;
            this.chkTab3AssetFixed.Text = "Fixed Asset";
            this.c1ThemeController1.SetTheme(this.chkTab3AssetFixed, "(default)");
            this.chkTab3AssetFixed.UseVisualStyleBackColor = true;
            // 
            // txtTab3AssetYrs
            // 
            this.txtTab3AssetYrs.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtTab3AssetYrs.Location = new System.Drawing.Point(228, 64);
            this.txtTab3AssetYrs.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTab3AssetYrs.MaxLength = 3;
            this.txtTab3AssetYrs.Name = "txtTab3AssetYrs";
            this.txtTab3AssetYrs.Size = new System.Drawing.Size(48, 27);
            this.txtTab3AssetYrs.TabIndex = 118;
            this.txtTab3AssetYrs.Text = "40";
            this.txtTab3AssetYrs.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.c1ThemeController1.SetTheme(this.txtTab3AssetYrs, "(default)");
            // 
            // lblTab3AssetType
            // 
            this.lblTab3AssetType.AutoSize = true;
            this.lblTab3AssetType.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblTab3AssetType.Location = new System.Drawing.Point(17, 40);
            this.lblTab3AssetType.Name = "lblTab3AssetType";
            this.lblTab3AssetType.Size = new System.Drawing.Size(84, 20);
            this.lblTab3AssetType.TabIndex = 116;
            this.lblTab3AssetType.Text = "Asset Type:";
            this.lblTab3AssetType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.lblTab3AssetType, "(default)");
            // 
            // txtTab3AssetType
            // 
            this.txtTab3AssetType.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtTab3AssetType.Location = new System.Drawing.Point(21, 64);
            this.txtTab3AssetType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTab3AssetType.MaxLength = 25;
            this.txtTab3AssetType.Name = "txtTab3AssetType";
            this.txtTab3AssetType.Size = new System.Drawing.Size(201, 27);
            this.txtTab3AssetType.TabIndex = 117;
            this.c1ThemeController1.SetTheme(this.txtTab3AssetType, "(default)");
            // 
            // grpTab3Pids
            // 
            this.grpTab3Pids.Controls.Add(this.txtTab3PidFullDescr);
            this.grpTab3Pids.Controls.Add(this.txtTab3PgmDescr);
            this.grpTab3Pids.Controls.Add(this.txtTab3PgmCode);
            this.grpTab3Pids.Controls.Add(this.txtTab3PidCode);
            this.grpTab3Pids.Controls.Add(this.txtTab3PidName);
            this.grpTab3Pids.Controls.Add(this.lblTab3PidFullDescr);
            this.grpTab3Pids.Controls.Add(this.lblTab3PgmName);
            this.grpTab3Pids.Controls.Add(this.lblTab3PgmCode);
            this.grpTab3Pids.Controls.Add(this.lblTab3PidCode);
            this.grpTab3Pids.Controls.Add(this.lblTab3PidDescr);
            this.grpTab3Pids.Location = new System.Drawing.Point(522, 250);
            this.grpTab3Pids.Name = "grpTab3Pids";
            this.grpTab3Pids.Size = new System.Drawing.Size(292, 268);
            this.grpTab3Pids.TabIndex = 132;
            this.grpTab3Pids.TabStop = false;
            this.grpTab3Pids.Text = "Pid/Program";
            this.c1ThemeController1.SetTheme(this.grpTab3Pids, "(default)");
            this.grpTab3Pids.Visible = false;
            // 
            // txtTab3PidFullDescr
            // 
            this.txtTab3PidFullDescr.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtTab3PidFullDescr.Location = new System.Drawing.Point(20, 109);
            this.txtTab3PidFullDescr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTab3PidFullDescr.MaxLength = 75;
            this.txtTab3PidFullDescr.Name = "txtTab3PidFullDescr";
            this.txtTab3PidFullDescr.Size = new System.Drawing.Size(250, 27);
            this.txtTab3PidFullDescr.TabIndex = 162;
            this.c1ThemeController1.SetTheme(this.txtTab3PidFullDescr, "(default)");
            // 
            // txtTab3PgmDescr
            // 
            this.txtTab3PgmDescr.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtTab3PgmDescr.Location = new System.Drawing.Point(20, 219);
            this.txtTab3PgmDescr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTab3PgmDescr.MaxLength = 25;
            this.txtTab3PgmDescr.Name = "txtTab3PgmDescr";
            this.txtTab3PgmDescr.Size = new System.Drawing.Size(176, 27);
            this.txtTab3PgmDescr.TabIndex = 164;
            this.c1ThemeController1.SetTheme(this.txtTab3PgmDescr, "(default)");
            // 
            // txtTab3PgmCode
            // 
            this.txtTab3PgmCode.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtTab3PgmCode.Location = new System.Drawing.Point(116, 49);
            this.txtTab3PgmCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTab3PgmCode.MaxLength = 6;
            this.txtTab3PgmCode.Name = "txtTab3PgmCode";
            this.txtTab3PgmCode.Size = new System.Drawing.Size(73, 27);
            this.txtTab3PgmCode.TabIndex = 161;
            this.txtTab3PgmCode.Text = "100000";
            this.txtTab3PgmCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.c1ThemeController1.SetTheme(this.txtTab3PgmCode, "(default)");
            // 
            // txtTab3PidCode
            // 
            this.txtTab3PidCode.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtTab3PidCode.Location = new System.Drawing.Point(20, 49);
            this.txtTab3PidCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTab3PidCode.MaxLength = 5;
            this.txtTab3PidCode.Name = "txtTab3PidCode";
            this.txtTab3PidCode.Size = new System.Drawing.Size(73, 27);
            this.txtTab3PidCode.TabIndex = 160;
            this.txtTab3PidCode.Text = "10000";
            this.txtTab3PidCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.c1ThemeController1.SetTheme(this.txtTab3PidCode, "(default)");
            // 
            // txtTab3PidName
            // 
            this.txtTab3PidName.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtTab3PidName.Location = new System.Drawing.Point(20, 164);
            this.txtTab3PidName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTab3PidName.MaxLength = 25;
            this.txtTab3PidName.Name = "txtTab3PidName";
            this.txtTab3PidName.Size = new System.Drawing.Size(176, 27);
            this.txtTab3PidName.TabIndex = 163;
            this.c1ThemeController1.SetTheme(this.txtTab3PidName, "(default)");
            // 
            // lblTab3PidFullDescr
            // 
            this.lblTab3PidFullDescr.AutoSize = true;
            this.lblTab3PidFullDescr.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblTab3PidFullDescr.Location = new System.Drawing.Point(20, 85);
            this.lblTab3PidFullDescr.Name = "lblTab3PidFullDescr";
            this.lblTab3PidFullDescr.Size = new System.Drawing.Size(91, 20);
            this.lblTab3PidFullDescr.TabIndex = 163;
            this.lblTab3PidFullDescr.Text = "Description:";
            this.lblTab3PidFullDescr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.lblTab3PidFullDescr, "(default)");
            // 
            // lblTab3PgmName
            // 
            this.lblTab3PgmName.AutoSize = true;
            this.lblTab3PgmName.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblTab3PgmName.Location = new System.Drawing.Point(20, 195);
            this.lblTab3PgmName.Name = "lblTab3PgmName";
            this.lblTab3PgmName.Size = new System.Drawing.Size(118, 20);
            this.lblTab3PgmName.TabIndex = 161;
            this.lblTab3PgmName.Text = "Program Name:";
            this.lblTab3PgmName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.lblTab3PgmName, "(default)");
            // 
            // lblTab3PgmCode
            // 
            this.lblTab3PgmCode.AutoSize = true;
            this.lblTab3PgmCode.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblTab3PgmCode.Location = new System.Drawing.Point(112, 25);
            this.lblTab3PgmCode.Name = "lblTab3PgmCode";
            this.lblTab3PgmCode.Size = new System.Drawing.Size(43, 20);
            this.lblTab3PgmCode.TabIndex = 159;
            this.lblTab3PgmCode.Text = "Pgm:";
            this.lblTab3PgmCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.lblTab3PgmCode, "(default)");
            // 
            // lblTab3PidCode
            // 
            this.lblTab3PidCode.AutoSize = true;
            this.lblTab3PidCode.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblTab3PidCode.Location = new System.Drawing.Point(20, 24);
            this.lblTab3PidCode.Name = "lblTab3PidCode";
            this.lblTab3PidCode.Size = new System.Drawing.Size(35, 20);
            this.lblTab3PidCode.TabIndex = 157;
            this.lblTab3PidCode.Text = "Pid:";
            this.lblTab3PidCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.lblTab3PidCode, "(default)");
            // 
            // lblTab3PidDescr
            // 
            this.lblTab3PidDescr.AutoSize = true;
            this.lblTab3PidDescr.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblTab3PidDescr.Location = new System.Drawing.Point(20, 140);
            this.lblTab3PidDescr.Name = "lblTab3PidDescr";
            this.lblTab3PidDescr.Size = new System.Drawing.Size(80, 20);
            this.lblTab3PidDescr.TabIndex = 116;
            this.lblTab3PidDescr.Text = "Pid Name:";
            this.lblTab3PidDescr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.lblTab3PidDescr, "(default)");
            // 
            // grpTab3Sites
            // 
            this.grpTab3Sites.Controls.Add(this.lblTab3SiteCode);
            this.grpTab3Sites.Controls.Add(this.txtTab3SiteCode);
            this.grpTab3Sites.Controls.Add(this.lblTab3SiteDescr);
            this.grpTab3Sites.Controls.Add(this.txtTab3SiteDescr);
            this.grpTab3Sites.Location = new System.Drawing.Point(850, 350);
            this.grpTab3Sites.Name = "grpTab3Sites";
            this.grpTab3Sites.Size = new System.Drawing.Size(292, 181);
            this.grpTab3Sites.TabIndex = 131;
            this.grpTab3Sites.TabStop = false;
            this.grpTab3Sites.Text = "Site/Department";
            this.c1ThemeController1.SetTheme(this.grpTab3Sites, "(default)");
            this.grpTab3Sites.Visible = false;
            // 
            // lblTab3SiteCode
            // 
            this.lblTab3SiteCode.AutoSize = true;
            this.lblTab3SiteCode.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblTab3SiteCode.Location = new System.Drawing.Point(18, 30);
            this.lblTab3SiteCode.Name = "lblTab3SiteCode";
            this.lblTab3SiteCode.Size = new System.Drawing.Size(38, 20);
            this.lblTab3SiteCode.TabIndex = 157;
            this.lblTab3SiteCode.Text = "Site:";
            this.lblTab3SiteCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.lblTab3SiteCode, "(default)");
            // 
            // txtTab3SiteCode
            // 
            this.txtTab3SiteCode.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtTab3SiteCode.Location = new System.Drawing.Point(20, 55);
            this.txtTab3SiteCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTab3SiteCode.MaxLength = 10;
            this.txtTab3SiteCode.Name = "txtTab3SiteCode";
            this.txtTab3SiteCode.Size = new System.Drawing.Size(253, 27);
            this.txtTab3SiteCode.TabIndex = 118;
            this.txtTab3SiteCode.Text = "ABCD EFGH IJKL MNOP QRSTU";
            this.c1ThemeController1.SetTheme(this.txtTab3SiteCode, "(default)");
            // 
            // lblTab3SiteDescr
            // 
            this.lblTab3SiteDescr.AutoSize = true;
            this.lblTab3SiteDescr.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblTab3SiteDescr.Location = new System.Drawing.Point(21, 92);
            this.lblTab3SiteDescr.Name = "lblTab3SiteDescr";
            this.lblTab3SiteDescr.Size = new System.Drawing.Size(91, 20);
            this.lblTab3SiteDescr.TabIndex = 116;
            this.lblTab3SiteDescr.Text = "Description:";
            this.lblTab3SiteDescr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.lblTab3SiteDescr, "(default)");
            // 
            // txtTab3SiteDescr
            // 
            this.txtTab3SiteDescr.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtTab3SiteDescr.Location = new System.Drawing.Point(20, 116);
            this.txtTab3SiteDescr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTab3SiteDescr.MaxLength = 75;
            this.txtTab3SiteDescr.Name = "txtTab3SiteDescr";
            this.txtTab3SiteDescr.Size = new System.Drawing.Size(253, 27);
            this.txtTab3SiteDescr.TabIndex = 119;
            this.c1ThemeController1.SetTheme(this.txtTab3SiteDescr, "(default)");
            // 
            // GridAssets
            // 
            this.GridAssets.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.GridAssets.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.SingleColumn;
            this.GridAssets.ColumnInfo = "4,0,0,0,0,-1,Columns:0{Visible:False;}\t1{Caption:\"Id\";}\t2{Caption:\"Code\";}\t3{Capt" +
    "ion:\"Description\";}\t";
            this.GridAssets.ExtendLastCol = true;
            this.GridAssets.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.GridAssets.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.GridAssets.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.GridAssets.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.GridAssets.Location = new System.Drawing.Point(12, 12);
            this.GridAssets.Margin = new System.Windows.Forms.Padding(4);
            this.GridAssets.Name = "GridAssets";
            this.GridAssets.Rows.Count = 1;
            this.GridAssets.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.GridAssets.ShowSortPosition = C1.Win.C1FlexGrid.ShowSortPositionEnum.None;
            this.GridAssets.Size = new System.Drawing.Size(488, 524);
            this.GridAssets.TabIndex = 119;
            this.c1ThemeController1.SetTheme(this.GridAssets, "(default)");
            this.GridAssets.Tree.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(43)))), ((int)(((byte)(43)))));
            this.GridAssets.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Standard;
            // 
            // GridEquipment
            // 
            this.GridEquipment.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.GridEquipment.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.SingleColumn;
            this.GridEquipment.ColumnInfo = "4,0,0,0,0,-1,Columns:0{Visible:False;}\t1{Caption:\"Id\";}\t2{Caption:\"Code\";}\t3{Capt" +
    "ion:\"Description\";}\t";
            this.GridEquipment.ExtendLastCol = true;
            this.GridEquipment.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.GridEquipment.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.GridEquipment.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.GridEquipment.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.GridEquipment.Location = new System.Drawing.Point(12, 12);
            this.GridEquipment.Margin = new System.Windows.Forms.Padding(4);
            this.GridEquipment.Name = "GridEquipment";
            this.GridEquipment.Rows.Count = 1;
            this.GridEquipment.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.GridEquipment.ShowSortPosition = C1.Win.C1FlexGrid.ShowSortPositionEnum.None;
            this.GridEquipment.Size = new System.Drawing.Size(488, 524);
            this.GridEquipment.TabIndex = 118;
            this.c1ThemeController1.SetTheme(this.GridEquipment, "(default)");
            this.GridEquipment.Tree.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(43)))), ((int)(((byte)(43)))));
            this.GridEquipment.Visible = false;
            this.GridEquipment.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Standard;
            // 
            // GridOwnership
            // 
            this.GridOwnership.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.GridOwnership.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.SingleColumn;
            this.GridOwnership.ColumnInfo = "4,0,0,0,0,-1,Columns:0{Visible:False;}\t1{Caption:\"Id\";}\t2{Caption:\"Code\";}\t3{Capt" +
    "ion:\"Description\";}\t";
            this.GridOwnership.ExtendLastCol = true;
            this.GridOwnership.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.GridOwnership.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.GridOwnership.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.GridOwnership.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.GridOwnership.Location = new System.Drawing.Point(12, 12);
            this.GridOwnership.Margin = new System.Windows.Forms.Padding(4);
            this.GridOwnership.Name = "GridOwnership";
            this.GridOwnership.Rows.Count = 1;
            this.GridOwnership.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.GridOwnership.ShowSortPosition = C1.Win.C1FlexGrid.ShowSortPositionEnum.None;
            this.GridOwnership.Size = new System.Drawing.Size(488, 524);
            this.GridOwnership.TabIndex = 121;
            this.c1ThemeController1.SetTheme(this.GridOwnership, "(default)");
            this.GridOwnership.Tree.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(43)))), ((int)(((byte)(43)))));
            this.GridOwnership.Visible = false;
            this.GridOwnership.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Standard;
            // 
            // GridRooms
            // 
            this.GridRooms.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.GridRooms.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.SingleColumn;
            this.GridRooms.ColumnInfo = "4,0,0,0,0,-1,Columns:0{Visible:False;}\t1{Caption:\"Id\";}\t2{Caption:\"Code\";}\t3{Capt" +
    "ion:\"Description\";}\t";
            this.GridRooms.ExtendLastCol = true;
            this.GridRooms.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.GridRooms.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.GridRooms.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.GridRooms.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.GridRooms.Location = new System.Drawing.Point(12, 12);
            this.GridRooms.Margin = new System.Windows.Forms.Padding(4);
            this.GridRooms.Name = "GridRooms";
            this.GridRooms.Rows.Count = 1;
            this.GridRooms.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.GridRooms.ShowSortPosition = C1.Win.C1FlexGrid.ShowSortPositionEnum.None;
            this.GridRooms.Size = new System.Drawing.Size(488, 524);
            this.GridRooms.TabIndex = 117;
            this.c1ThemeController1.SetTheme(this.GridRooms, "(default)");
            this.GridRooms.Tree.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(43)))), ((int)(((byte)(43)))));
            this.GridRooms.Visible = false;
            this.GridRooms.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Standard;
            // 
            // GridBuildings
            // 
            this.GridBuildings.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.GridBuildings.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.SingleColumn;
            this.GridBuildings.ColumnInfo = "4,0,0,0,0,-1,Columns:0{Visible:False;}\t1{Caption:\"Id\";}\t2{Caption:\"Code\";}\t3{Capt" +
    "ion:\"Description\";}\t";
            this.GridBuildings.ExtendLastCol = true;
            this.GridBuildings.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.GridBuildings.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.GridBuildings.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.GridBuildings.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.GridBuildings.Location = new System.Drawing.Point(12, 12);
            this.GridBuildings.Margin = new System.Windows.Forms.Padding(4);
            this.GridBuildings.Name = "GridBuildings";
            this.GridBuildings.Rows.Count = 1;
            this.GridBuildings.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.GridBuildings.ShowSortPosition = C1.Win.C1FlexGrid.ShowSortPositionEnum.None;
            this.GridBuildings.Size = new System.Drawing.Size(488, 524);
            this.GridBuildings.TabIndex = 116;
            this.c1ThemeController1.SetTheme(this.GridBuildings, "(default)");
            this.GridBuildings.Tree.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(43)))), ((int)(((byte)(43)))));
            this.GridBuildings.Visible = false;
            this.GridBuildings.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Standard;
            // 
            // rdoTab3Rooms
            // 
            this.rdoTab3Rooms.AutoSize = true;
            this.rdoTab3Rooms.Checked = true;
            this.rdoTab3Rooms.Location = new System.Drawing.Point(676, 76);
            this.rdoTab3Rooms.Name = "rdoTab3Rooms";
            this.rdoTab3Rooms.Size = new System.Drawing.Size(73, 24);
            this.rdoTab3Rooms.TabIndex = 128;
            this.rdoTab3Rooms.TabStop = true;
            this.rdoTab3Rooms.Text = "Rooms";
            this.c1ThemeController1.SetTheme(this.rdoTab3Rooms, "(default)");
            this.rdoTab3Rooms.UseVisualStyleBackColor = true;
            this.rdoTab3Rooms.CheckedChanged += new System.EventHandler(this.rdoTab3Handle_CheckedChanged);
            // 
            // rdoTab3Bldgs
            // 
            this.rdoTab3Bldgs.AutoSize = true;
            this.rdoTab3Bldgs.Location = new System.Drawing.Point(676, 46);
            this.rdoTab3Bldgs.Name = "rdoTab3Bldgs";
            this.rdoTab3Bldgs.Size = new System.Drawing.Size(88, 24);
            this.rdoTab3Bldgs.TabIndex = 127;
            this.rdoTab3Bldgs.Text = "Buildings";
            this.c1ThemeController1.SetTheme(this.rdoTab3Bldgs, "(default)");
            this.rdoTab3Bldgs.UseVisualStyleBackColor = true;
            this.rdoTab3Bldgs.CheckedChanged += new System.EventHandler(this.rdoTab3Handle_CheckedChanged);
            // 
            // rdoTab3Sites
            // 
            this.rdoTab3Sites.AutoSize = true;
            this.rdoTab3Sites.Location = new System.Drawing.Point(676, 16);
            this.rdoTab3Sites.Name = "rdoTab3Sites";
            this.rdoTab3Sites.Size = new System.Drawing.Size(144, 24);
            this.rdoTab3Sites.TabIndex = 126;
            this.rdoTab3Sites.Text = "Sites/Department";
            this.c1ThemeController1.SetTheme(this.rdoTab3Sites, "(default)");
            this.rdoTab3Sites.UseVisualStyleBackColor = true;
            this.rdoTab3Sites.CheckedChanged += new System.EventHandler(this.rdoTab3Handle_CheckedChanged);
            // 
            // rdoTab3Ownership
            // 
            this.rdoTab3Ownership.AutoSize = true;
            this.rdoTab3Ownership.Location = new System.Drawing.Point(530, 76);
            this.rdoTab3Ownership.Name = "rdoTab3Ownership";
            this.rdoTab3Ownership.Size = new System.Drawing.Size(97, 24);
            this.rdoTab3Ownership.TabIndex = 125;
            this.rdoTab3Ownership.Text = "Ownership";
            this.c1ThemeController1.SetTheme(this.rdoTab3Ownership, "(default)");
            this.rdoTab3Ownership.UseVisualStyleBackColor = true;
            this.rdoTab3Ownership.CheckedChanged += new System.EventHandler(this.rdoTab3Handle_CheckedChanged);
            // 
            // rdoTab3Pids
            // 
            this.rdoTab3Pids.AutoSize = true;
            this.rdoTab3Pids.Location = new System.Drawing.Point(530, 106);
            this.rdoTab3Pids.Name = "rdoTab3Pids";
            this.rdoTab3Pids.Size = new System.Drawing.Size(117, 24);
            this.rdoTab3Pids.TabIndex = 124;
            this.rdoTab3Pids.Text = "Pids/Program";
            this.c1ThemeController1.SetTheme(this.rdoTab3Pids, "(default)");
            this.rdoTab3Pids.UseVisualStyleBackColor = true;
            this.rdoTab3Pids.CheckedChanged += new System.EventHandler(this.rdoTab3Handle_CheckedChanged);
            // 
            // rdoTab3Equipment
            // 
            this.rdoTab3Equipment.AutoSize = true;
            this.rdoTab3Equipment.Location = new System.Drawing.Point(530, 46);
            this.rdoTab3Equipment.Name = "rdoTab3Equipment";
            this.rdoTab3Equipment.Size = new System.Drawing.Size(99, 24);
            this.rdoTab3Equipment.TabIndex = 123;
            this.rdoTab3Equipment.Text = "Equipment";
            this.c1ThemeController1.SetTheme(this.rdoTab3Equipment, "(default)");
            this.rdoTab3Equipment.UseVisualStyleBackColor = true;
            this.rdoTab3Equipment.CheckedChanged += new System.EventHandler(this.rdoTab3Handle_CheckedChanged);
            // 
            // rdoTab3Assets
            // 
            this.rdoTab3Assets.AutoSize = true;
            this.rdoTab3Assets.Location = new System.Drawing.Point(530, 16);
            this.rdoTab3Assets.Name = "rdoTab3Assets";
            this.rdoTab3Assets.Size = new System.Drawing.Size(101, 24);
            this.rdoTab3Assets.TabIndex = 122;
            this.rdoTab3Assets.Text = "Asset types";
            this.c1ThemeController1.SetTheme(this.rdoTab3Assets, "(default)");
            this.rdoTab3Assets.UseVisualStyleBackColor = true;
            this.rdoTab3Assets.CheckedChanged += new System.EventHandler(this.rdoTab3Handle_CheckedChanged);
            // 
            // GridPids
            // 
            this.GridPids.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.GridPids.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.SingleColumn;
            this.GridPids.ColumnInfo = "4,0,0,0,0,-1,Columns:0{Visible:False;}\t1{Caption:\"Id\";}\t2{Caption:\"Code\";}\t3{Capt" +
    "ion:\"Description\";}\t";
            this.GridPids.ExtendLastCol = true;
            this.GridPids.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.GridPids.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.GridPids.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.GridPids.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.GridPids.Location = new System.Drawing.Point(12, 12);
            this.GridPids.Margin = new System.Windows.Forms.Padding(4);
            this.GridPids.Name = "GridPids";
            this.GridPids.Rows.Count = 1;
            this.GridPids.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.GridPids.ShowSortPosition = C1.Win.C1FlexGrid.ShowSortPositionEnum.None;
            this.GridPids.Size = new System.Drawing.Size(488, 524);
            this.GridPids.TabIndex = 120;
            this.c1ThemeController1.SetTheme(this.GridPids, "(default)");
            this.GridPids.Tree.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(43)))), ((int)(((byte)(43)))));
            this.GridPids.Visible = false;
            this.GridPids.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Standard;
            // 
            // GridSites
            // 
            this.GridSites.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.GridSites.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.SingleColumn;
            this.GridSites.ColumnInfo = "4,0,0,0,0,-1,Columns:0{Visible:False;}\t1{Caption:\"Id\";}\t2{Caption:\"Code\";}\t3{Capt" +
    "ion:\"Description\";}\t";
            this.GridSites.ExtendLastCol = true;
            this.GridSites.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.GridSites.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.GridSites.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.GridSites.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.GridSites.Location = new System.Drawing.Point(12, 12);
            this.GridSites.Margin = new System.Windows.Forms.Padding(4);
            this.GridSites.Name = "GridSites";
            this.GridSites.Rows.Count = 1;
            this.GridSites.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.GridSites.ShowSortPosition = C1.Win.C1FlexGrid.ShowSortPositionEnum.None;
            this.GridSites.Size = new System.Drawing.Size(488, 524);
            this.GridSites.TabIndex = 115;
            this.c1ThemeController1.SetTheme(this.GridSites, "(default)");
            this.GridSites.Tree.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(43)))), ((int)(((byte)(43)))));
            this.GridSites.Visible = false;
            this.GridSites.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Standard;
            // 
            // btnTab3Exit
            // 
            this.btnTab3Exit.Location = new System.Drawing.Point(844, 233);
            this.btnTab3Exit.Name = "btnTab3Exit";
            this.btnTab3Exit.Size = new System.Drawing.Size(140, 32);
            this.btnTab3Exit.TabIndex = 114;
            this.btnTab3Exit.Text = "Exit";
            this.c1ThemeController1.SetTheme(this.btnTab3Exit, "(default)");
            this.btnTab3Exit.UseVisualStyleBackColor = true;
            this.btnTab3Exit.Click += new System.EventHandler(this.btnTab3Exit_Click);
            // 
            // btnTab3Print
            // 
            this.btnTab3Print.Location = new System.Drawing.Point(844, 178);
            this.btnTab3Print.Name = "btnTab3Print";
            this.btnTab3Print.Size = new System.Drawing.Size(140, 32);
            this.btnTab3Print.TabIndex = 113;
            this.btnTab3Print.Text = "Print";
            this.c1ThemeController1.SetTheme(this.btnTab3Print, "(default)");
            this.btnTab3Print.UseVisualStyleBackColor = true;
            // 
            // btnTab3Remove
            // 
            this.btnTab3Remove.Location = new System.Drawing.Point(844, 106);
            this.btnTab3Remove.Name = "btnTab3Remove";
            this.btnTab3Remove.Size = new System.Drawing.Size(140, 32);
            this.btnTab3Remove.TabIndex = 112;
            this.btnTab3Remove.Text = "Remove";
            this.c1ThemeController1.SetTheme(this.btnTab3Remove, "(default)");
            this.btnTab3Remove.UseVisualStyleBackColor = true;
            this.btnTab3Remove.Click += new System.EventHandler(this.btnTab3Remove_Click);
            // 
            // btnTab3Edit
            // 
            this.btnTab3Edit.Location = new System.Drawing.Point(844, 62);
            this.btnTab3Edit.Name = "btnTab3Edit";
            this.btnTab3Edit.Size = new System.Drawing.Size(140, 32);
            this.btnTab3Edit.TabIndex = 111;
            this.btnTab3Edit.Text = "Edit";
            this.c1ThemeController1.SetTheme(this.btnTab3Edit, "(default)");
            this.btnTab3Edit.UseVisualStyleBackColor = true;
            this.btnTab3Edit.Click += new System.EventHandler(this.btnTab3Edit_Click);
            // 
            // btnTab3Add
            // 
            this.btnTab3Add.Location = new System.Drawing.Point(844, 18);
            this.btnTab3Add.Name = "btnTab3Add";
            this.btnTab3Add.Size = new System.Drawing.Size(140, 32);
            this.btnTab3Add.TabIndex = 110;
            this.btnTab3Add.Text = "Add";
            this.c1ThemeController1.SetTheme(this.btnTab3Add, "(default)");
            this.btnTab3Add.UseVisualStyleBackColor = true;
            this.btnTab3Add.Click += new System.EventHandler(this.btnTab3Add_Click);
            // 
            // tabSettings
            // 
            this.tabSettings.BackColor = System.Drawing.SystemColors.Control;
            this.tabSettings.Controls.Add(this.btnTab4Exit);
            this.tabSettings.Controls.Add(this.btnTab4Update);
            this.tabSettings.Controls.Add(this.btnTab4Apply);
            this.tabSettings.Controls.Add(this.grpTab4Activate);
            this.tabSettings.Controls.Add(this.grpTab4Assets);
            this.tabSettings.Controls.Add(this.grpTab4Prompt);
            this.tabSettings.Controls.Add(this.grpTab4Options);
            this.tabSettings.Controls.Add(this.panel1);
            this.tabSettings.Location = new System.Drawing.Point(1, 32);
            this.tabSettings.Name = "tabSettings";
            this.tabSettings.Size = new System.Drawing.Size(1018, 567);
            this.tabSettings.TabBackColor = System.Drawing.SystemColors.Control;
            this.tabSettings.TabBackColorSelected = System.Drawing.SystemColors.Control;
            this.tabSettings.TabIndex = 3;
            this.tabSettings.Text = "Settings";
            // 
            // btnTab4Exit
            // 
            this.btnTab4Exit.Location = new System.Drawing.Point(753, 113);
            this.btnTab4Exit.Name = "btnTab4Exit";
            this.btnTab4Exit.Size = new System.Drawing.Size(140, 32);
            this.btnTab4Exit.TabIndex = 170;
            this.btnTab4Exit.Text = "Exit";
            this.c1ThemeController1.SetTheme(this.btnTab4Exit, "(default)");
            this.btnTab4Exit.UseVisualStyleBackColor = true;
            this.btnTab4Exit.Click += new System.EventHandler(this.btnTab4Exit_Click);
            // 
            // btnTab4Update
            // 
            this.btnTab4Update.Enabled = false;
            this.btnTab4Update.Location = new System.Drawing.Point(753, 170);
            this.btnTab4Update.Name = "btnTab4Update";
            this.btnTab4Update.Size = new System.Drawing.Size(140, 32);
            this.btnTab4Update.TabIndex = 169;
            this.btnTab4Update.Text = "Update";
            this.c1ThemeController1.SetTheme(this.btnTab4Update, "(default)");
            this.btnTab4Update.UseVisualStyleBackColor = true;
            this.btnTab4Update.Visible = false;
            this.btnTab4Update.Click += new System.EventHandler(this.btnTab4Update_Click);
            // 
            // btnTab4Apply
            // 
            this.btnTab4Apply.Location = new System.Drawing.Point(753, 55);
            this.btnTab4Apply.Name = "btnTab4Apply";
            this.btnTab4Apply.Size = new System.Drawing.Size(140, 32);
            this.btnTab4Apply.TabIndex = 168;
            this.btnTab4Apply.Text = "Apply";
            this.c1ThemeController1.SetTheme(this.btnTab4Apply, "(default)");
            this.btnTab4Apply.UseVisualStyleBackColor = true;
            this.btnTab4Apply.Click += new System.EventHandler(this.btnTab4Apply_Click);
            // 
            // grpTab4Activate
            // 
            this.grpTab4Activate.Controls.Add(this.label2);
            this.grpTab4Activate.Controls.Add(this.lblTab4Activate1);
            this.grpTab4Activate.Controls.Add(this.rdoTab4ActivateChecks);
            this.grpTab4Activate.Controls.Add(this.rdoTab4ActivatePO);
            this.grpTab4Activate.Controls.Add(this.rdoTab4ActivateNone);
            this.grpTab4Activate.Location = new System.Drawing.Point(356, 211);
            this.grpTab4Activate.Name = "grpTab4Activate";
            this.grpTab4Activate.Size = new System.Drawing.Size(316, 280);
            this.grpTab4Activate.TabIndex = 167;
            this.grpTab4Activate.TabStop = false;
            this.grpTab4Activate.Text = "Set active status on issue of:";
            this.c1ThemeController1.SetTheme(this.grpTab4Activate, "(default)");
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label2.Location = new System.Drawing.Point(16, 142);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(284, 56);
            this.label2.TabIndex = 169;
            this.label2.Text = "When an inventory item is created, the status will default to pending unless con" +
    "figured above.";
            this.c1ThemeController1.SetTheme(this.label2, "(default)");
            // 
            // lblTab4Activate1
            // 
            this.lblTab4Activate1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTab4Activate1.Location = new System.Drawing.Point(16, 210);
            this.lblTab4Activate1.Name = "lblTab4Activate1";
            this.lblTab4Activate1.Size = new System.Drawing.Size(284, 56);
            this.lblTab4Activate1.TabIndex = 168;
            this.lblTab4Activate1.Text = "Use settings above to automatically set status to active when the purchase order" +
    " or check is issued.";
            this.c1ThemeController1.SetTheme(this.lblTab4Activate1, "(default)");
            // 
            // rdoTab4ActivateChecks
            // 
            this.rdoTab4ActivateChecks.AutoSize = true;
            this.rdoTab4ActivateChecks.Location = new System.Drawing.Point(42, 97);
            this.rdoTab4ActivateChecks.Name = "rdoTab4ActivateChecks";
            this.rdoTab4ActivateChecks.Size = new System.Drawing.Size(72, 24);
            this.rdoTab4ActivateChecks.TabIndex = 128;
            this.rdoTab4ActivateChecks.Text = "Checks";
            this.c1ThemeController1.SetTheme(this.rdoTab4ActivateChecks, "(default)");
            this.rdoTab4ActivateChecks.UseVisualStyleBackColor = true;
            // 
            // rdoTab4ActivatePO
            // 
            this.rdoTab4ActivatePO.AutoSize = true;
            this.rdoTab4ActivatePO.Location = new System.Drawing.Point(42, 67);
            this.rdoTab4ActivatePO.Name = "rdoTab4ActivatePO";
            this.rdoTab4ActivatePO.Size = new System.Drawing.Size(133, 24);
            this.rdoTab4ActivatePO.TabIndex = 127;
            this.rdoTab4ActivatePO.Text = "Purchase Orders";
            this.c1ThemeController1.SetTheme(this.rdoTab4ActivatePO, "(default)");
            this.rdoTab4ActivatePO.UseVisualStyleBackColor = true;
            // 
            // rdoTab4ActivateNone
            // 
            this.rdoTab4ActivateNone.AutoSize = true;
            this.rdoTab4ActivateNone.Location = new System.Drawing.Point(42, 35);
            this.rdoTab4ActivateNone.Name = "rdoTab4ActivateNone";
            this.rdoTab4ActivateNone.Size = new System.Drawing.Size(63, 24);
            this.rdoTab4ActivateNone.TabIndex = 126;
            this.rdoTab4ActivateNone.Text = "None";
            this.c1ThemeController1.SetTheme(this.rdoTab4ActivateNone, "(default)");
            this.rdoTab4ActivateNone.UseVisualStyleBackColor = true;
            // 
            // grpTab4Assets
            // 
            this.grpTab4Assets.Controls.Add(this.lblTab4Assets2);
            this.grpTab4Assets.Controls.Add(this.txtTab4AssetsAmount);
            this.grpTab4Assets.Controls.Add(this.lblTab4Assets1);
            this.grpTab4Assets.Location = new System.Drawing.Point(356, 27);
            this.grpTab4Assets.Name = "grpTab4Assets";
            this.grpTab4Assets.Size = new System.Drawing.Size(316, 178);
            this.grpTab4Assets.TabIndex = 166;
            this.grpTab4Assets.TabStop = false;
            this.grpTab4Assets.Text = "Assets and Depreciation";
            this.c1ThemeController1.SetTheme(this.grpTab4Assets, "(default)");
            // 
            // lblTab4Assets2
            // 
            this.lblTab4Assets2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTab4Assets2.Location = new System.Drawing.Point(20, 104);
            this.lblTab4Assets2.Name = "lblTab4Assets2";
            this.lblTab4Assets2.Size = new System.Drawing.Size(253, 71);
            this.lblTab4Assets2.TabIndex = 166;
            this.lblTab4Assets2.Text = "The GASB 34 amount (or Capitalization threshold) specifies the minimum cost of an" +
    " asset to be eligible for depreciation.";
            this.c1ThemeController1.SetTheme(this.lblTab4Assets2, "(default)");
            // 
            // txtTab4AssetsAmount
            // 
            this.txtTab4AssetsAmount.AcceptsReturn = true;
            this.txtTab4AssetsAmount.AcceptsTab = true;
            this.txtTab4AssetsAmount.AutoSize = false;
            this.txtTab4AssetsAmount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtTab4AssetsAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTab4AssetsAmount.CustomFormat = "#,###,##0.00";
            this.txtTab4AssetsAmount.DataType = typeof(decimal);
            this.txtTab4AssetsAmount.DateTimeInput = false;
            this.txtTab4AssetsAmount.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtTab4AssetsAmount.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txtTab4AssetsAmount.Location = new System.Drawing.Point(23, 61);
            this.txtTab4AssetsAmount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTab4AssetsAmount.MaxLength = 16;
            this.txtTab4AssetsAmount.Name = "txtTab4AssetsAmount";
            this.txtTab4AssetsAmount.NumericInputKeys = ((C1.Win.C1Input.NumericInputKeyFlags)(((C1.Win.C1Input.NumericInputKeyFlags.X | C1.Win.C1Input.NumericInputKeyFlags.Dollar) 
            | C1.Win.C1Input.NumericInputKeyFlags.Percent)));
            this.txtTab4AssetsAmount.Size = new System.Drawing.Size(107, 27);
            this.txtTab4AssetsAmount.TabIndex = 163;
            this.txtTab4AssetsAmount.Tag = null;
            this.txtTab4AssetsAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.c1ThemeController1.SetTheme(this.txtTab4AssetsAmount, "(default)");
            this.txtTab4AssetsAmount.Value = new decimal(new int[] {
            2500,
            0,
            0,
            0});
            this.txtTab4AssetsAmount.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010;
            // 
            // lblTab4Assets1
            // 
            this.lblTab4Assets1.AutoSize = true;
            this.lblTab4Assets1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTab4Assets1.Location = new System.Drawing.Point(19, 38);
            this.lblTab4Assets1.Name = "lblTab4Assets1";
            this.lblTab4Assets1.Size = new System.Drawing.Size(135, 20);
            this.lblTab4Assets1.TabIndex = 165;
            this.lblTab4Assets1.Text = "GASB 34 Threshold";
            this.lblTab4Assets1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.lblTab4Assets1, "(default)");
            // 
            // grpTab4Prompt
            // 
            this.grpTab4Prompt.Controls.Add(this.lblTab4Prompt2);
            this.grpTab4Prompt.Controls.Add(this.lblTab4Prompt1);
            this.grpTab4Prompt.Controls.Add(this.chkTab4PromptAutoAdd);
            this.grpTab4Prompt.Controls.Add(this.chkTab4PromptObjectRange);
            this.grpTab4Prompt.Controls.Add(this.txtTab4PromptObjBegin);
            this.grpTab4Prompt.Controls.Add(this.txtTab4PromptMinimum);
            this.grpTab4Prompt.Controls.Add(this.txtTab4PromptObjEnd);
            this.grpTab4Prompt.Controls.Add(this.chkTab4PromptMinimum);
            this.grpTab4Prompt.Location = new System.Drawing.Point(25, 211);
            this.grpTab4Prompt.Name = "grpTab4Prompt";
            this.grpTab4Prompt.Size = new System.Drawing.Size(316, 280);
            this.grpTab4Prompt.TabIndex = 165;
            this.grpTab4Prompt.TabStop = false;
            this.grpTab4Prompt.Text = "Inventory prompts for encumbrance";
            this.c1ThemeController1.SetTheme(this.grpTab4Prompt, "(default)");
            // 
            // lblTab4Prompt2
            // 
            this.lblTab4Prompt2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTab4Prompt2.Location = new System.Drawing.Point(16, 214);
            this.lblTab4Prompt2.Name = "lblTab4Prompt2";
            this.lblTab4Prompt2.Size = new System.Drawing.Size(284, 56);
            this.lblTab4Prompt2.TabIndex = 167;
            this.lblTab4Prompt2.Text = "Minimum encumbrance will set the amount that an item will be prompted to add to i" +
    "nventory from the purchase order screen.";
            this.c1ThemeController1.SetTheme(this.lblTab4Prompt2, "(default)");
            // 
            // lblTab4Prompt1
            // 
            this.lblTab4Prompt1.AutoSize = true;
            this.lblTab4Prompt1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTab4Prompt1.Location = new System.Drawing.Point(42, 109);
            this.lblTab4Prompt1.Name = "lblTab4Prompt1";
            this.lblTab4Prompt1.Size = new System.Drawing.Size(100, 20);
            this.lblTab4Prompt1.TabIndex = 166;
            this.lblTab4Prompt1.Text = "Set minimum:";
            this.lblTab4Prompt1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.lblTab4Prompt1, "(default)");
            // 
            // chkTab4PromptAutoAdd
            // 
            this.chkTab4PromptAutoAdd.AutoSize = true;
            this.chkTab4PromptAutoAdd.Location = new System.Drawing.Point(23, 35);
            this.chkTab4PromptAutoAdd.Name = "chkTab4PromptAutoAdd";
            this.chkTab4PromptAutoAdd.Size = new System.Drawing.Size(273, 24);
            this.chkTab4PromptAutoAdd.TabIndex = 159;
            this.chkTab4PromptAutoAdd.TabStop = false;
            this.chkTab4PromptAutoAdd.Text = "Automatically add items to inventory";
            this.c1ThemeController1.SetTheme(this.chkTab4PromptAutoAdd, "(default)");
            this.chkTab4PromptAutoAdd.UseVisualStyleBackColor = true;
            // 
            // chkTab4PromptObjectRange
            // 
            this.chkTab4PromptObjectRange.AutoSize = true;
            this.chkTab4PromptObjectRange.Location = new System.Drawing.Point(23, 142);
            this.chkTab4PromptObjectRange.Name = "chkTab4PromptObjectRange";
            this.chkTab4PromptObjectRange.Size = new System.Drawing.Size(238, 24);
            this.chkTab4PromptObjectRange.TabIndex = 161;
            this.chkTab4PromptObjectRange.TabStop = false;
            this.chkTab4PromptObjectRange.Text = "Items are between object range";
            this.c1ThemeController1.SetTheme(this.chkTab4PromptObjectRange, "(default)");
            this.chkTab4PromptObjectRange.UseVisualStyleBackColor = true;
            // 
            // txtTab4PromptObjBegin
            // 
            this.txtTab4PromptObjBegin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTab4PromptObjBegin.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtTab4PromptObjBegin.Location = new System.Drawing.Point(56, 174);
            this.txtTab4PromptObjBegin.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTab4PromptObjBegin.MaxLength = 3;
            this.txtTab4PromptObjBegin.Multiline = true;
            this.txtTab4PromptObjBegin.Name = "txtTab4PromptObjBegin";
            this.txtTab4PromptObjBegin.Size = new System.Drawing.Size(56, 28);
            this.txtTab4PromptObjBegin.TabIndex = 162;
            this.txtTab4PromptObjBegin.Text = "610";
            this.txtTab4PromptObjBegin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.c1ThemeController1.SetTheme(this.txtTab4PromptObjBegin, "(default)");
            // 
            // txtTab4PromptMinimum
            // 
            this.txtTab4PromptMinimum.AcceptsReturn = true;
            this.txtTab4PromptMinimum.AcceptsTab = true;
            this.txtTab4PromptMinimum.AutoSize = false;
            this.txtTab4PromptMinimum.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtTab4PromptMinimum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTab4PromptMinimum.CustomFormat = "#,###,##0.00";
            this.txtTab4PromptMinimum.DataType = typeof(decimal);
            this.txtTab4PromptMinimum.DateTimeInput = false;
            this.txtTab4PromptMinimum.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtTab4PromptMinimum.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txtTab4PromptMinimum.Location = new System.Drawing.Point(160, 104);
            this.txtTab4PromptMinimum.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTab4PromptMinimum.MaxLength = 16;
            this.txtTab4PromptMinimum.Name = "txtTab4PromptMinimum";
            this.txtTab4PromptMinimum.NumericInputKeys = ((C1.Win.C1Input.NumericInputKeyFlags)(((C1.Win.C1Input.NumericInputKeyFlags.X | C1.Win.C1Input.NumericInputKeyFlags.Dollar) 
            | C1.Win.C1Input.NumericInputKeyFlags.Percent)));
            this.txtTab4PromptMinimum.Size = new System.Drawing.Size(95, 27);
            this.txtTab4PromptMinimum.TabIndex = 162;
            this.txtTab4PromptMinimum.Tag = null;
            this.txtTab4PromptMinimum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.c1ThemeController1.SetTheme(this.txtTab4PromptMinimum, "(default)");
            this.txtTab4PromptMinimum.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtTab4PromptMinimum.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010;
            // 
            // txtTab4PromptObjEnd
            // 
            this.txtTab4PromptObjEnd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTab4PromptObjEnd.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtTab4PromptObjEnd.Location = new System.Drawing.Point(132, 174);
            this.txtTab4PromptObjEnd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTab4PromptObjEnd.MaxLength = 3;
            this.txtTab4PromptObjEnd.Multiline = true;
            this.txtTab4PromptObjEnd.Name = "txtTab4PromptObjEnd";
            this.txtTab4PromptObjEnd.Size = new System.Drawing.Size(56, 28);
            this.txtTab4PromptObjEnd.TabIndex = 163;
            this.txtTab4PromptObjEnd.Text = "799";
            this.txtTab4PromptObjEnd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.c1ThemeController1.SetTheme(this.txtTab4PromptObjEnd, "(default)");
            // 
            // chkTab4PromptMinimum
            // 
            this.chkTab4PromptMinimum.AutoSize = true;
            this.chkTab4PromptMinimum.Location = new System.Drawing.Point(23, 79);
            this.chkTab4PromptMinimum.Name = "chkTab4PromptMinimum";
            this.chkTab4PromptMinimum.Size = new System.Drawing.Size(262, 24);
            this.chkTab4PromptMinimum.TabIndex = 160;
            this.chkTab4PromptMinimum.TabStop = false;
            this.chkTab4PromptMinimum.Text = "Items meet minimum encumbrance";
            this.c1ThemeController1.SetTheme(this.chkTab4PromptMinimum, "(default)");
            this.chkTab4PromptMinimum.UseVisualStyleBackColor = true;
            // 
            // grpTab4Options
            // 
            this.grpTab4Options.Controls.Add(this.chkTab4OptEnabled);
            this.grpTab4Options.Controls.Add(this.chkTab4OptAllowReq);
            this.grpTab4Options.Controls.Add(this.chkTab4OptAllowPid);
            this.grpTab4Options.Location = new System.Drawing.Point(25, 27);
            this.grpTab4Options.Name = "grpTab4Options";
            this.grpTab4Options.Size = new System.Drawing.Size(316, 178);
            this.grpTab4Options.TabIndex = 164;
            this.grpTab4Options.TabStop = false;
            this.grpTab4Options.Text = "Select options for inventory";
            this.c1ThemeController1.SetTheme(this.grpTab4Options, "(default)");
            // 
            // chkTab4OptEnabled
            // 
            this.chkTab4OptEnabled.AutoSize = true;
            this.chkTab4OptEnabled.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.chkTab4OptEnabled.Location = new System.Drawing.Point(23, 40);
            this.chkTab4OptEnabled.Name = "chkTab4OptEnabled";
            this.chkTab4OptEnabled.Size = new System.Drawing.Size(206, 25);
            this.chkTab4OptEnabled.TabIndex = 158;
            this.chkTab4OptEnabled.TabStop = false;
            this.chkTab4OptEnabled.Text = "Enable inventory system";
            this.c1ThemeController1.SetTheme(this.chkTab4OptEnabled, "(default)");
            this.chkTab4OptEnabled.UseVisualStyleBackColor = true;
            // 
            // chkTab4OptAllowReq
            // 
            this.chkTab4OptAllowReq.AutoSize = true;
            this.chkTab4OptAllowReq.Location = new System.Drawing.Point(23, 74);
            this.chkTab4OptAllowReq.Name = "chkTab4OptAllowReq";
            this.chkTab4OptAllowReq.Size = new System.Drawing.Size(272, 24);
            this.chkTab4OptAllowReq.TabIndex = 156;
            this.chkTab4OptAllowReq.TabStop = false;
            this.chkTab4OptAllowReq.Text = "Allow inventory on requisition screen";
            this.c1ThemeController1.SetTheme(this.chkTab4OptAllowReq, "(default)");
            this.chkTab4OptAllowReq.UseVisualStyleBackColor = true;
            // 
            // chkTab4OptAllowPid
            // 
            this.chkTab4OptAllowPid.AutoSize = true;
            this.chkTab4OptAllowPid.Location = new System.Drawing.Point(23, 108);
            this.chkTab4OptAllowPid.Name = "chkTab4OptAllowPid";
            this.chkTab4OptAllowPid.Size = new System.Drawing.Size(211, 24);
            this.chkTab4OptAllowPid.TabIndex = 157;
            this.chkTab4OptAllowPid.TabStop = false;
            this.chkTab4OptAllowPid.Text = "Enable pid number tracking";
            this.c1ThemeController1.SetTheme(this.chkTab4OptAllowPid, "(default)");
            this.chkTab4OptAllowPid.UseVisualStyleBackColor = true;
            // 
            // BtnFocus
            // 
            this.BtnFocus.Location = new System.Drawing.Point(1100, 13);
            this.BtnFocus.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BtnFocus.Name = "BtnFocus";
            this.BtnFocus.Size = new System.Drawing.Size(110, 29);
            this.BtnFocus.TabIndex = 100;
            this.BtnFocus.Text = "Focus Control";
            this.c1ThemeController1.SetTheme(this.BtnFocus, "(default)");
            this.BtnFocus.UseVisualStyleBackColor = true;
            this.BtnFocus.Click += new System.EventHandler(this.BtnFocus_Click);
            // 
            // ctxPrintOptions
            // 
            this.ctxPrintOptions.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ctxPrintOptions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CtxPrintGrid,
            this.CtxPrintItem});
            this.ctxPrintOptions.Name = "ctxPrintOptions";
            this.ctxPrintOptions.Size = new System.Drawing.Size(208, 52);
            this.c1ThemeController1.SetTheme(this.ctxPrintOptions, "(default)");
            // 
            // CtxPrintGrid
            // 
            this.CtxPrintGrid.Name = "CtxPrintGrid";
            this.CtxPrintGrid.Size = new System.Drawing.Size(207, 24);
            this.CtxPrintGrid.Text = "Print Main Grid";
            this.CtxPrintGrid.Click += new System.EventHandler(this.CtxPrintGrid_Click);
            // 
            // CtxPrintItem
            // 
            this.CtxPrintItem.Name = "CtxPrintItem";
            this.CtxPrintItem.Size = new System.Drawing.Size(207, 24);
            this.CtxPrintItem.Text = "Print Inventory Item";
            this.CtxPrintItem.Click += new System.EventHandler(this.CtxPrintItem_Click);
            // 
            // ctxAppOptions
            // 
            this.ctxAppOptions.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ctxAppOptions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CtxOptionExport,
            this.toolStripSpacer1,
            this.CtxOptionRenumber,
            this.toolStripSpacer2,
            this.CtxOptionPurge});
            this.ctxAppOptions.Name = "ctxPrintOptions";
            this.ctxAppOptions.Size = new System.Drawing.Size(212, 88);
            this.c1ThemeController1.SetTheme(this.ctxAppOptions, "(default)");
            // 
            // CtxOptionExport
            // 
            this.CtxOptionExport.Name = "CtxOptionExport";
            this.CtxOptionExport.Size = new System.Drawing.Size(211, 24);
            this.CtxOptionExport.Text = "Export Data";
            this.CtxOptionExport.Click += new System.EventHandler(this.CtxOptionExport_Click);
            // 
            // toolStripSpacer1
            // 
            this.toolStripSpacer1.Name = "toolStripSpacer1";
            this.toolStripSpacer1.Size = new System.Drawing.Size(208, 6);
            // 
            // CtxOptionRenumber
            // 
            this.CtxOptionRenumber.Name = "CtxOptionRenumber";
            this.CtxOptionRenumber.Size = new System.Drawing.Size(211, 24);
            this.CtxOptionRenumber.Text = "Renumber Inventory";
            this.CtxOptionRenumber.Click += new System.EventHandler(this.CtxOptionRenumber_Click);
            // 
            // toolStripSpacer2
            // 
            this.toolStripSpacer2.Name = "toolStripSpacer2";
            this.toolStripSpacer2.Size = new System.Drawing.Size(208, 6);
            // 
            // CtxOptionPurge
            // 
            this.CtxOptionPurge.Name = "CtxOptionPurge";
            this.CtxOptionPurge.Size = new System.Drawing.Size(211, 24);
            this.CtxOptionPurge.Text = "Purge All Deleted";
            this.CtxOptionPurge.Click += new System.EventHandler(this.CtxOptionPurge_Click);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.button1.Location = new System.Drawing.Point(1100, 66);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(106, 38);
            this.button1.TabIndex = 97;
            this.button1.TabStop = false;
            this.button1.Text = "Test";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(1043, 18);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.TabIndex = 183;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Business.ico");
            this.imageList1.Images.SetKeyName(1, "lock.ico");
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1278, 636);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.BtnFocus);
            this.Controls.Add(this.Strip1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.c1TabInventory);
            this.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " Trends Inventory";
            this.c1ThemeController1.SetTheme(this, "(default)");
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.c1ThemeController1)).EndInit();
            this.Strip1.ResumeLayout(false);
            this.Strip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1TabInventory)).EndInit();
            this.c1TabInventory.ResumeLayout(false);
            this.tabMain.ResumeLayout(false);
            this.tabMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridInventory)).EndInit();
            this.tabEdit.ResumeLayout(false);
            this.tabEdit.PerformLayout();
            this.pnlTab2Maintenance.ResumeLayout(false);
            this.pnlTab2Maintenance.PerformLayout();
            this.pnlTab2Software.ResumeLayout(false);
            this.pnlTab2Software.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabTables.ResumeLayout(false);
            this.tabTables.PerformLayout();
            this.grpTab3Owner.ResumeLayout(false);
            this.grpTab3Owner.PerformLayout();
            this.grpTab3BldgRoom.ResumeLayout(false);
            this.grpTab3BldgRoom.PerformLayout();
            this.grpTab3Equip.ResumeLayout(false);
            this.grpTab3Equip.PerformLayout();
            this.grpTab3Assets.ResumeLayout(false);
            this.grpTab3Assets.PerformLayout();
            this.grpTab3Pids.ResumeLayout(false);
            this.grpTab3Pids.PerformLayout();
            this.grpTab3Sites.ResumeLayout(false);
            this.grpTab3Sites.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridAssets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridEquipment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridOwnership)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridRooms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridBuildings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridPids)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridSites)).EndInit();
            this.tabSettings.ResumeLayout(false);
            this.grpTab4Activate.ResumeLayout(false);
            this.grpTab4Activate.PerformLayout();
            this.grpTab4Assets.ResumeLayout(false);
            this.grpTab4Assets.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTab4AssetsAmount)).EndInit();
            this.grpTab4Prompt.ResumeLayout(false);
            this.grpTab4Prompt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTab4PromptMinimum)).EndInit();
            this.grpTab4Options.ResumeLayout(false);
            this.grpTab4Options.PerformLayout();
            this.ctxPrintOptions.ResumeLayout(false);
            this.ctxAppOptions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
