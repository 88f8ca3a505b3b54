using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using CYBELIO.Trends.Business;
using CYBELIO.Trends.Common;
using CYBELIO.Trends.Winforms;
using CYBELIO.Winforms;
using C1.Win.C1Document;
using C1.Win.C1FlexGrid;
using Form = System.Windows.Forms.Form;
using Timer = System.Windows.Forms.Timer;

namespace TrendsUserSetup.Forms;

public partial class MainForm : Form
{
    /// <summary>
    /// Designer-generated layout; several panels start off-screen or hidden, so code elsewhere must
    /// move or show them before use.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
        this.c1ThemeController1 = new C1.Win.C1Themes.C1ThemeController();
        this.lblTab4Hdr1 = new System.Windows.Forms.Label();
        this.btnTab1Exit = new System.Windows.Forms.Button();
        this.lblTab2Tip1 = new System.Windows.Forms.Label();
        this.pnlDDInfo = new System.Windows.Forms.Panel();
        this.lblACHSplitInfo = new System.Windows.Forms.Label();
        this.lblDDinfo1 = new System.Windows.Forms.Label();
        this.lblNACHAInfo = new System.Windows.Forms.Label();
        this.lblRoutingInfo = new System.Windows.Forms.Label();
        this.txtACHSplitInfo = new System.Windows.Forms.TextBox();
        this.txtDDinfo = new System.Windows.Forms.TextBox();
        this.btnHideDD = new System.Windows.Forms.Button();
        this.btnTab4Exit = new System.Windows.Forms.Button();
        this.btnTab4Edit = new System.Windows.Forms.Button();
        this.Strip1 = new System.Windows.Forms.StatusStrip();
        this.Strip2Label1 = new System.Windows.Forms.ToolStripStatusLabel();
        this.Strip2Label2 = new System.Windows.Forms.ToolStripStatusLabel();
        this.Strip2Label3 = new System.Windows.Forms.ToolStripStatusLabel();
        this.Strip2Label4 = new System.Windows.Forms.ToolStripStatusLabel();
        this.Strip2Label5 = new System.Windows.Forms.ToolStripStatusLabel();
        this.c1DockTabUserInfo = new C1.Win.C1Command.C1DockingTab();
        this.tabUser = new C1.Win.C1Command.C1DockingTabPage();
        this.grpTab1PrimLevel = new System.Windows.Forms.GroupBox();
        this.rdoTab1ViewSecdLevel = new System.Windows.Forms.RadioButton();
        this.rdoTab1ViewPrimLevel = new System.Windows.Forms.RadioButton();
        this.btnTab1ClearSecdLevel = new System.Windows.Forms.Button();
        this.btnTab1ClearPrimLevel = new System.Windows.Forms.Button();
        this.c1Tab1PrimLevel = new C1.Win.C1FlexGrid.C1FlexGrid();
        this.c1Tab1SecdLevel = new C1.Win.C1FlexGrid.C1FlexGrid();
        this.btnTab1PrimLevel = new System.Windows.Forms.Button();
        this.btnTab1Owner = new System.Windows.Forms.Button();
        this.grpTab1MFA = new System.Windows.Forms.GroupBox();
        this.chkTab1UserLockout = new System.Windows.Forms.CheckBox();
        this.btnTab1MFAReset = new System.Windows.Forms.Button();
        this.grpTab1ApproverOptions = new System.Windows.Forms.GroupBox();
        this.chkTab1SubmitFull = new System.Windows.Forms.CheckBox();
        this.chkTab1SubmitRead = new System.Windows.Forms.CheckBox();
        this.panelTab1ActiveReqs = new System.Windows.Forms.Panel();
        this.lblTab1ActiveReqs = new System.Windows.Forms.Label();
        this.grpTab1Options = new System.Windows.Forms.GroupBox();
        this.label1 = new System.Windows.Forms.Label();
        this.cboApprovers = new System.Windows.Forms.ComboBox();
        this.chkBackupConverter = new System.Windows.Forms.CheckBox();
        this.chkTab1AllAccounts = new System.Windows.Forms.CheckBox();
        this.chkTab1MoveBudget = new System.Windows.Forms.CheckBox();
        this.chkTab1ImportBlanket = new System.Windows.Forms.CheckBox();
        this.btnTab1CopyAccounts = new System.Windows.Forms.Button();
        this.btnTab1PrintUsers = new System.Windows.Forms.Button();
        this.btnTab1Approver = new System.Windows.Forms.Button();
        this.btnTab1DeleteUser = new System.Windows.Forms.Button();
        this.btnTab1EditUser = new System.Windows.Forms.Button();
        this.btnTab1Mask = new System.Windows.Forms.Button();
        this.btnTab1AddUser = new System.Windows.Forms.Button();
        this.panelTab1Approver = new System.Windows.Forms.Panel();
        this.lblTab1Approver = new System.Windows.Forms.Label();
        this.panelTab1User = new System.Windows.Forms.Panel();
        this.txtTab1EmailAddress = new System.Windows.Forms.TextBox();
        this.txtTab1PasswordVer = new System.Windows.Forms.TextBox();
        this.btnTab1Assign = new System.Windows.Forms.Button();
        this.txtTab1ScreenAccess = new System.Windows.Forms.TextBox();
        this.txtTab1MiddleInit = new System.Windows.Forms.TextBox();
        this.txtTab1Password = new System.Windows.Forms.TextBox();
        this.txtTab1LastName = new System.Windows.Forms.TextBox();
        this.txtTab1Login = new System.Windows.Forms.TextBox();
        this.txtTab1FirstName = new System.Windows.Forms.TextBox();
        this.lblTab1Txt10 = new System.Windows.Forms.Label();
        this.lblTab1Txt6 = new System.Windows.Forms.Label();
        this.lblTab1Txt5 = new System.Windows.Forms.Label();
        this.lblTab1Txt4 = new System.Windows.Forms.Label();
        this.lblTab1Txt9 = new System.Windows.Forms.Label();
        this.cboAccountGroup = new System.Windows.Forms.ComboBox();
        this.lblTab1Txt8 = new System.Windows.Forms.Label();
        this.lblTab1Txt7 = new System.Windows.Forms.Label();
        this.lblTab1Txt2 = new System.Windows.Forms.Label();
        this.lblTab1Txt3 = new System.Windows.Forms.Label();
        this.lblTab1Txt1 = new System.Windows.Forms.Label();
        this.lblAstrisk2 = new System.Windows.Forms.Label();
        this.lblAstrisk1 = new System.Windows.Forms.Label();
        this.lblAstrisk3 = new System.Windows.Forms.Label();
        this.tabScreen = new C1.Win.C1Command.C1DockingTabPage();
        this.cboTab2ScreenAccess = new System.Windows.Forms.ComboBox();
        this.grpTab2Access = new System.Windows.Forms.GroupBox();
        this.btnTab2ReadWrite = new System.Windows.Forms.Button();
        this.btnTab2ReadOnly = new System.Windows.Forms.Button();
        this.btnTab2NoAccess = new System.Windows.Forms.Button();
        this.lblTab2Hdr2 = new System.Windows.Forms.Label();
        this.picReadWrite = new System.Windows.Forms.PictureBox();
        this.picNoneReadWrite = new System.Windows.Forms.PictureBox();
        this.picNoneRead = new System.Windows.Forms.PictureBox();
        this.picNoneWrite = new System.Windows.Forms.PictureBox();
        this.picMandatory = new System.Windows.Forms.PictureBox();
        this.picWrite = new System.Windows.Forms.PictureBox();
        this.picNone = new System.Windows.Forms.PictureBox();
        this.picRead = new System.Windows.Forms.PictureBox();
        this.c1Tab2Screen = new C1.Win.C1FlexGrid.C1FlexGrid();
        this.lblTab2Hdr1 = new System.Windows.Forms.Label();
        this.btnTab2Exit = new System.Windows.Forms.Button();
        this.tabGroup = new C1.Win.C1Command.C1DockingTabPage();
        this.lblTab3Tip1 = new System.Windows.Forms.Label();
        this.txtTab3GroupName = new System.Windows.Forms.TextBox();
        this.grpTab3Access = new System.Windows.Forms.GroupBox();
        this.btnTab3ReadWrite = new System.Windows.Forms.Button();
        this.btnTab3ReadOnly = new System.Windows.Forms.Button();
        this.btnTab3NoAccess = new System.Windows.Forms.Button();
        this.lblTab3Hdr1 = new System.Windows.Forms.Label();
        this.lblTab3Hdr2 = new System.Windows.Forms.Label();
        this.c1Tab3Group = new C1.Win.C1FlexGrid.C1FlexGrid();
        this.btnTab3NewGroup = new System.Windows.Forms.Button();
        this.btnTab3DeleteGroup = new System.Windows.Forms.Button();
        this.btnTab3Exit = new System.Windows.Forms.Button();
        this.tabReviewer = new C1.Win.C1Command.C1DockingTabPage();
        this.grpTab4PrimLevel = new System.Windows.Forms.GroupBox();
        this.c1Tab4PrimLevel = new C1.Win.C1FlexGrid.C1FlexGrid();
        this.grpTab4SecdLevel = new System.Windows.Forms.GroupBox();
        this.c1Tab4SecdLevel = new C1.Win.C1FlexGrid.C1FlexGrid();
        this.grpTab4Priority = new System.Windows.Forms.GroupBox();
        this.lblTab4Priority2 = new System.Windows.Forms.Label();
        this.cboTab4Priority = new System.Windows.Forms.ComboBox();
        this.lblTab4Priority1 = new System.Windows.Forms.Label();
        this.grpTab4Dimension = new System.Windows.Forms.GroupBox();
        this.lblTab4DimTip = new System.Windows.Forms.Label();
        this.lblTab4DimTo = new System.Windows.Forms.Label();
        this.cboTab4DimStart = new System.Windows.Forms.ComboBox();
        this.cboTab4DimEnd = new System.Windows.Forms.ComboBox();
        this.lblTab4DimFrom = new System.Windows.Forms.Label();
        this.grpTab4ReviewOptions = new System.Windows.Forms.GroupBox();
        this.chkTab4SubmitFull = new System.Windows.Forms.CheckBox();
        this.chkTab4Inactive = new System.Windows.Forms.CheckBox();
        this.lblTab4SelFilter = new System.Windows.Forms.Label();
        this.chkTab4SubmitRead = new System.Windows.Forms.CheckBox();
        this.chkTab4Mandatory = new System.Windows.Forms.CheckBox();
        this.chkTab4EditRequisition = new System.Windows.Forms.CheckBox();
        this.cboTab4ReviewOptions = new System.Windows.Forms.ComboBox();
        this.lblTab4Hdr2 = new System.Windows.Forms.Label();
        this.panelTab1Email = new System.Windows.Forms.Panel();
        this.txtTab1EmailPasswordVer = new System.Windows.Forms.TextBox();
        this.txtTab1EmailPassword = new System.Windows.Forms.TextBox();
        this.txtTab1EmailLogin = new System.Windows.Forms.TextBox();
        this.lblTab1Txt20 = new System.Windows.Forms.Label();
        this.lblTab1Txt13 = new System.Windows.Forms.Label();
        this.lblTab1Txt12 = new System.Windows.Forms.Label();
        this.lblTab1Txt11 = new System.Windows.Forms.Label();
        this.txtEmployeeSearch = new System.Windows.Forms.TextBox();
        this.c1Tab1Users = new C1.Win.C1FlexGrid.C1FlexGrid();
        this.c1Groups = new C1.Win.C1FlexGrid.C1FlexGrid();
        this.c1GroupUsers = new C1.Win.C1FlexGrid.C1FlexGrid();
        this.panelUsers = new System.Windows.Forms.Panel();
        this.panelGroups = new System.Windows.Forms.Panel();
        this.lblScreenAccessGroups = new System.Windows.Forms.Label();
        this.ctxTab1Accounts = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.didactsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.ctxTab3Groups = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.ctxTab3AddGroup = new System.Windows.Forms.ToolStripMenuItem();
        this.ctxTab3Spacer1 = new System.Windows.Forms.ToolStripSeparator();
        this.ctxTab3AddAdministratorGroup = new System.Windows.Forms.ToolStripMenuItem();
        this.ctxTab3AddRequisitionGroup = new System.Windows.Forms.ToolStripMenuItem();
        this.button1 = new System.Windows.Forms.Button();
        this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
        this.pnlDDInfo.SuspendLayout();
        this.Strip1.SuspendLayout();
        this.c1DockTabUserInfo.BeginInit();
        this.c1DockTabUserInfo.SuspendLayout();
        this.tabUser.SuspendLayout();
        this.grpTab1PrimLevel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.c1Tab1PrimLevel)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.c1Tab1SecdLevel)).BeginInit();
        this.grpTab1MFA.SuspendLayout();
        this.grpTab1ApproverOptions.SuspendLayout();
        this.panelTab1ActiveReqs.SuspendLayout();
        this.grpTab1Options.SuspendLayout();
        this.panelTab1Approver.SuspendLayout();
        this.panelTab1User.SuspendLayout();
        this.tabScreen.SuspendLayout();
        this.grpTab2Access.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.picReadWrite)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.picNoneReadWrite)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.picNoneRead)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.picNoneWrite)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.picMandatory)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.picWrite)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.picNone)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.picRead)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.c1Tab2Screen)).BeginInit();
        this.tabGroup.SuspendLayout();
        this.grpTab3Access.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.c1Tab3Group)).BeginInit();
        this.tabReviewer.SuspendLayout();
        this.grpTab4PrimLevel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.c1Tab4PrimLevel)).BeginInit();
        this.grpTab4SecdLevel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.c1Tab4SecdLevel)).BeginInit();
        this.grpTab4Priority.SuspendLayout();
        this.grpTab4Dimension.SuspendLayout();
        this.grpTab4ReviewOptions.SuspendLayout();
        this.panelTab1Email.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.c1Tab1Users)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.c1Groups)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.c1GroupUsers)).BeginInit();
        this.panelUsers.SuspendLayout();
        this.panelGroups.SuspendLayout();
        this.ctxTab1Accounts.SuspendLayout();
        this.ctxTab3Groups.SuspendLayout();
        this.SuspendLayout();
        // 
        // lblTab4Hdr1
        // 
        this.lblTab4Hdr1.AutoSize = true;
        this.lblTab4Hdr1.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
        this.lblTab4Hdr1.Location = new System.Drawing.Point(30, 16);
        this.lblTab4Hdr1.Name = "lblTab4Hdr1";
        this.lblTab4Hdr1.Size = new System.Drawing.Size(426, 30);
        this.lblTab4Hdr1.TabIndex = 80;
        this.lblTab4Hdr1.Text = "Set Options For The Requisition Reviewer:";
        this.c1ThemeController1.SetTheme(this.lblTab4Hdr1, "(default)");
        // 
        // btnTab1Exit
        // 
        this.btnTab1Exit.Location = new System.Drawing.Point(528, 532);
        this.btnTab1Exit.Name = "btnTab1Exit";
        this.btnTab1Exit.Size = new System.Drawing.Size(187, 31);
        this.btnTab1Exit.TabIndex = 21;
        this.btnTab1Exit.Text = "E&xit";
        this.c1ThemeController1.SetTheme(this.btnTab1Exit, "(default)");
        this.btnTab1Exit.UseVisualStyleBackColor = true;
        this.btnTab1Exit.Click += new System.EventHandler(this.btnTab1Exit_Click);
        // 
        // lblTab2Tip1
        // 
        this.lblTab2Tip1.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point);
        this.lblTab2Tip1.Location = new System.Drawing.Point(510, 247);
        this.lblTab2Tip1.Name = "lblTab2Tip1";
        this.lblTab2Tip1.Size = new System.Drawing.Size(205, 50);
        this.lblTab2Tip1.TabIndex = 101;
        this.lblTab2Tip1.Text = "Set access to the menu item for the selected user.";
        this.lblTab2Tip1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        this.c1ThemeController1.SetTheme(this.lblTab2Tip1, "(default)");
        // 
        // pnlDDInfo
        // 
        this.pnlDDInfo.Controls.Add(this.lblACHSplitInfo);
        this.pnlDDInfo.Controls.Add(this.lblDDinfo1);
        this.pnlDDInfo.Controls.Add(this.lblNACHAInfo);
        this.pnlDDInfo.Controls.Add(this.lblRoutingInfo);
        this.pnlDDInfo.Controls.Add(this.txtACHSplitInfo);
        this.pnlDDInfo.Controls.Add(this.txtDDinfo);
        this.pnlDDInfo.Controls.Add(this.btnHideDD);
        this.pnlDDInfo.Location = new System.Drawing.Point(7000, 10);
        this.pnlDDInfo.Name = "pnlDDInfo";
        this.pnlDDInfo.Size = new System.Drawing.Size(694, 490);
        this.pnlDDInfo.TabIndex = 74;
        this.c1ThemeController1.SetTheme(this.pnlDDInfo, "(default)");
        this.pnlDDInfo.Visible = false;
        // 
        // lblACHSplitInfo
        // 
        this.lblACHSplitInfo.AutoSize = true;
        this.lblACHSplitInfo.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
        this.lblACHSplitInfo.Location = new System.Drawing.Point(2, 228);
        this.lblACHSplitInfo.Name = "lblACHSplitInfo";
        this.lblACHSplitInfo.Size = new System.Drawing.Size(152, 25);
        this.lblACHSplitInfo.TabIndex = 3;
        this.lblACHSplitInfo.Text = "Using ACH Split:";
        this.c1ThemeController1.SetTheme(this.lblACHSplitInfo, "(default)");
        // 
        // lblDDinfo1
        // 
        this.lblDDinfo1.AutoSize = true;
        this.lblDDinfo1.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
        this.lblDDinfo1.Location = new System.Drawing.Point(2, 7);
        this.lblDDinfo1.Name = "lblDDinfo1";
        this.lblDDinfo1.Size = new System.Drawing.Size(193, 25);
        this.lblDDinfo1.TabIndex = 1;
        this.lblDDinfo1.Text = "Using Direct Deposit:";
        this.c1ThemeController1.SetTheme(this.lblDDinfo1, "(default)");
        // 
        // lblNACHAInfo
        // 
        this.lblNACHAInfo.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point);
        this.lblNACHAInfo.Location = new System.Drawing.Point(149, 230);
        this.lblNACHAInfo.Name = "lblNACHAInfo";
        this.lblNACHAInfo.Size = new System.Drawing.Size(526, 23);
        this.lblNACHAInfo.TabIndex = 6;
        this.lblNACHAInfo.Text = "Tip: Trends ACH files(direct deposit) follow the national NACHA standard.";
        this.lblNACHAInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.c1ThemeController1.SetTheme(this.lblNACHAInfo, "(default)");
        // 
        // lblRoutingInfo
        // 
        this.lblRoutingInfo.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point);
        this.lblRoutingInfo.Location = new System.Drawing.Point(185, 6);
        this.lblRoutingInfo.Name = "lblRoutingInfo";
        this.lblRoutingInfo.Size = new System.Drawing.Size(500, 26);
        this.lblRoutingInfo.TabIndex = 5;
        this.lblRoutingInfo.Text = "Tip: Employee routing numbers are validated using ABA Routing Number Algorithm.";
        this.lblRoutingInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.c1ThemeController1.SetTheme(this.lblRoutingInfo, "(default)");
        // 
        // txtACHSplitInfo
        // 
        this.txtACHSplitInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.txtACHSplitInfo.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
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
        this.txtDDinfo.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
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
        // btnTab4Exit
        // 
        this.btnTab4Exit.Location = new System.Drawing.Point(528, 532);
        this.btnTab4Exit.Name = "btnTab4Exit";
        this.btnTab4Exit.Size = new System.Drawing.Size(155, 31);
        this.btnTab4Exit.TabIndex = 71;
        this.btnTab4Exit.Text = "Exit";
        this.c1ThemeController1.SetTheme(this.btnTab4Exit, "(default)");
        this.btnTab4Exit.UseVisualStyleBackColor = true;
        this.btnTab4Exit.Click += new System.EventHandler(this.btnTab4Exit_Click);
        // 
        // btnTab4Edit
        // 
        this.btnTab4Edit.Location = new System.Drawing.Point(528, 497);
        this.btnTab4Edit.Name = "btnTab4Edit";
        this.btnTab4Edit.Size = new System.Drawing.Size(155, 31);
        this.btnTab4Edit.TabIndex = 49;
        this.btnTab4Edit.Text = "Edit";
        this.c1ThemeController1.SetTheme(this.btnTab4Edit, "(default)");
        this.btnTab4Edit.UseVisualStyleBackColor = true;
        this.btnTab4Edit.Click += new System.EventHandler(this.btnTab4Edit_Click);
        // 
        // Strip1
        // 
        this.Strip1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.Strip1.GripMargin = new System.Windows.Forms.Padding(0);
        this.Strip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.Strip2Label1,
        this.Strip2Label2,
        this.Strip2Label3,
        this.Strip2Label4,
        this.Strip2Label5});
        this.Strip1.Location = new System.Drawing.Point(0, 632);
        this.Strip1.Name = "Strip1";
        this.Strip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
        this.Strip1.Size = new System.Drawing.Size(1384, 29);
        this.Strip1.SizingGrip = false;
        this.Strip1.TabIndex = 97;
        this.Strip1.Text = "statusStrip1";
        this.c1ThemeController1.SetTheme(this.Strip1, "(default)");
        // 
        // Strip2Label1
        // 
        this.Strip2Label1.AutoSize = false;
        this.Strip2Label1.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedOuter;
        this.Strip2Label1.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point);
        this.Strip2Label1.Name = "Strip2Label1";
        this.Strip2Label1.Size = new System.Drawing.Size(180, 24);
        this.Strip2Label1.Text = "Panel1";
        this.Strip2Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // Strip2Label2
        // 
        this.Strip2Label2.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedInner;
        this.Strip2Label2.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point);
        this.Strip2Label2.Name = "Strip2Label2";
        this.Strip2Label2.Size = new System.Drawing.Size(346, 24);
        this.Strip2Label2.Spring = true;
        this.Strip2Label2.Text = "Panel2";
        this.Strip2Label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // Strip2Label3
        // 
        this.Strip2Label3.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedInner;
        this.Strip2Label3.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point);
        this.Strip2Label3.Name = "Strip2Label3";
        this.Strip2Label3.Size = new System.Drawing.Size(346, 24);
        this.Strip2Label3.Spring = true;
        this.Strip2Label3.Text = "Panel3";
        this.Strip2Label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // Strip2Label4
        // 
        this.Strip2Label4.AutoSize = false;
        this.Strip2Label4.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedInner;
        this.Strip2Label4.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point);
        this.Strip2Label4.Name = "Strip2Label4";
        this.Strip2Label4.Size = new System.Drawing.Size(150, 24);
        this.Strip2Label4.Text = "Panel4";
        // 
        // Strip2Label5
        // 
        this.Strip2Label5.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedInner;
        this.Strip2Label5.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point);
        this.Strip2Label5.Name = "Strip2Label5";
        this.Strip2Label5.Size = new System.Drawing.Size(346, 24);
        this.Strip2Label5.Spring = true;
        this.Strip2Label5.Text = "Panel5";
        this.Strip2Label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // c1DockTabUserInfo
        // 
        this.c1DockTabUserInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.c1DockTabUserInfo.Controls.Add(this.tabUser);
        this.c1DockTabUserInfo.Controls.Add(this.tabScreen);
        this.c1DockTabUserInfo.Controls.Add (this.tabGroup);
        this.c1DockTabUserInfo.Controls.Add(this.tabReviewer);
        this.c1DockTabUserInfo.Location = new System.Drawing.Point(300, 16);
        this.c1DockTabUserInfo.Name = "c1DockTabUserInfo";
        this.c1DockTabUserInfo.SelectedIndex = 0;
        this.c1DockTabUserInfo.SelectedTabBold = true;
        this.c1DockTabUserInfo.Size = new System.Drawing.Size(750, 606);
        this.c1DockTabUserInfo.TabIndex = 95;
        this.c1ThemeController1.SetTheme(this.c1DockTabUserInfo, "(default)");
        this.c1DockTabUserInfo.VisualStyle = C1.Win.C1Command.VisualStyle.Office2007Blue;
        this.c1DockTabUserInfo.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2007Blue;
        this.c1DockTabUserInfo.SelectedIndexChanged += new System.EventHandler(this.c1DockTabUsers_SelectedIndexChanged);
        this.c1DockTabUserInfo.SelectedTabChanged += new System.EventHandler(this.c1DockTabUsers_SelectedTabChanged);
        // 
        // tabUser
        // 
        this.tabUser.BackColor = System.Drawing.SystemColors.Control;
        this.tabUser.Controls.Add(this.grpTab1PrimLevel);
        this.tabUser.Controls.Add(this.btnTab1PrimLevel);
        this.tabUser.Controls.Add(this.btnTab1Owner);
        this.tabUser.Controls.Add(this.grpTab1MFA);
        this.tabUser.Controls.Add(this.grpTab1ApproverOptions);
        this.tabUser.Controls.Add(this.panelTab1ActiveReqs);
        this.tabUser.Controls.Add(this.grpTab1Options);
        this.tabUser.Controls.Add(this.btnTab1CopyAccounts);
        this.tabUser.Controls.Add(this.btnTab1PrintUsers);
        this.tabUser.Controls.Add(this.btnTab1Approver);
        this.tabUser.Controls.Add(this.btnTab1DeleteUser);
        this.tabUser.Controls.Add(this.btnTab1EditUser);
        this.tabUser.Controls.Add(this.btnTab1Mask);
        this.tabUser.Controls.Add(this.btnTab1AddUser);
        this.tabUser.Controls.Add(this.btnTab1Exit);
        this.tabUser.Controls.Add(this.panelTab1Approver);
        this.tabUser.Controls.Add(this.panelTab1User);
        this.tabUser.Location = new System.Drawing.Point(1, 33);
        this.tabUser.Name = "tabUser";
        this.tabUser.Size = new System.Drawing.Size(748, 572);
        this.tabUser.TabBackColor = System.Drawing.SystemColors.Control;
        this.tabUser.TabBackColorSelected = System.Drawing.SystemColors.Control;
        this.tabUser.TabForeColor = System.Drawing.SystemColors.ControlText;
        this.tabUser.TabIndex = 0;
        this.tabUser.Text = "User Information";
        // 
        // grpTab1PrimLevel
        // 
        this.grpTab1PrimLevel.Controls.Add(this.rdoTab1ViewSecdLevel);
        this.grpTab1PrimLevel.Controls.Add(this.rdoTab1ViewPrimLevel);
        this.grpTab1PrimLevel.Controls.Add(this.btnTab1ClearSecdLevel);
        this.grpTab1PrimLevel.Controls.Add(this.btnTab1ClearPrimLevel);
        this.grpTab1PrimLevel.Controls.Add(this.c1Tab1PrimLevel);
        this.grpTab1PrimLevel.Controls.Add(this.c1Tab1SecdLevel);
        this.grpTab1PrimLevel.Location = new System.Drawing.Point(720, 322);
        this.grpTab1PrimLevel.Name = "grpTab1PrimLevel";
        this.grpTab1PrimLevel.Size = new System.Drawing.Size(431, 240);
        this.grpTab1PrimLevel.TabIndex = 186;
        this.grpTab1PrimLevel.TabStop = false;
        this.grpTab1PrimLevel.Text = "Assign primary / secondary levels";
        this.c1ThemeController1.SetTheme(this.grpTab1PrimLevel, "(default)");
        this.grpTab1PrimLevel.Visible = false;
        // 
        // rdoTab1ViewSecdLevel
        // 
        this.rdoTab1ViewSecdLevel.AutoSize = true;
        this.rdoTab1ViewSecdLevel.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.rdoTab1ViewSecdLevel.Location = new System.Drawing.Point(20, 54);
        this.rdoTab1ViewSecdLevel.Name = "rdoTab1ViewSecdLevel";
        this.rdoTab1ViewSecdLevel.Size = new System.Drawing.Size(307, 24);
        this.rdoTab1ViewSecdLevel.TabIndex = 126;
        this.rdoTab1ViewSecdLevel.TabStop = true;
        this.rdoTab1ViewSecdLevel.Text = "0 Secondary Level(s) for Budget Reporting";
        this.c1ThemeController1.SetTheme(this.rdoTab1ViewSecdLevel, "(default)");
        this.rdoTab1ViewSecdLevel.UseVisualStyleBackColor = true;
        this.rdoTab1ViewSecdLevel.CheckedChanged += new System.EventHandler(this.rdoTab1ViewSecdLevel_CheckedChanged);
        // 
        // rdoTab1ViewPrimLevel
        // 
        this.rdoTab1ViewPrimLevel.AutoSize = true;
        this.rdoTab1ViewPrimLevel.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.rdoTab1ViewPrimLevel.Location = new System.Drawing.Point(20, 26);
        this.rdoTab1ViewPrimLevel.Name = "rdoTab1ViewPrimLevel";
        this.rdoTab1ViewPrimLevel.Size = new System.Drawing.Size(288, 24);
        this.rdoTab1ViewPrimLevel.TabIndex = 125;
        this.rdoTab1ViewPrimLevel.TabStop = true;
        this.rdoTab1ViewPrimLevel.Text = "0 Primary Level(s) for Budget Reporting";
        this.c1ThemeController1.SetTheme(this.rdoTab1ViewPrimLevel, "(default)");
        this.rdoTab1ViewPrimLevel.UseVisualStyleBackColor = true;
        this.rdoTab1ViewPrimLevel.CheckedChanged += new System.EventHandler(this.rdoTab1ViewPrimLevel_CheckedChanged);
        // 
        // btnTab1ClearSecdLevel
        // 
        this.btnTab1ClearSecdLevel.Enabled = false;
        this.btnTab1ClearSecdLevel.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.btnTab1ClearSecdLevel.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.btnTab1ClearSecdLevel.Location = new System.Drawing.Point(359, 54);
        this.btnTab1ClearSecdLevel.Name = "btnTab1ClearSecdLevel";
        this.btnTab1ClearSecdLevel.Size = new System.Drawing.Size(60, 27);
        this.btnTab1ClearSecdLevel.TabIndex = 124;
        this.btnTab1ClearSecdLevel.TabStop = false;
        this.btnTab1ClearSecdLevel.Text = "Clear";
        this.c1ThemeController1.SetTheme(this.btnTab1ClearSecdLevel, "(default)");
        this.toolTip1.SetToolTip(this.btnTab1ClearSecdLevel, " Clear all secondary levels ");
        this.btnTab1ClearSecdLevel.UseVisualStyleBackColor = false;
        this.btnTab1ClearSecdLevel.Click += new System.EventHandler(this.btnTab1ClearSecdLevel_Click);
        // 
        // btnTab1ClearPrimLevel
        // 
        this.btnTab1ClearPrimLevel.Enabled = false;
        this.btnTab1ClearPrimLevel.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.btnTab1ClearPrimLevel.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.btnTab1ClearPrimLevel.Location = new System.Drawing.Point(359, 22);
        this.btnTab1ClearPrimLevel.Name = "btnTab1ClearPrimLevel";
        this.btnTab1ClearPrimLevel.Size = new System.Drawing.Size(60, 27);
        this.btnTab1ClearPrimLevel.TabIndex = 123;
        this.btnTab1ClearPrimLevel.TabStop = false;
        this.btnTab1ClearPrimLevel.Text = "Clear";
        this.c1ThemeController1.SetTheme(this.btnTab1ClearPrimLevel, "(default)");
        this.toolTip1.SetToolTip(this.btnTab1ClearPrimLevel, " Clear all primary levels ");
        this.btnTab1ClearPrimLevel.UseVisualStyleBackColor = false;
        this.btnTab1ClearPrimLevel.Click += new System.EventHandler(this.btnTab1ClearPrimLevel_Click);
        // 
        // c1Tab1PrimLevel
        // 
        this.c1Tab1PrimLevel.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
        this.c1Tab1PrimLevel.AllowEditing = false;
        this.c1Tab1PrimLevel.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
        this.c1Tab1PrimLevel.ColumnInfo = "2,1,0,0,0,-1,Columns:0{Visible:False;}\t";
        this.c1Tab1PrimLevel.ExtendLastCol = true;
        this.c1Tab1PrimLevel.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
        this.c1Tab1PrimLevel.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.c1Tab1PrimLevel.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Always;
        this.c1Tab1PrimLevel.Location = new System.Drawing.Point(17, 88);
        this.c1Tab1PrimLevel.Margin = new System.Windows.Forms.Padding(4);
        this.c1Tab1PrimLevel.Name = "c1Tab1PrimLevel";
        this.c1Tab1PrimLevel.Rows.Fixed = 0;
        this.c1Tab1PrimLevel.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
        this.c1Tab1PrimLevel.ShowSortPosition = C1.Win.C1FlexGrid.ShowSortPositionEnum.None;
        this.c1Tab1PrimLevel.Size = new System.Drawing.Size(400, 145);
        this.c1Tab1PrimLevel.TabIndex = 118;
        this.c1ThemeController1.SetTheme(this.c1Tab1PrimLevel, "(default)");
        this.c1Tab1PrimLevel.Visible = false;
        this.c1Tab1PrimLevel.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Custom;
        this.c1Tab1PrimLevel.BeforeEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1Tab1PrimLevel_BeforeEdit);
        // 
        // c1Tab1SecdLevel
        // 
        this.c1Tab1SecdLevel.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
        this.c1Tab1SecdLevel.AllowEditing = false;
        this.c1Tab1SecdLevel.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
        this.c1Tab1SecdLevel.ColumnInfo = "2,1,0,0,0,-1,Columns:0{Visible:False;}\t";
        this.c1Tab1SecdLevel.ExtendLastCol = true;
        this.c1Tab1SecdLevel.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
        this.c1Tab1SecdLevel.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.c1Tab1SecdLevel.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Always;
        this.c1Tab1SecdLevel.Location = new System.Drawing.Point(17, 88);
        this.c1Tab1SecdLevel.Margin = new System.Windows.Forms.Padding(4);
        this.c1Tab1SecdLevel.Name = "c1Tab1SecdLevel";
        this.c1Tab1SecdLevel.Rows.Fixed = 0;
        this.c1Tab1SecdLevel.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
        this.c1Tab1SecdLevel.ShowSortPosition = C1.Win.C1FlexGrid.ShowSortPositionEnum.None;
        this.c1Tab1SecdLevel.Size = new System.Drawing.Size(400, 145);
        this.c1Tab1SecdLevel.TabIndex = 122;
        this.c1ThemeController1.SetTheme(this.c1Tab1SecdLevel, "(default)");
        this.c1Tab1SecdLevel.Visible = false;
        this.c1Tab1SecdLevel.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Custom;
        this.c1Tab1SecdLevel.BeforeEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1Tab1SecdLevel_BeforeEdit);
        // 
        // btnTab1PrimLevel
        // 
        this.btnTab1PrimLevel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.btnTab1PrimLevel.Location = new System.Drawing.Point(524, 264);
        this.btnTab1PrimLevel.Name = "btnTab1PrimLevel";
        this.btnTab1PrimLevel.Size = new System.Drawing.Size(187, 53);
        this.btnTab1PrimLevel.TabIndex = 185;
        this.btnTab1PrimLevel.Text = "View Primary / Secondary Levels";
        this.c1ThemeController1.SetTheme(this.btnTab1PrimLevel, "(default)");
        this.toolTip1.SetToolTip(this.btnTab1PrimLevel, " Budget primary or secondary levels ");
        this.btnTab1PrimLevel.UseVisualStyleBackColor = true;
        this.btnTab1PrimLevel.Click += new System.EventHandler(this.btnTab1PrimLevel_Click);
        // 
        // btnTab1Owner
        // 
        this.btnTab1Owner.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnTab1Owner.Location = new System.Drawing.Point(527, 456);
        this.btnTab1Owner.Name = "btnTab1Owner";
        this.btnTab1Owner.Size = new System.Drawing.Size(187, 30);
        this.btnTab1Owner.TabIndex = 184;
        this.btnTab1Owner.Text = "Requisition Owner";
        this.c1ThemeController1.SetTheme(this.btnTab1Owner, "(default)");
        this.toolTip1.SetToolTip(this.btnTab1Owner, "View/Assign/Edit Holds on requisitions");
        this.btnTab1Owner.UseVisualStyleBackColor = true;
        this.btnTab1Owner.Click += new System.EventHandler(this.btnTab1Owner_Click);
        // 
        // grpTab1MFA
        // 
        this.grpTab1MFA.Controls.Add(this.chkTab1UserLockout);
        this.grpTab1MFA.Controls.Add(this.btnTab1MFAReset);
        this.grpTab1MFA.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
        this.grpTab1MFA.Location = new System.Drawing.Point(10, 322);
        this.grpTab1MFA.Name = "grpTab1MFA";
        this.grpTab1MFA.Size = new System.Drawing.Size(214, 160);
        this.grpTab1MFA.TabIndex = 179;
        this.grpTab1MFA.TabStop = false;
        this.grpTab1MFA.Text = "Multi-Factor Authentication";
        this.c1ThemeController1.SetTheme(this.grpTab1MFA, "(default)");
        // 
        // chkTab1UserLockout
        // 
        this.chkTab1UserLockout.AutoSize = true;
        this.chkTab1UserLockout.Enabled = false;
        this.chkTab1UserLockout.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.chkTab1UserLockout.Location = new System.Drawing.Point(37, 93);
        this.chkTab1UserLockout.Name = "chkTab1UserLockout";
        this.chkTab1UserLockout.Size = new System.Drawing.Size(144, 25);
        this.chkTab1UserLockout.TabIndex = 115;
        this.chkTab1UserLockout.TabStop = false;
        this.chkTab1UserLockout.Text = "User Locked Out";
        this.c1ThemeController1.SetTheme(this.chkTab1UserLockout, "(default)");
        this.toolTip1.SetToolTip(this.chkTab1UserLockout, " Lock out user from the Trends system ");
        this.chkTab1UserLockout.UseVisualStyleBackColor = true;
        // 
        // btnTab1MFAReset
        // 
        this.btnTab1MFAReset.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.btnTab1MFAReset.Location = new System.Drawing.Point(13, 54);
        this.btnTab1MFAReset.Name = "btnTab1MFAReset";
        this.btnTab1MFAReset.Size = new System.Drawing.Size(191, 30);
        this.btnTab1MFAReset.TabIndex = 114;
        this.btnTab1MFAReset.TabStop = false;
        this.btnTab1MFAReset.Text = "Reset User MFA Settings";
        this.c1ThemeController1.SetTheme(this.btnTab1MFAReset, "(default)");
        this.btnTab1MFAReset.UseVisualStyleBackColor = true;
        this.btnTab1MFAReset.Click += new System.EventHandler(this.btnTab1MFAReset_Click);
        // 
        // grpTab1ApproverOptions
        // 
        this.grpTab1ApproverOptions.Controls.Add(this.chkTab1SubmitFull);
        this.grpTab1ApproverOptions.Controls.Add(this.chkTab1SubmitRead);
        this.grpTab1ApproverOptions.Enabled = false;
        this.grpTab1ApproverOptions.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
        this.grpTab1ApproverOptions.Location = new System.Drawing.Point(10, 490);
        this.grpTab1ApproverOptions.Name = "grpTab1ApproverOptions";
        this.grpTab1ApproverOptions.Size = new System.Drawing.Size(431, 72);
        this.grpTab1ApproverOptions.TabIndex = 3;
        this.grpTab1ApproverOptions.TabStop = false;
        this.grpTab1ApproverOptions.Text = " Approver Options";
        this.c1ThemeController1.SetTheme(this.grpTab1ApproverOptions, "(default)");
        // 
        // chkTab1SubmitFull
        // 
        this.chkTab1SubmitFull.AutoSize = true;
        this.chkTab1SubmitFull.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.chkTab1SubmitFull.Location = new System.Drawing.Point(220, 30);
        this.chkTab1SubmitFull.Name = "chkTab1SubmitFull";
        this.chkTab1SubmitFull.Size = new System.Drawing.Size(206, 25);
        this.chkTab1SubmitFull.TabIndex = 175;
        this.chkTab1SubmitFull.TabStop = false;
        this.chkTab1SubmitFull.Text = "Change submitter budget";
        this.c1ThemeController1.SetTheme(this.chkTab1SubmitFull, "(default)");
        this.toolTip1.SetToolTip(this.chkTab1SubmitFull, " Allow approver to edit submitter budget ");
        this.chkTab1SubmitFull.UseVisualStyleBackColor = true;
        this.chkTab1SubmitFull.Click += new System.EventHandler(this.chkTab1SubmitFull_Click);
        // 
        // chkTab1SubmitRead
        // 
        this.chkTab1SubmitRead.AutoSize = true;
        this.chkTab1SubmitRead.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.chkTab1SubmitRead.Location = new System.Drawing.Point(14, 30);
        this.chkTab1SubmitRead.Name = "chkTab1SubmitRead";
        this.chkTab1SubmitRead.Size = new System.Drawing.Size(199, 25);
        this.chkTab1SubmitRead.TabIndex = 174;
        this.chkTab1SubmitRead.TabStop = false;
        this.chkTab1SubmitRead.Text = "Access submitter budget";
        this.c1ThemeController1.SetTheme(this.chkTab1SubmitRead, "(default)");
        this.toolTip1.SetToolTip(this.chkTab1SubmitRead, " Allow approver to view submitter budget ");
        this.chkTab1SubmitRead.UseVisualStyleBackColor = true;
        this.chkTab1SubmitRead.Click += new System.EventHandler(this.chkTab1SubmitRead_Click);
        // 
        // panelTab1ActiveReqs
        // 
        this.panelTab1ActiveReqs.BackColor = System.Drawing.Color.Lime;
        this.panelTab1ActiveReqs.Controls.Add(this.lblTab1ActiveReqs);
        this.panelTab1ActiveReqs.Location = new System.Drawing.Point(541, 198);
        this.panelTab1ActiveReqs.Name = "panelTab1ActiveReqs";
        this.panelTab1ActiveReqs.Size = new System.Drawing.Size(153, 51);
        this.panelTab1ActiveReqs.TabIndex = 145;
        // 
        // lblTab1ActiveReqs
        // 
        this.lblTab1ActiveReqs.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
        this.lblTab1ActiveReqs.Location = new System.Drawing.Point(2, 4);
        this.lblTab1ActiveReqs.Name = "lblTab1ActiveReqs";
        this.lblTab1ActiveReqs.Size = new System.Drawing.Size(148, 44);
        this.lblTab1ActiveReqs.TabIndex = 127;
        this.lblTab1ActiveReqs.Text = "Active Requisitions Pending Review";
        this.lblTab1ActiveReqs.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        
        // 
        // grpTab1Options
        // 
        this.grpTab1Options.Controls.Add(this.label1);
        this.grpTab1Options.Controls.Add(this.cboApprovers);
        this.grpTab1Options.Controls.Add(this.chkBackupConverter);
        this.grpTab1Options.Controls.Add(this.chkTab1AllAccounts);
        this.grpTab1Options.Controls.Add(this.chkTab1MoveBudget);
        this.grpTab1Options.Controls.Add(this.chkTab1ImportBlanket);
        this.grpTab1Options.Enabled = false;
        this.grpTab1Options.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
        this.grpTab1Options.Location = new System.Drawing.Point(230, 322);
        this.grpTab1Options.Name = "grpTab1Options";
        this.grpTab1Options.Size = new System.Drawing.Size(211, 159);
        this.grpTab1Options.TabIndex = 2;
        this.grpTab1Options.TabStop = false;
        this.grpTab1Options.Text = "Other Options";
        this.c1ThemeController1.SetTheme(this.grpTab1Options, "(default)");
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.label1.Location = new System.Drawing.Point(15, 128);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(33, 20);
        this.label1.TabIndex = 169;
        this.label1.Text = "For:";
        this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
        this.c1ThemeController1.SetTheme(this.label1, "(default)");
        // 
        // cboApprovers
        // 
        this.cboApprovers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboApprovers.Enabled = false;
        this.cboApprovers.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.cboApprovers.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.cboApprovers.FormattingEnabled = true;
        this.cboApprovers.Location = new System.Drawing.Point(54, 125);
        this.cboApprovers.Name = "cboApprovers";
        this.cboApprovers.Size = new System.Drawing.Size(134, 28);
        this.cboApprovers.TabIndex = 8;
        this.cboApprovers.TabStop = false;
        this.c1ThemeController1.SetTheme(this.cboApprovers, "(default)");
        // 
        // chkBackupConverter
        // 
        this.chkBackupConverter.AutoSize = true;
        this.chkBackupConverter.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.chkBackupConverter.Location = new System.Drawing.Point(19, 100);
        this.chkBackupConverter.Name = "chkBackupConverter";
        this.chkBackupConverter.Size = new System.Drawing.Size(148, 25);
        this.chkBackupConverter.TabIndex = 3;
        this.chkBackupConverter.TabStop = false;
        this.chkBackupConverter.Text = "Backup Approver";
        this.c1ThemeController1.SetTheme(this.chkBackupConverter, "(default)");
        this.toolTip1.SetToolTip(this.chkBackupConverter, "Gives user access to the converter screen as whichever converter is currently acti" +
        "ve in the system.");
        this.chkBackupConverter.UseVisualStyleBackColor = true;
        this.chkBackupConverter.CheckedChanged += new System.EventHandler(this.chkBackupConverter_CheckedChanged);
        // 
        // chkTab1AllAccounts
        // 
        this.chkTab1AllAccounts.AutoSize = true;
        this.chkTab1AllAccounts.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.chkTab1AllAccounts.Location = new System.Drawing.Point(19, 25);
        this.chkTab1AllAccounts.Name = "chkTab1AllAccounts";
        this.chkTab1AllAccounts.Size = new System.Drawing.Size(149, 25);
        this.chkTab1AllAccounts.TabIndex = 0;
        this.chkTab1AllAccounts.TabStop = false;
        this.chkTab1AllAccounts.Text = "All account codes";
        this.c1ThemeController1.SetTheme(this.chkTab1AllAccounts, "(default)");
        this.toolTip1.SetToolTip(this.chkTab1AllAccounts, " Allow user access to all account codes ");
        this.chkTab1AllAccounts.UseVisualStyleBackColor = true;
        // 
        // chkTab1MoveBudget
        // 
        this.chkTab1MoveBudget.AutoSize = true;
        this.chkTab1MoveBudget.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.chkTab1MoveBudget.Location = new System.Drawing.Point(19, 50);
        this.chkTab1MoveBudget.Name = "chkTab1MoveBudget";
        this.chkTab1MoveBudget.Size = new System.Drawing.Size(186, 25);
        this.chkTab1MoveBudget.TabIndex = 1;
        this.chkTab1MoveBudget.TabStop = false;
        this.chkTab1MoveBudget.Text = "Move budget amounts";
        this.c1ThemeController1.SetTheme(this.chkTab1MoveBudget, "(default)");
        this.toolTip1.SetToolTip(this.chkTab1MoveBudget, " Allow user to move their assigned budget amounts ");
        this.chkTab1MoveBudget.UseVisualStyleBackColor = true;
        // 
        // chkTab1ImportBlanket
        // 
        this.chkTab1ImportBlanket.AutoSize = true;
        this.chkTab1ImportBlanket.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.chkTab1ImportBlanket.Location = new System.Drawing.Point(19, 75);
        this.chkTab1ImportBlanket.Name = "chkTab1ImportBlanket";
        this.chkTab1ImportBlanket.Size = new System.Drawing.Size(138, 25);
        this.chkTab1ImportBlanket.TabIndex = 2;
        this.chkTab1ImportBlanket.TabStop = false;
        this.chkTab1ImportBlanket.Text = "Import blankets";
        this.c1ThemeController1.SetTheme(this.chkTab1ImportBlanket, "(default)");
        this.toolTip1.SetToolTip(this.chkTab1ImportBlanket, " Allow user to import prior year blanket encumbrances as new requisitions ");
        this.chkTab1ImportBlanket.UseVisualStyleBackColor = true;
        // 
        // btnTab1CopyAccounts
        // 
        this.btnTab1CopyAccounts.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.btnTab1CopyAccounts.Location = new System.Drawing.Point(524, 386);
        this.btnTab1CopyAccounts.Name = "btnTab1CopyAccounts";
        this.btnTab1CopyAccounts.Size = new System.Drawing.Size(187, 54);
        this.btnTab1CopyAccounts.TabIndex = 122;
        this.btnTab1CopyAccounts.Text = "Copy Accounts Assignments Between Users";
        this.c1ThemeController1.SetTheme(this.btnTab1CopyAccounts, "(default)");
        this.toolTip1.SetToolTip(this.btnTab1CopyAccounts, "Quick account setup");
        this.btnTab1CopyAccounts.UseVisualStyleBackColor = true;
        this.btnTab1CopyAccounts.Click += new System.EventHandler(this.btnTab1CopyAccounts_Click);
        // 
        // btnTab1PrintUsers
        // 
        this.btnTab1PrintUsers.Location = new System.Drawing.Point(527, 494);
        this.btnTab1PrintUsers.Name = "btnTab1PrintUsers";
        this.btnTab1PrintUsers.Size = new System.Drawing.Size(187, 30);
        this.btnTab1PrintUsers.TabIndex = 113;
        this.btnTab1PrintUsers.Text = "Print Users";
        this.c1ThemeController1.SetTheme(this.btnTab1PrintUsers, "(default)");
        this.btnTab1PrintUsers.UseVisualStyleBackColor = true;
        this.btnTab1PrintUsers.Click += new System.EventHandler(this.btnTab1PrintUsers_Click);
        // 
        // btnTab1Approver
        // 
        this.btnTab1Approver.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.btnTab1Approver.Location = new System.Drawing.Point(524, 324);
        this.btnTab1Approver.Name = "btnTab1Approver";
        this.btnTab1Approver.Size = new System.Drawing.Size(187, 54);
        this.btnTab1Approver.TabIndex = 112;
        this.btnTab1Approver.Text = "Setup Requisition Approver/Review";
        this.c1ThemeController1.SetTheme(this.btnTab1Approver, "(default)");
        this.toolTip1.SetToolTip(this.btnTab1Approver, " Assign or remove Requisition approvers or reviewers ");
        this.btnTab1Approver.UseVisualStyleBackColor = true;
        this.btnTab1Approver.Click += new System.EventHandler(this.btnTab1Approver_Click);
        // 
        // btnTab1DeleteUser
        // 
        this.btnTab1DeleteUser.Location = new System.Drawing.Point(524, 155);
        this.btnTab1DeleteUser.Name = "btnTab1DeleteUser";
        this.btnTab1DeleteUser.Size = new System.Drawing.Size(187, 30);
        this.btnTab1DeleteUser.TabIndex = 111;
        this.btnTab1DeleteUser.Text = "Delete";
        this.c1ThemeController1.SetTheme(this.btnTab1DeleteUser, "(default)");
        this.btnTab1DeleteUser.UseVisualStyleBackColor = true;
        this.btnTab1DeleteUser.Click += new System.EventHandler(this.btnTab1DeleteUser_Click);
        // 
        // btnTab1EditUser
        // 
        this.btnTab1EditUser.Location = new System.Drawing.Point(524, 119);
        this.btnTab1EditUser.Name = "btnTab1EditUser";
        this.btnTab1EditUser.Size = new System.Drawing.Size(187, 30);
        this.btnTab1EditUser.TabIndex = 110;
        this.btnTab1EditUser.Text = "Edit";
        this.c1ThemeController1.SetTheme(this.btnTab1EditUser, "(default)");
        this.btnTab1EditUser.UseVisualStyleBackColor = true;
        this.btnTab1EditUser.Click += new System.EventHandler(this.btnTab1EditUser_Click);
        // 
        // btnTab1Mask
        // 
        this.btnTab1Mask.Location = new System.Drawing.Point(524, 83);
        this.btnTab1Mask.Name = "btnTab1Mask";
        this.btnTab1Mask.Size = new System.Drawing.Size(187, 30);
        this.btnTab1Mask.TabIndex = 109;
        this.btnTab1Mask.TabStop = false;
        this.btnTab1Mask.Text = "Mas&k";
        this.c1ThemeController1.SetTheme(this.btnTab1Mask, "(default)");
        this.btnTab1Mask.UseVisualStyleBackColor = true;
        this.btnTab1Mask.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnTab1Mask_MouseDown);
        this.btnTab1Mask.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnTab1Mask_MouseUp);
        // 
        // btnTab1AddUser
        // 
        this.btnTab1AddUser.Location = new System.Drawing.Point(524, 46);
        this.btnTab1AddUser.Name = "btnTab1AddUser";
        this.btnTab1AddUser.Size = new System.Drawing.Size(187, 30);
        this.btnTab1AddUser.TabIndex = 108;
        this.btnTab1AddUser.Text = "Add New User";
        this.c1ThemeController1.SetTheme(this.btnTab1AddUser, "(default)");
        this.btnTab1AddUser.UseVisualStyleBackColor = true;
        this.btnTab1AddUser.Click += new System.EventHandler(this.btnTab1AddUser_Click);
        // 
        // panelTab1Approver
        // 
        this.panelTab1Approver.Controls.Add(this.lblTab1Approver);
        this.panelTab1Approver.Location = new System.Drawing.Point(516, 8);
        this.panelTab1Approver.Name = "panelTab1Approver";
        this.panelTab1Approver.Size = new System.Drawing.Size(198, 26);
        this.panelTab1Approver.TabIndex = 176;
        this.c1ThemeController1.SetTheme(this.panelTab1Approver, "(default)");
        // 
        // lblTab1Approver
        // 
        this.lblTab1Approver.AutoSize = true;
        this.lblTab1Approver.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
        this.lblTab1Approver.Location = new System.Drawing.Point(22, 3);
        this.lblTab1Approver.Name = "lblTab1Approver";
        this.lblTab1Approver.Size = new System.Drawing.Size(158, 20);
        this.lblTab1Approver.TabIndex = 151;
        this.lblTab1Approver.Text = "Requisition Approver";
        this.lblTab1Approver.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        this.c1ThemeController1.SetTheme(this.lblTab1Approver, "(default)");
        // 
        // panelTab1User
        // 
        this.panelTab1User.Controls.Add(this.txtTab1EmailAddress);
        this.panelTab1User.Controls.Add(this.txtTab1PasswordVer);
        this.panelTab1User.Controls.Add(this.btnTab1Assign);
        this.panelTab1User.Controls.Add(this.txtTab1ScreenAccess);
        this.panelTab1User.Controls.Add(this.txtTab1MiddleInit);
        this.panelTab1User.Controls.Add(this.txtTab1Password);
        this.panelTab1User.Controls.Add(this.txtTab1LastName);
        this.panelTab1User.Controls.Add(this.txtTab1Login);
        this.panelTab1User.Controls.Add(this.txtTab1FirstName);
        this.panelTab1User.Controls.Add(this.lblTab1Txt10);
        this.panelTab1User.Controls.Add(this.lblTab1Txt6);
        this.panelTab1User.Controls.Add(this.lblTab1Txt5);
        this.panelTab1User.Controls.Add(this.lblTab1Txt4);
        this.panelTab1User.Controls.Add(this.lblTab1Txt9);
        this.panelTab1User.Controls.Add(this.cboAccountGroup);
        this.panelTab1User.Controls.Add(this.lblTab1Txt8);
        this.panelTab1User.Controls.Add(this.lblTab1Txt7);
        this.panelTab1User.Controls.Add(this.lblTab1Txt2);
        this.panelTab1User.Controls.Add(this.lblTab1Txt3);
        this.panelTab1User.Controls.Add(this.lblTab1Txt1);
        this.panelTab1User.Controls.Add(this.lblAstrisk2);
        this.panelTab1User.Controls.Add(this.lblAstrisk1);
        this.panelTab1User.Controls.Add(this.lblAstrisk3);
        this.panelTab1User.Location = new System.Drawing.Point(10, 8);
        this.panelTab1User.Name = "panelTab1User";
        this.panelTab1User.Size = new System.Drawing.Size(458, 312);
        this.panelTab1User.TabIndex = 0;
        this.c1ThemeController1.SetTheme(this.panelTab1User, "(default)");
        // 
        // txtTab1EmailAddress
        // 
        this.txtTab1EmailAddress.Location = new System.Drawing.Point(14, 272);
        this.txtTab1EmailAddress.MaxLength = 100;
        this.txtTab1EmailAddress.Name = "txtTab1EmailAddress";
        this.txtTab1EmailAddress.ReadOnly = true;
        this.txtTab1EmailAddress.Size = new System.Drawing.Size(417, 29);
        this.txtTab1EmailAddress.TabIndex = 9;
        this.c1ThemeController1.SetTheme(this.txtTab1EmailAddress, "(default)");
        // 
        // txtTab1PasswordVer
        // 
        this.txtTab1PasswordVer.Location = new System.Drawing.Point(255, 154);
        this.txtTab1PasswordVer.MaxLength = 20;
        this.txtTab1PasswordVer.Name = "txtTab1PasswordVer";
        this.txtTab1PasswordVer.PasswordChar = '●';
        this.txtTab1PasswordVer.ReadOnly = true;
        this.txtTab1PasswordVer.Size = new System.Drawing.Size(176, 29);
        this.txtTab1PasswordVer.TabIndex = 6;
        this.c1ThemeController1.SetTheme(this.txtTab1PasswordVer, "(default)");
        // 
        // btnTab1Assign
        // 
        this.btnTab1Assign.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.btnTab1Assign.Location = new System.Drawing.Point(255, 214);
        this.btnTab1Assign.Name = "btnTab1Assign";
        this.btnTab1Assign.Size = new System.Drawing.Size(176, 30);
        this.btnTab1Assign.TabIndex = 8;
        this.btnTab1Assign.TabStop = false;
        this.btnTab1Assign.Text = "Assign Accounts";
        this.c1ThemeController1.SetTheme(this.btnTab1Assign, "(default)");
        this.btnTab1Assign.UseVisualStyleBackColor = false;
        this.btnTab1Assign.Click += new System.EventHandler(this.btnTab1Assign_Click);
        // 
        // txtTab1ScreenAccess
        // 
        this.txtTab1ScreenAccess.Location = new System.Drawing.Point(14, 154);
        this.txtTab1ScreenAccess.MaxLength = 100;
        this.txtTab1ScreenAccess.Name = "txtTab1ScreenAccess";
        this.txtTab1ScreenAccess.ReadOnly = true;
        this.txtTab1ScreenAccess.Size = new System.Drawing.Size(176, 29);
        this.txtTab1ScreenAccess.TabIndex = 5;
        this.txtTab1ScreenAccess.TabStop = false;
        this.c1ThemeController1.SetTheme(this.txtTab1ScreenAccess, "(default)");
        // 
        // txtTab1MiddleInit
        // 
        this.txtTab1MiddleInit.Location = new System.Drawing.Point(206, 40);
        this.txtTab1MiddleInit.MaxLength = 100;
        this.txtTab1MiddleInit.Name = "txtTab1MiddleInit";
        this.txtTab1MiddleInit.ReadOnly = true;
        this.txtTab1MiddleInit.Size = new System.Drawing.Size(32, 29);
        this.txtTab1MiddleInit.TabIndex = 1;
        this.txtTab1MiddleInit.TabStop = false;
        this.txtTab1MiddleInit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.c1ThemeController1.SetTheme(this.txtTab1MiddleInit, "(default)");
        // 
        // txtTab1Password
        // 
        this.txtTab1Password.Location = new System.Drawing.Point(255, 98);
        this.txtTab1Password.MaxLength = 20;
        this.txtTab1Password.Name = "txtTab1Password";
        this.txtTab1Password.PasswordChar = '●';
        this.txtTab1Password.ReadOnly = true;
        this.txtTab1Password.Size = new System.Drawing.Size(176, 29);
        this.txtTab1Password.TabIndex = 4;
        this.c1ThemeController1.SetTheme(this.txtTab1Password, "(default)");
        // 
        // txtTab1LastName
        // 
        this.txtTab1LastName.Location = new System.Drawing.Point(255, 40);
        this.txtTab1LastName.MaxLength = 100;
        this.txtTab1LastName.Name = "txtTab1LastName";
        this.txtTab1LastName.ReadOnly = true;
        this.txtTab1LastName.Size = new System.Drawing.Size(176, 29);
        this.txtTab1LastName.TabIndex = 2;
        this.txtTab1LastName.TabStop = false;
        this.c1ThemeController1.SetTheme(this.txtTab1LastName, "(default)");
        // 
        // txtTab1Login
        // 
        this.txtTab1Login.Location = new System.Drawing.Point(14, 98);
        this.txtTab1Login.MaxLength = 20;
        this.txtTab1Login.Name = "txtTab1Login";
        this.txtTab1Login.ReadOnly = true;
        this.txtTab1Login.Size = new System.Drawing.Size(176, 29);
        this.txtTab1Login.TabIndex = 3;
        this.c1ThemeController1.SetTheme(this.txtTab1Login, "(default)");
        // 
        // txtTab1FirstName
        // 
        this.txtTab1FirstName.Location = new System.Drawing.Point(14, 40);
        this.txtTab1FirstName.MaxLength = 100;
        this.txtTab1FirstName.Name = "txtTab1FirstName";
        this.txtTab1FirstName.ReadOnly = true;
        this.txtTab1FirstName.Size = new System.Drawing.Size(176, 29);
        this.txtTab1FirstName.TabIndex = 0;
        this.txtTab1FirstName.TabStop = false;
        this.c1ThemeController1.SetTheme(this.txtTab1FirstName, "(default)");
        // 
        // lblTab1Txt10
        // 
        this.lblTab1Txt10.AutoSize = true;
        this.lblTab1Txt10.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.lblTab1Txt10.Location = new System.Drawing.Point(9, 249);
        this.lblTab1Txt10.Name = "lblTab1Txt10";
        this.lblTab1Txt10.Size = new System.Drawing.Size(106, 20);
        this.lblTab1Txt10.TabIndex = 148;
        this.lblTab1Txt10.Text = "Email Address:";
        this.lblTab1Txt10.TextAlign = System.Drawing.ContentAlignment.TopRight;
        this.c1ThemeController1.SetTheme(this.lblTab1Txt10, "(default)");
        // 
        // lblTab1Txt6
        // 
        this.lblTab1Txt6.AutoSize = true;
        this.lblTab1Txt6.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.lblTab1Txt6.Location = new System.Drawing.Point(264, 131);
        this.lblTab1Txt6.Name = "lblTab1Txt6";
        this.lblTab1Txt6.Size = new System.Drawing.Size(152, 20);
        this.lblTab1Txt6.TabIndex = 170;
        this.lblTab1Txt6.Text = "Password Verification:";
        this.lblTab1Txt6.TextAlign = System.Drawing.ContentAlignment.TopRight;
        this.c1ThemeController1.SetTheme(this.lblTab1Txt6, "(default)");
        // 
        // lblTab1Txt5
        // 
        this.lblTab1Txt5.AutoSize = true;
        this.lblTab1Txt5.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.lblTab1Txt5.Location = new System.Drawing.Point(264, 75);
        this.lblTab1Txt5.Name = "lblTab1Txt5";
        this.lblTab1Txt5.Size = new System.Drawing.Size(73, 20);
        this.lblTab1Txt5.TabIndex = 169;
        this.lblTab1Txt5.Text = "Password:";
        this.lblTab1Txt5.TextAlign = System.Drawing.ContentAlignment.TopRight;
        this.c1ThemeController1.SetTheme(this.lblTab1Txt5, "(default)");
        // 
        // lblTab1Txt4
        // 
        this.lblTab1Txt4.AutoSize = true;
        this.lblTab1Txt4.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.lblTab1Txt4.Location = new System.Drawing.Point(24, 75);
        this.lblTab1Txt4.Name = "lblTab1Txt4";
        this.lblTab1Txt4.Size = new System.Drawing.Size(49, 20);
        this.lblTab1Txt4.TabIndex = 168;
        this.lblTab1Txt4.Text = "Login:";
        this.lblTab1Txt4.TextAlign = System.Drawing.ContentAlignment.TopRight;
        this.c1ThemeController1.SetTheme(this.lblTab1Txt4, "(default)");
        // 
        // lblTab1Txt9
        // 
        this.lblTab1Txt9.AutoSize = true;
        this.lblTab1Txt9.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.lblTab1Txt9.Location = new System.Drawing.Point(251, 194);
        this.lblTab1Txt9.Name = "lblTab1Txt9";
        this.lblTab1Txt9.Size = new System.Drawing.Size(105, 20);
        this.lblTab1Txt9.TabIndex = 155;
        this.lblTab1Txt9.Text = "User Accounts:";
        this.lblTab1Txt9.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        this.c1ThemeController1.SetTheme(this.lblTab1Txt9, "(default)");
        // 
        // cboAccountGroup
        // 
        this.cboAccountGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboAccountGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.cboAccountGroup.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.cboAccountGroup.FormattingEnabled = true;
        this.cboAccountGroup.Location = new System.Drawing.Point(14, 216);
        this.cboAccountGroup.Name = "cboAccountGroup";
        this.cboAccountGroup.Size = new System.Drawing.Size(176, 28);
        this.cboAccountGroup.TabIndex = 7;
        this.cboAccountGroup.TabStop = false;
        this.c1ThemeController1.SetTheme(this.cboAccountGroup, "(default)");
        // 
        // lblTab1Txt8
        // 
        this.lblTab1Txt8.AutoSize = true;
        this.lblTab1Txt8.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.lblTab1Txt8.Location = new System.Drawing.Point(9, 194);
        this.lblTab1Txt8.Name = "lblTab1Txt8";
        this.lblTab1Txt8.Size = new System.Drawing.Size(150, 20);
        this.lblTab1Txt8.TabIndex = 172;
        this.lblTab1Txt8.Text = "Account Code Group:";
        this.lblTab1Txt8.TextAlign = System.Drawing.ContentAlignment.TopRight;
        this.c1ThemeController1.SetTheme(this.lblTab1Txt8, "(default)");
        // 
        // lblTab1Txt7
        // 
        this.lblTab1Txt7.AutoSize = true;
        this.lblTab1Txt7.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.lblTab1Txt7.Location = new System.Drawing.Point(9, 131);
        this.lblTab1Txt7.Name = "lblTab1Txt7";
        this.lblTab1Txt7.Size = new System.Drawing.Size(149, 20);
        this.lblTab1Txt7.TabIndex = 171;
        this.lblTab1Txt7.Text = "Screen Access Group:";
        this.lblTab1Txt7.TextAlign = System.Drawing.ContentAlignment.TopRight;
        this.c1ThemeController1.SetTheme(this.lblTab1Txt7, "(default)");
        // 
        // lblTab1Txt2
        // 
        this.lblTab1Txt2.AutoSize = true;
        this.lblTab1Txt2.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
        this.lblTab1Txt2.Location = new System.Drawing.Point(206, 16);
        this.lblTab1Txt2.Name = "lblTab1Txt2";
        this.lblTab1Txt2.Size = new System.Drawing.Size(34, 21);
        this.lblTab1Txt2.TabIndex = 167;
        this.lblTab1Txt2.Text = "MI:";
        this.c1ThemeController1.SetTheme(this.lblTab1Txt2, "(default)");
        // 
        // lblTab1Txt3
        // 
        this.lblTab1Txt3.AutoSize = true;
        this.lblTab1Txt3.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
        this.lblTab1Txt3.Location = new System.Drawing.Point(251, 16);
        this.lblTab1Txt3.Name = "lblTab1Txt3";
        this.lblTab1Txt3.Size = new System.Drawing.Size(87, 21);
        this.lblTab1Txt3.TabIndex = 165;
        this.lblTab1Txt3.Text = "Last name:";
        this.c1ThemeController1.SetTheme(this.lblTab1Txt3, "(default)");
        // 
        // lblTab1Txt1
        // 
        this.lblTab1Txt1.AutoSize = true;
        this.lblTab1Txt1.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
        this.lblTab1Txt1.Location = new System.Drawing.Point(9, 16);
        this.lblTab1Txt1.Name = "lblTab1Txt1";
        this.lblTab1Txt1.Size = new System.Drawing.Size(89, 21);
        this.lblTab1Txt1.TabIndex = 159;
        this.lblTab1Txt1.Text = "First name:";
        this.c1ThemeController1.SetTheme(this.lblTab1Txt1, "(default)");
        // 
        // lblAstrisk2
        // 
        this.lblAstrisk2.CausesValidation = false;
        this.lblAstrisk2.Font = new System.Drawing.Font("Segoe UI Semibold", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
        this.lblAstrisk2.ForeColor = System.Drawing.Color.Red;
        this.lblAstrisk2.Location = new System.Drawing.Point(248, 71);
        this.lblAstrisk2.Name = "lblAstrisk2";
        this.lblAstrisk2.Size = new System.Drawing.Size(20, 24);
        this.lblAstrisk2.TabIndex = 173;
        this.lblAstrisk2.Text = "*";
        this.lblAstrisk2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        
        // 
        // lblAstrisk1
        // 
        this.lblAstrisk1.CausesValidation = false;
        this.lblAstrisk1.Font = new System.Drawing.Font("Segoe UI Semibold", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
        this.lblAstrisk1.ForeColor = System.Drawing.Color.Red;
        this.lblAstrisk1.Location = new System.Drawing.Point(8, 71);
        this.lblAstrisk1.Name = "lblAstrisk1";
        this.lblAstrisk1.Size = new System.Drawing.Size(20, 24);
        this.lblAstrisk1.TabIndex = 177;
        this.lblAstrisk1.Text = "*";
        this.lblAstrisk1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        
        // 
        // lblAstrisk3
        // 
        this.lblAstrisk3.CausesValidation = false;
        this.lblAstrisk3.Font = new System.Drawing.Font("Segoe UI Semibold", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
        this.lblAstrisk3.ForeColor = System.Drawing.Color.Red;
        this.lblAstrisk3.Location = new System.Drawing.Point(248, 127);
        this.lblAstrisk3.Name = "lblAstrisk3";
        this.lblAstrisk3.Size = new System.Drawing.Size(20, 24);
        this.lblAstrisk3.TabIndex = 178;
        this.lblAstrisk3.Text = "*";
        this.lblAstrisk3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        
        // 
        // tabScreen
        // 
        this.tabScreen.BackColor = System.Drawing.SystemColors.Control;
        this.tabScreen.Controls.Add(this.cboTab2ScreenAccess);
        this.tabScreen.Controls.Add(this.grpTab2Access);
        this.tabScreen.Controls.Add(this.lblTab2Hdr2);
        this.tabScreen.Controls.Add(this.picReadWrite);
        this.tabScreen.Controls.Add(this.picNoneReadWrite);
        this.tabScreen.Controls.Add(this.picNoneRead);
        this.tabScreen.Controls.Add(this.picNoneWrite);
        this.tabScreen.Controls.Add(this.picMandatory);
        this.tabScreen.Controls.Add(this.picWrite);
        this.tabScreen.Controls.Add(this.picNone);
        this.tabScreen.Controls.Add(this.picRead);
        this.tabScreen.Controls.Add(this.c1Tab2Screen);
        this.tabScreen.Controls.Add(this.lblTab2Hdr1);
        this.tabScreen.Controls.Add(this.btnTab2Exit);
        this.tabScreen.Controls.Add(this.lblTab2Tip1);
        this.tabScreen.Location = new System.Drawing.Point(1, 33);
        this.tabScreen.Name = "tabScreen";
        this.tabScreen.Size = new System.Drawing.Size(748, 572);
        this.tabScreen.TabIndex = 1;
        this.tabScreen.Text = "Screen Access";
        // 
        // cboTab2ScreenAccess
        // 
        this.cboTab2ScreenAccess.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboTab2ScreenAccess.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.cboTab2ScreenAccess.FormattingEnabled = true;
        this.cboTab2ScreenAccess.Location = new System.Drawing.Point(172, 58);
        this.cboTab2ScreenAccess.Name = "cboTab2ScreenAccess";
        this.cboTab2ScreenAccess.Size = new System.Drawing.Size(200, 29);
        this.cboTab2ScreenAccess.TabIndex = 117;
        this.c1ThemeController1.SetTheme(this.cboTab2ScreenAccess, "(default)");
        this.cboTab2ScreenAccess.SelectedIndexChanged += new System.EventHandler(this.cboTab2ScreenAccess_SelectedIndexChanged);
        // 
        // grpTab2Access
        // 
        this.grpTab2Access.Controls.Add(this.btnTab2ReadWrite);
        this.grpTab2Access.Controls.Add(this.btnTab2ReadOnly);
        this.grpTab2Access.Controls.Add(this.btnTab2NoAccess);
        this.grpTab2Access.Location = new System.Drawing.Point(510, 84);
        this.grpTab2Access.Name = "grpTab2Access";
        this.grpTab2Access.Size = new System.Drawing.Size(205, 160);
        this.grpTab2Access.TabIndex = 171;
        this.grpTab2Access.TabStop = false;
        this.grpTab2Access.Text = " Set Access ";
        this.c1ThemeController1.SetTheme(this.grpTab2Access, "(default)");
        // 
        // btnTab2ReadWrite
        // 
        this.btnTab2ReadWrite.Image = ((System.Drawing.Image)(resources.GetObject("btnTab2ReadWrite.Image")));
        this.btnTab2ReadWrite.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnTab2ReadWrite.Location = new System.Drawing.Point(18, 110);
        this.btnTab2ReadWrite.Name = "btnTab2ReadWrite";
        this.btnTab2ReadWrite.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
        this.btnTab2ReadWrite.Size = new System.Drawing.Size(170, 31);
        this.btnTab2ReadWrite.TabIndex = 161;
        this.btnTab2ReadWrite.Text = "Read/Write";
        this.c1ThemeController1.SetTheme(this.btnTab2ReadWrite, "(default)");
        this.btnTab2ReadWrite.UseVisualStyleBackColor = true;
        this.btnTab2ReadWrite.Click += new System.EventHandler(this.btnTab2ReadWrite_Click);
        // 
        // btnTab2ReadOnly
        // 
        this.btnTab2ReadOnly.Image = ((System.Drawing.Image)(resources.GetObject("btnTab2ReadOnly.Image")));
        this.btnTab2ReadOnly.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnTab2ReadOnly.Location = new System.Drawing.Point(18, 70);
        this.btnTab2ReadOnly.Name = "btnTab2ReadOnly";
        this.btnTab2ReadOnly.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
        this.btnTab2ReadOnly.Size = new System.Drawing.Size(170, 31);
        this.btnTab2ReadOnly.TabIndex = 160;
        this.btnTab2ReadOnly.Text = "Read Only";
        this.c1ThemeController1.SetTheme(this.btnTab2ReadOnly, "(default)");
        this.btnTab2ReadOnly.UseVisualStyleBackColor = true;
        this.btnTab2ReadOnly.Click += new System.EventHandler(this.btnTab2ReadOnly_Click);
        // 
        // btnTab2NoAccess
        // 
        this.btnTab2NoAccess.Image = ((System.Drawing.Image)(resources.GetObject("btnTab2NoAccess.Image")));
        this.btnTab2NoAccess.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnTab2NoAccess.Location = new System.Drawing.Point(18, 30);
        this.btnTab2NoAccess.Name = "btnTab2NoAccess";
        this.btnTab2NoAccess.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
        this.btnTab2NoAccess.Size = new System.Drawing.Size(170, 31);
        this.btnTab2NoAccess.TabIndex = 162;
        this.btnTab2NoAccess.Text = "No Access";
        this.c1ThemeController1.SetTheme(this.btnTab2NoAccess, "(default)");
        this.btnTab2NoAccess.UseVisualStyleBackColor = true;
        this.btnTab2NoAccess.Click += new System.EventHandler(this.btnTab2NoAccess_Click);
        // 
        // lblTab2Hdr2
        // 
        this.lblTab2Hdr2.AutoSize = true;
        this.lblTab2Hdr2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
        this.lblTab2Hdr2.Location = new System.Drawing.Point(30, 60);
        this.lblTab2Hdr2.Name = "lblTab2Hdr2";
        this.lblTab2Hdr2.Size = new System.Drawing.Size(134, 21);
        this.lblTab2Hdr2.TabIndex = 169;
        this.lblTab2Hdr2.Text = "Assigned Group:";
        this.c1ThemeController1.SetTheme(this.lblTab2Hdr2, "(default)");
        // 
        // picReadWrite
        // 
        this.picReadWrite.Cursor = System.Windows.Forms.Cursors.Default;
        this.picReadWrite.Image = ((System.Drawing.Image)(resources.GetObject("picReadWrite.Image")));
        this.picReadWrite.Location = new System.Drawing.Point(644, 336);
        this.picReadWrite.Margin = new System.Windows.Forms.Padding(4);
        this.picReadWrite.Name = "picReadWrite";
        this.picReadWrite.Size = new System.Drawing.Size(20, 20);
        this.picReadWrite.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.picReadWrite.TabIndex = 168;
        this.picReadWrite.TabStop = false;
        this.picReadWrite.Visible = false;
        // 
        // picNoneReadWrite
        // 
        this.picNoneReadWrite.Cursor = System.Windows.Forms.Cursors.Default;
        this.picNoneReadWrite.Image = ((System.Drawing.Image)(resources.GetObject("picNoneReadWrite.Image")));
        this.picNoneReadWrite.Location = new System.Drawing.Point(644, 364);
        this.picNoneReadWrite.Margin = new System.Windows.Forms.Padding(4);
        this.picNoneReadWrite.Name = "picNoneReadWrite";
        this.picNoneReadWrite.Size = new System.Drawing.Size(20, 20);
        this.picNoneReadWrite.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.picNoneReadWrite.TabIndex = 167;
        this.picNoneReadWrite.TabStop = false;
        this.picNoneReadWrite.Visible = false;
        // 
        // picNoneRead
        // 
        this.picNoneRead.Cursor = System.Windows.Forms.Cursors.Default;
        this.picNoneRead.Image = ((System.Drawing.Image)(resources.GetObject("picNoneRead.Image")));
        this.picNoneRead.Location = new System.Drawing.Point(616, 364);
        this.picNoneRead.Margin = new System.Windows.Forms.Padding(4);
        this.picNoneRead.Name = "picNoneRead";
        this.picNoneRead.Size = new System.Drawing.Size(20, 20);
        this.picNoneRead.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.picNoneRead.TabIndex = 165;
        this.picNoneRead.TabStop = false;
        this.picNoneRead.Visible = false;
        // 
        // picNoneWrite
        // 
        this.picNoneWrite.Cursor = System.Windows.Forms.Cursors.Default;
        this.picNoneWrite.Image = ((System.Drawing.Image)(resources.GetObject("picNoneWrite.Image")));
        this.picNoneWrite.Location = new System.Drawing.Point(588, 364);
        this.picNoneWrite.Margin = new System.Windows.Forms.Padding(4);
        this.picNoneWrite.Name = "picNoneWrite";
        this.picNoneWrite.Size = new System.Drawing.Size(20, 20);
        this.picNoneWrite.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.picNoneWrite.TabIndex = 164;
        this.picNoneWrite.TabStop = false;
        this.picNoneWrite.Visible = false;
        // 
        // picMandatory
        // 
        this.picMandatory.Cursor = System.Windows.Forms.Cursors.Default;
        this.picMandatory.Image = ((System.Drawing.Image)(resources.GetObject("picMandatory.Image")));
        this.picMandatory.Location = new System.Drawing.Point(560, 364);
        this.picMandatory.Margin = new System.Windows.Forms.Padding(4);
        this.picMandatory.Name = "picMandatory";
        this.picMandatory.Size = new System.Drawing.Size(20, 20);
        this.picMandatory.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.picMandatory.TabIndex = 163;
        this.picMandatory.TabStop = false;
        this.picMandatory.Visible = false;
        // 
        // picWrite
        // 
        this.picWrite.Cursor = System.Windows.Forms.Cursors.Default;
        this.picWrite.Image = ((System.Drawing.Image)(resources.GetObject("picWrite.Image")));
        this.picWrite.Location = new System.Drawing.Point(588, 336);
        this.picWrite.Margin = new System.Windows.Forms.Padding(4);
        this.picWrite.Name = "picWrite";
        this.picWrite.Size = new System.Drawing.Size(20, 20);
        this.picWrite.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.picWrite.TabIndex = 159;
        this.picWrite.TabStop = false;
        this.picWrite.Visible = false;
        // 
        // picNone
        // 
        this.picNone.Cursor = System.Windows.Forms.Cursors.Default;
        this.picNone.Image = ((System.Drawing.Image)(resources.GetObject("picNone.Image")));
        this.picNone.Location = new System.Drawing.Point(616, 336);
        this.picNone.Margin = new System.Windows.Forms.Padding(4);
        this.picNone.Name = "picNone";
        this.picNone.Size = new System.Drawing.Size(20, 20);
        this.picNone.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.picNone.TabIndex = 158;
        this.picNone.TabStop = false;
        this.picNone.Visible = false;
        // 
        // picRead
        // 
        this.picRead.Cursor = System.Windows.Forms.Cursors.Default;
        this.picRead.Image = ((System.Drawing.Image)(resources.GetObject("picRead.Image")));
        this.picRead.Location = new System.Drawing.Point(560, 336);
        this.picRead.Margin = new System.Windows.Forms.Padding(4);
        this.picRead.Name = "picRead";
        this.picRead.Size = new System.Drawing.Size(20, 20);
        this.picRead.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.picRead.TabIndex = 157;
        this.picRead.TabStop = false;
        this.picRead.Visible = false;
        // 
        // c1Tab2Screen
        // 
        this.c1Tab2Screen.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
        this.c1Tab2Screen.AllowEditing = false;
        this.c1Tab2Screen.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
        this.c1Tab2Screen.ColumnInfo = resources.GetString("c1Tab2Screen.ColumnInfo");
        this.c1Tab2Screen.ExtendLastCol = true;
        this.c1Tab2Screen.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
        this.c1Tab2Screen.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.c1Tab2Screen.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Always;
        this.c1Tab2Screen.Location = new System.Drawing.Point(30, 94);
        this.c1Tab2Screen.Name = "c1Tab2Screen";
        this.c1Tab2Screen.Rows.Count = 10;
        this.c1Tab2Screen.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
        this.c1Tab2Screen.Size = new System.Drawing.Size(460, 472);
        this.c1Tab2Screen.TabIndex = 118;
        this.c1ThemeController1.SetTheme(this.c1Tab2Screen, "(default)");
        this.c1Tab2Screen.Tree.LineColor = System.Drawing.Color.Blue;
        this.c1Tab2Screen.Tree.LineStyle = System.Drawing.Drawing2D.DashStyle.Solid;
        this.c1Tab2Screen.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.ButtonBar;
        this.c1Tab2Screen.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Custom;
        this.c1Tab2Screen.RowColChange += new System.EventHandler(this.c1Tab2Screen_RowColChange);
        this.c1Tab2Screen.DoubleClick += new System.EventHandler(this.c1Tab2Screen_DoubleClick);
        // 
        // lblTab2Hdr1
        // 
        this.lblTab2Hdr1.AutoSize = true;
        this.lblTab2Hdr1.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
        this.lblTab2Hdr1.Location = new System.Drawing.Point(30, 16);
        this.lblTab2Hdr1.Name = "lblTab2Hdr1";
        this.lblTab2Hdr1.Size = new System.Drawing.Size(321, 30);
        this.lblTab2Hdr1.TabIndex = 116;
        this.lblTab2Hdr1.Text = "Set Screen Access For The User:";
        this.c1ThemeController1.SetTheme(this.lblTab2Hdr1, "(default)");
        // 
        // btnTab2Exit
        // 
        this.btnTab2Exit.Location = new System.Drawing.Point(528, 532);
        this.btnTab2Exit.Name = "btnTab2Exit";
        this.btnTab2Exit.Size = new System.Drawing.Size(170, 30);
        this.btnTab2Exit.TabIndex = 115;
        this.btnTab2Exit.Text = "E&xit";
        this.c1ThemeController1.SetTheme(this.btnTab2Exit, "(default)");
        this.btnTab2Exit.UseVisualStyleBackColor = true;
        this.btnTab2Exit.Click += new System.EventHandler(this.btnTab2Exit_Click);
        // 
        // tabGroup
        // 
        this.tabGroup.BackColor = System.Drawing.SystemColors.Control;
        this.tabGroup.Controls.Add(this.lblTab3Tip1);
        this.tabGroup.Controls.Add(this.txtTab3GroupName);
        this.tabGroup.Controls.Add(this.grpTab3Access);
        this.tabGroup.Controls.Add(this.lblTab3Hdr1);
        this.tabGroup.Controls.Add(this.lblTab3Hdr2);
        this.tabGroup.Controls.Add(this.c1Tab3Group);
        this.tabGroup.Controls.Add(this.btnTab3NewGroup);
        this.tabGroup.Controls.Add(this.btnTab3DeleteGroup);
        this.tabGroup.Controls.Add(this.btnTab3Exit);
        this.tabGroup.Controls.Add(this.pnlDDInfo);
        this.tabGroup.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.tabGroup.Location = new System.Drawing.Point(1, 33);
        this.tabGroup.Name = "tabGroup";
        this.tabGroup.Size = new System.Drawing.Size(748, 572);
        this.tabGroup.TabBackColor = System.Drawing.SystemColors.ControlLight;
        this.tabGroup.TabIndex = 2;
        this.tabGroup.Text = "Group Setup";
        // 
        // lblTab3Tip1
        // 
        this.lblTab3Tip1.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point);
        this.lblTab3Tip1.Location = new System.Drawing.Point(510, 247);
        this.lblTab3Tip1.Name = "lblTab3Tip1";
        this.lblTab3Tip1.Size = new System.Drawing.Size(205, 50);
        this.lblTab3Tip1.TabIndex = 180;
        this.lblTab3Tip1.Text = "Set access to the menu item for the selected group.";
        this.lblTab3Tip1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        this.c1ThemeController1.SetTheme(this.lblTab3Tip1, "(default)");
        // 
        // txtTab3GroupName
        // 
        this.txtTab3GroupName.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.txtTab3GroupName.Location = new System.Drawing.Point(182, 58);
        this.txtTab3GroupName.MaxLength = 100;
        this.txtTab3GroupName.Name = "txtTab3GroupName";
        this.txtTab3GroupName.ReadOnly = true;
        this.txtTab3GroupName.Size = new System.Drawing.Size(189, 29);
        this.txtTab3GroupName.TabIndex = 175;
        this.txtTab3GroupName.TabStop = false;
        this.c1ThemeController1.SetTheme(this.txtTab3GroupName, "(default)");
        this.txtTab3GroupName.Enter += new System.EventHandler(this.txtTab3GroupName_Enter);
        this.txtTab3GroupName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtTab3GroupName_KeyUp);
        this.txtTab3GroupName.Leave += new System.EventHandler(this.txtTab3GroupName_Leave);
        // 
        // grpTab3Access
        // 
        this.grpTab3Access.Controls.Add(this.btnTab3ReadWrite);
        this.grpTab3Access.Controls.Add(this.btnTab3ReadOnly);
        this.grpTab3Access.Controls.Add(this.btnTab3NoAccess);
        this.grpTab3Access.Location = new System.Drawing.Point(510, 84);
        this.grpTab3Access.Name = "grpTab3Access";
        this.grpTab3Access.Size = new System.Drawing.Size(205, 160);
        this.grpTab3Access.TabIndex = 173;
        this.grpTab3Access.TabStop = false;
        this.grpTab3Access.Text = " Set Access ";
        this.c1ThemeController1.SetTheme(this.grpTab3Access, "(default)");
        // 
        // btnTab3ReadWrite
        // 
        this.btnTab3ReadWrite.Image = ((System.Drawing.Image)(resources.GetObject("btnTab3ReadWrite.Image")));
        this.btnTab3ReadWrite.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnTab3ReadWrite.Location = new System.Drawing.Point(18, 110);
        this.btnTab3ReadWrite.Name = "btnTab3ReadWrite";
        this.btnTab3ReadWrite.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
        this.btnTab3ReadWrite.Size = new System.Drawing.Size(170, 31);
        this.btnTab3ReadWrite.TabIndex = 161;
        this.btnTab3ReadWrite.Text = "Read/Write";
        this.c1ThemeController1.SetTheme(this.btnTab3ReadWrite, "(default)");
        this.btnTab3ReadWrite.UseVisualStyleBackColor = true;
        this.btnTab3ReadWrite.Click += new System.EventHandler(this.btnTab3ReadWrite_Click);
        // 
        // btnTab3ReadOnly
        // 
        this.btnTab3ReadOnly.Image = ((System.Drawing.Image)(resources.GetObject("btnTab3ReadOnly.Image")));
        this.btnTab3ReadOnly.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnTab3ReadOnly.Location = new System.Drawing.Point(18, 70);
        this.btnTab3ReadOnly.Name = "btnTab3ReadOnly";
        this.btnTab3ReadOnly.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
        this.btnTab3ReadOnly.Size = new System.Drawing.Size(170, 31);
        this.btnTab3ReadOnly.TabIndex = 160;
        this.btnTab3ReadOnly.Text = "Read Only";
        this.c1ThemeController1.SetTheme(this.btnTab3ReadOnly, "(default)");
        this.btnTab3ReadOnly.UseVisualStyleBackColor = true;
        this.btnTab3ReadOnly.Click += new System.EventHandler(this.btnTab3ReadOnly_Click);
        // 
        // btnTab3NoAccess
        // 
        this.btnTab3NoAccess.Image = ((System.Drawing.Image)(resources.GetObject("btnTab3NoAccess.Image")));
        this.btnTab3NoAccess.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnTab3NoAccess.Location = new System.Drawing.Point(18, 30);
        this.btnTab3NoAccess.Name = "btnTab3NoAccess";
        this.btnTab3NoAccess.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
        this.btnTab3NoAccess.Size = new System.Drawing.Size(170, 31);
        this.btnTab3NoAccess.TabIndex = 162;
        this.btnTab3NoAccess.Text = "No Access";
        this.c1ThemeController1.SetTheme(this.btnTab3NoAccess, "(default)");
        this.btnTab3NoAccess.UseVisualStyleBackColor = true;
        this.btnTab3NoAccess.Click += new System.EventHandler(this.btnTab3NoAccess_Click);
        // 
        // lblTab3Hdr1
        // 
        this.lblTab3Hdr1.AutoSize = true;
        this.lblTab3Hdr1.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
        this.lblTab3Hdr1.Location = new System.Drawing.Point(30, 16);
        this.lblTab3Hdr1.Name = "lblTab3Hdr1";
        this.lblTab3Hdr1.Size = new System.Drawing.Size(339, 30);
        this.lblTab3Hdr1.TabIndex = 172;
        this.lblTab3Hdr1.Text = "Set Screen Access For The Group:";
        this.c1ThemeController1.SetTheme(this.lblTab3Hdr1, "(default)");
        // 
        // lblTab3Hdr2
        // 
        this.lblTab3Hdr2.AutoSize = true;
        this.lblTab3Hdr2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
        this.lblTab3Hdr2.Location = new System.Drawing.Point(30, 60);
        this.lblTab3Hdr2.Name = "lblTab3Hdr2";
        this.lblTab3Hdr2.Size = new System.Drawing.Size(130, 21);
        this.lblTab3Hdr2.TabIndex = 171;
        this.lblTab3Hdr2.Text = "Selected Group:";
        this.c1ThemeController1.SetTheme(this.lblTab3Hdr2, "(default)");
        // 
        // c1Tab3Group
        // 
        this.c1Tab3Group.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
        this.c1Tab3Group.AllowEditing = false;
        this.c1Tab3Group.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
        this.c1Tab3Group.ColumnInfo = resources.GetString("c1Tab3Group.ColumnInfo");
        this.c1Tab3Group.ExtendLastCol = true;
        this.c1Tab3Group.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
        this.c1Tab3Group.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.c1Tab3Group.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Always;
        this.c1Tab3Group.Location = new System.Drawing.Point(30, 94);
        this.c1Tab3Group.Name = "c1Tab3Group";
        this.c1Tab3Group.Rows.Count = 10;
        this.c1Tab3Group.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
        this.c1Tab3Group.Size = new System.Drawing.Size(460, 472);
        this.c1Tab3Group.TabIndex = 148;
        this.c1ThemeController1.SetTheme(this.c1Tab3Group, "(default)");
        this.c1Tab3Group.Tree.LineColor = System.Drawing.Color.Blue;
        this.c1Tab3Group.Tree.LineStyle = System.Drawing.Drawing2D.DashStyle.Solid;
        this.c1Tab3Group.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Custom;
        this.c1Tab3Group.RowColChange += new System.EventHandler(this.c1Tab2Screen_RowColChange);
        this.c1Tab3Group.DoubleClick += new System.EventHandler(this.c1Tab3Group_DoubleClick);
        // 
        // btnTab3NewGroup
        // 
        this.btnTab3NewGroup.Location = new System.Drawing.Point(528, 460);
        this.btnTab3NewGroup.Name = "btnTab3NewGroup";
        this.btnTab3NewGroup.Size = new System.Drawing.Size(170, 30);
        this.btnTab3NewGroup.TabIndex = 127;
        this.btnTab3NewGroup.Text = "New &Group";
        this.c1ThemeController1.SetTheme(this.btnTab3NewGroup, "(default)");
        this.btnTab3NewGroup.UseVisualStyleBackColor = true;
        this.btnTab3NewGroup.Click += new System.EventHandler(this.btnTab3NewGroup_Click);
        // 
        // btnTab3DeleteGroup
        // 
        this.btnTab3DeleteGroup.Location = new System.Drawing.Point(528, 496);
        this.btnTab3DeleteGroup.Name = "btnTab3DeleteGroup";
        this.btnTab3DeleteGroup.Size = new System.Drawing.Size(170, 30);
        this.btnTab3DeleteGroup.TabIndex = 126;
        this.btnTab3DeleteGroup.Text = "D&elete Group";
        this.c1ThemeController1.SetTheme(this.btnTab3DeleteGroup, "(default)");
        this.btnTab3DeleteGroup.UseVisualStyleBackColor = true;
        this.btnTab3DeleteGroup.Click += new System.EventHandler(this.btnTab3DeleteGroup_Click);
        // 
        // btnTab3Exit
        // 
        this.btnTab3Exit.Location = new System.Drawing.Point(528, 532);
        this.btnTab3Exit.Name = "btnTab3Exit";
        this.btnTab3Exit.Size = new System.Drawing.Size(170, 30);
        this.btnTab3Exit.TabIndex = 125;
        this.btnTab3Exit.Text = "E&xit";
        this.c1ThemeController1.SetTheme(this.btnTab3Exit, "(default)");
        this.btnTab3Exit.UseVisualStyleBackColor = true;
        this.btnTab3Exit.Click += new System.EventHandler(this.btnTab3Exit_Click);
        // 
        // tabReviewer
        // 
        this.tabReviewer.BackColor = System.Drawing.SystemColors.Control;
        this.tabReviewer.Controls.Add(this.btnTab4Exit);
        this.tabReviewer.Controls.Add(this.btnTab4Edit);
        this.tabReviewer.Controls.Add(this.grpTab4PrimLevel);
        this.tabReviewer.Controls.Add(this.grpTab4SecdLevel);
        this.tabReviewer.Controls.Add(this.grpTab4Priority);
        this.tabReviewer.Controls.Add(this.grpTab4Dimension);
        this.tabReviewer.Controls.Add(this.grpTab4ReviewOptions);
        this.tabReviewer.Controls.Add(this.lblTab4Hdr1);
        this.tabReviewer.Location = new System.Drawing.Point(1, 33);
        this.tabReviewer.Name = "tabReviewer";
        this.tabReviewer.Size = new System.Drawing.Size(748, 572);
        this.tabReviewer.TabBackColor = System.Drawing.SystemColors.Control;
        this.tabReviewer.TabBackColorSelected = System.Drawing.SystemColors.Control;
        this.tabReviewer.TabIndex = 3;
        this.tabReviewer.Text = "Reviewer Settings";
        // 
        // grpTab4PrimLevel
        // 
        this.grpTab4PrimLevel.Controls.Add(this.c1Tab4PrimLevel);
        this.grpTab4PrimLevel.Enabled = false;
        this.grpTab4PrimLevel.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
        this.grpTab4PrimLevel.Location = new System.Drawing.Point(800, 26);
        this.grpTab4PrimLevel.Name = "grpTab4PrimLevel";
        this.grpTab4PrimLevel.Size = new System.Drawing.Size(272, 320);
        this.grpTab4PrimLevel.TabIndex = 149;
        this.grpTab4PrimLevel.TabStop = false;
        this.grpTab4PrimLevel.Text = " Primary levels ";
        this.c1ThemeController1.SetTheme(this.grpTab4PrimLevel, "(default)");
        // 
        // c1Tab4PrimLevel
        // 
        this.c1Tab4PrimLevel.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
        this.c1Tab4PrimLevel.ColumnInfo = "5,1,0,0,0,-1,Columns:";
        this.c1Tab4PrimLevel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.c1Tab4PrimLevel.ExtendLastCol = true;
        this.c1Tab4PrimLevel.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
        this.c1Tab4PrimLevel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.c1Tab4PrimLevel.Location = new System.Drawing.Point(3, 25);
        this.c1Tab4PrimLevel.Margin = new System.Windows.Forms.Padding(4);
        this.c1Tab4PrimLevel.Name = "c1Tab4PrimLevel";
        this.c1Tab4PrimLevel.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
        this.c1Tab4PrimLevel.Size = new System.Drawing.Size(266, 292);
        this.c1Tab4PrimLevel.TabIndex = 155;
        this.c1ThemeController1.SetTheme(this.c1Tab4PrimLevel, "(default)");
        this.c1Tab4PrimLevel.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Custom;
        this.c1Tab4PrimLevel.BeforeEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1Tab4PrimLevel_BeforeEdit);
        // 
        // grpTab4SecdLevel
        // 
        this.grpTab4SecdLevel.Controls.Add(this.c1Tab4SecdLevel);
        this.grpTab4SecdLevel.Enabled = false;
        this.grpTab4SecdLevel.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
        this.grpTab4SecdLevel.Location = new System.Drawing.Point(820, 98);
        this.grpTab4SecdLevel.Name = "grpTab4SecdLevel";
        this.grpTab4SecdLevel.Size = new System.Drawing.Size(272, 320);
        this.grpTab4SecdLevel.TabIndex = 154;
        this.grpTab4SecdLevel.TabStop = false;
        this.grpTab4SecdLevel.Text = " Secondary levels ";
        this.c1ThemeController1.SetTheme(this.grpTab4SecdLevel, "(default)");
        // 
        // c1Tab4SecdLevel
        // 
        this.c1Tab4SecdLevel.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
        this.c1Tab4SecdLevel.ColumnInfo = "5,1,0,0,0,-1,Columns:";
        this.c1Tab4SecdLevel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.c1Tab4SecdLevel.ExtendLastCol = true;
        this.c1Tab4SecdLevel.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
        this.c1Tab4SecdLevel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.c1Tab4SecdLevel.Location = new System.Drawing.Point(3, 25);
        this.c1Tab4SecdLevel.Margin = new System.Windows.Forms.Padding(4);
        this.c1Tab4SecdLevel.Name = "c1Tab4SecdLevel";
        this.c1Tab4SecdLevel.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
        this.c1Tab4SecdLevel.Size = new System.Drawing.Size(266, 292);
        this.c1Tab4SecdLevel.TabIndex = 156;
        this.c1ThemeController1.SetTheme(this.c1Tab4SecdLevel, "(default)");
        this.c1Tab4SecdLevel.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Custom;
        this.c1Tab4SecdLevel.BeforeEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1Tab4SecdLevel_BeforeEdit);
        // 
        // grpTab4Priority
        // 
        this.grpTab4Priority.Controls.Add(this.lblTab4Priority2);
        this.grpTab4Priority.Controls.Add(this.cboTab4Priority);
        this.grpTab4Priority.Controls.Add(this.lblTab4Priority1);
        this.grpTab4Priority.Enabled = false;
        this.grpTab4Priority.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
        this.grpTab4Priority.Location = new System.Drawing.Point(840, 400);
        this.grpTab4Priority.Name = "grpTab4Priority";
        this.grpTab4Priority.Size = new System.Drawing.Size(272, 320);
        this.grpTab4Priority.TabIndex = 153;
        this.grpTab4Priority.TabStop = false;
        this.grpTab4Priority.Text = " Select priority level: ";
        this.c1ThemeController1.SetTheme(this.grpTab4Priority, "(default)");
        // 
        // lblTab4Priority2
        // 
        this.lblTab4Priority2.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point);
        this.lblTab4Priority2.Location = new System.Drawing.Point(6, 225);
        this.lblTab4Priority2.Name = "lblTab4Priority2";
        this.lblTab4Priority2.Size = new System.Drawing.Size(260, 75);
        this.lblTab4Priority2.TabIndex = 139;
        this.lblTab4Priority2.Text = "The priority level determines the order that the reviewer will access the requisi" +
    "tion.";
        this.lblTab4Priority2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
        this.c1ThemeController1.SetTheme(this.lblTab4Priority2, "(default)");
        // 
        // cboTab4Priority
        // 
        this.cboTab4Priority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboTab4Priority.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.cboTab4Priority.FormattingEnabled = true;
        this.cboTab4Priority.Location = new System.Drawing.Point(100, 101);
        this.cboTab4Priority.Name = "cboTab4Priority";
        this.cboTab4Priority.Size = new System.Drawing.Size(101, 29);
        this.cboTab4Priority.TabIndex = 113;
        this.c1ThemeController1.SetTheme(this.cboTab4Priority, "(default)");
        // 
        // lblTab4Priority1
        // 
        this.lblTab4Priority1.AutoSize = true;
        this.lblTab4Priority1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.lblTab4Priority1.Location = new System.Drawing.Point(40, 105);
        this.lblTab4Priority1.Name = "lblTab4Priority1";
        this.lblTab4Priority1.Size = new System.Drawing.Size(52, 17);
        this.lblTab4Priority1.TabIndex = 114;
        this.lblTab4Priority1.Text = "Priority:";
        this.c1ThemeController1.SetTheme(this.lblTab4Priority1, "(default)");
        // 
        // grpTab4Dimension
        // 
        this.grpTab4Dimension.Controls.Add(this.lblTab4DimTip);
        this.grpTab4Dimension.Controls.Add(this.lblTab4DimTo);
        this.grpTab4Dimension.Controls.Add(this.cboTab4DimStart);
        this.grpTab4Dimension.Controls.Add(this.cboTab4DimEnd);
        this.grpTab4Dimension.Controls.Add(this.lblTab4DimFrom);
        this.grpTab4Dimension.Enabled = false;
        this.grpTab4Dimension.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
        this.grpTab4Dimension.Location = new System.Drawing.Point(444, 136);
        this.grpTab4Dimension.Name = "grpTab4Dimension";
        this.grpTab4Dimension.Size = new System.Drawing.Size(272, 320);
        this.grpTab4Dimension.TabIndex = 152;
        this.grpTab4Dimension.TabStop = false;
        this.grpTab4Dimension.Text = " Select dimension range:";
        this.c1ThemeController1.SetTheme(this.grpTab4Dimension, "(default)");
        // 
        // lblTab4DimTip
        // 
        this.lblTab4DimTip.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point);
        this.lblTab4DimTip.Location = new System.Drawing.Point(16, 184);
        this.lblTab4DimTip.Name = "lblTab4DimTip";
        this.lblTab4DimTip.Size = new System.Drawing.Size(250, 124);
        this.lblTab4DimTip.TabIndex = 116;
        this.lblTab4DimTip.Text = "Select the beginning and ending range for the reviewer.  Reviewers will see all r" +
    "equisitions using this dimension range in the Reviewer module.";
        this.lblTab4DimTip.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.c1ThemeController1.SetTheme(this.lblTab4DimTip, "(default)");
        // 
        // lblTab4DimTo
        // 
        this.lblTab4DimTo.AutoSize = true;
        this.lblTab4DimTo.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.lblTab4DimTo.Location = new System.Drawing.Point(78, 136);
        this.lblTab4DimTo.Name = "lblTab4DimTo";
        this.lblTab4DimTo.Size = new System.Drawing.Size(25, 17);
        this.lblTab4DimTo.TabIndex = 115;
        this.lblTab4DimTo.Text = "To:";
        this.c1ThemeController1.SetTheme(this.lblTab4DimTo, "(default)");
        // 
        // cboTab4DimStart
        // 
        this.cboTab4DimStart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboTab4DimStart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.cboTab4DimStart.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.cboTab4DimStart.FormattingEnabled = true;
        this.cboTab4DimStart.Location = new System.Drawing.Point(108, 70);
        this.cboTab4DimStart.Name = "cboTab4DimStart";
        this.cboTab4DimStart.Size = new System.Drawing.Size(72, 29);
        this.cboTab4DimStart.TabIndex = 113;
        this.c1ThemeController1.SetTheme(this.cboTab4DimStart, "(default)");
        // 
        // cboTab4DimEnd
        // 
        this.cboTab4DimEnd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboTab4DimEnd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.cboTab4DimEnd.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.cboTab4DimEnd.FormattingEnabled = true;
        this.cboTab4DimEnd.Location = new System.Drawing.Point(108, 130);
        this.cboTab4DimEnd.Name = "cboTab4DimEnd";
        this.cboTab4DimEnd.Size = new System.Drawing.Size(72, 29);
        this.cboTab4DimEnd.TabIndex = 102;
        this.c1ThemeController1.SetTheme(this.cboTab4DimEnd, "(default)");
        // 
        // lblTab4DimFrom
        // 
        this.lblTab4DimFrom.AutoSize = true;
        this.lblTab4DimFrom.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.lblTab4DimFrom.Location = new System.Drawing.Point(62, 74);
        this.lblTab4DimFrom.Name = "lblTab4DimFrom";
        this.lblTab4DimFrom.Size = new System.Drawing.Size(41, 17);
        this.lblTab4DimFrom.TabIndex = 114;
        this.lblTab4DimFrom.Text = "From:";
        this.c1ThemeController1.SetTheme(this.lblTab4DimFrom, "(default)");
        // 
        // grpTab4ReviewOptions
        // 
        this.grpTab4ReviewOptions.Controls.Add(this.chkTab4SubmitFull);
        this.grpTab4ReviewOptions.Controls.Add(this.chkTab4Inactive);
        this.grpTab4ReviewOptions.Controls.Add(this.lblTab4SelFilter);
        this.grpTab4ReviewOptions.Controls.Add(this.chkTab4SubmitRead);
        this.grpTab4ReviewOptions.Controls.Add(this.chkTab4Mandatory);
        this.grpTab4ReviewOptions.Controls.Add(this.chkTab4EditRequisition);
        this.grpTab4ReviewOptions.Controls.Add(this.cboTab4ReviewOptions);
        this.grpTab4ReviewOptions.Controls.Add(this.lblTab4Hdr2);
        this.grpTab4ReviewOptions.Enabled = false;
        this.grpTab4ReviewOptions.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
        this.grpTab4ReviewOptions.Location = new System.Drawing.Point(48, 136);
        this.grpTab4ReviewOptions.Name = "grpTab4ReviewOptions";
        this.grpTab4ReviewOptions.Size = new System.Drawing.Size(376, 320);
        this.grpTab4ReviewOptions.TabIndex = 150;
        this.grpTab4ReviewOptions.TabStop = false;
        this.grpTab4ReviewOptions.Text = " Reviewer Options ";
        this.c1ThemeController1.SetTheme(this.grpTab4ReviewOptions, "(default)");
        // 
        // chkTab4SubmitFull
        // 
        this.chkTab4SubmitFull.AutoSize = true;
        this.chkTab4SubmitFull.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.chkTab4SubmitFull.Location = new System.Drawing.Point(64, 187);
        this.chkTab4SubmitFull.Name = "chkTab4SubmitFull";
        this.chkTab4SubmitFull.Size = new System.Drawing.Size(246, 25);
        this.chkTab4SubmitFull.TabIndex = 141;
        this.chkTab4SubmitFull.Text = "Can Change Submitters Budget";
        this.c1ThemeController1.SetTheme(this.chkTab4SubmitFull, "(default)");
        this.toolTip1.SetToolTip(this.chkTab4SubmitFull, " Allow reviewer to edit submitter budget ");
        this.chkTab4SubmitFull.UseVisualStyleBackColor = true;
        this.chkTab4SubmitFull.Click += new System.EventHandler(this.chkTab4SubmitFull_Click);
        // 
        // chkTab4Inactive
        // 
        this.chkTab4Inactive.AutoSize = true;
        this.chkTab4Inactive.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.chkTab4Inactive.Location = new System.Drawing.Point(64, 237);
        this.chkTab4Inactive.Name = "chkTab4Inactive";
        this.chkTab4Inactive.Size = new System.Drawing.Size(192, 25);
        this.chkTab4Inactive.TabIndex = 131;
        this.chkTab4Inactive.Text = "Make Reviewer Inactive";
        this.c1ThemeController1.SetTheme(this.chkTab4Inactive, "(default)");
        this.chkTab4Inactive.UseVisualStyleBackColor = true;
        // 
        // lblTab4SelFilter
        // 
        this.lblTab4SelFilter.AutoSize = true;
        this.lblTab4SelFilter.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.lblTab4SelFilter.Location = new System.Drawing.Point(204, 40);
        this.lblTab4SelFilter.Name = "lblTab4SelFilter";
        this.lblTab4SelFilter.Size = new System.Drawing.Size(163, 20);
        this.lblTab4SelFilter.TabIndex = 140;
        this.lblTab4SelFilter.Text = "Select mandatory filter:";
        this.c1ThemeController1.SetTheme(this.lblTab4SelFilter, "(default)");
        // 
        // chkTab4SubmitRead
        // 
        this.chkTab4SubmitRead.AutoSize = true;
        this.chkTab4SubmitRead.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.chkTab4SubmitRead.Location = new System.Drawing.Point(64, 157);
        this.chkTab4SubmitRead.Name = "chkTab4SubmitRead";
        this.chkTab4SubmitRead.Size = new System.Drawing.Size(239, 25);
        this.chkTab4SubmitRead.TabIndex = 129;
        this.chkTab4SubmitRead.Text = "Can Access Submitters Budget";
        this.c1ThemeController1.SetTheme(this.chkTab4SubmitRead, "(default)");
        this.toolTip1.SetToolTip(this.chkTab4SubmitRead, " Allow reviewer to view submitter budget ");
        this.chkTab4SubmitRead.UseVisualStyleBackColor = true;
        this.chkTab4SubmitRead.Click += new System.EventHandler(this.chkTab4SubmitRead_Click);
        // 
        // chkTab4Mandatory
        // 
        this.chkTab4Mandatory.AutoSize = true;
        this.chkTab4Mandatory.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
        this.chkTab4Mandatory.Location = new System.Drawing.Point(21, 66);
        this.chkTab4Mandatory.Name = "chkTab4Mandatory";
        this.chkTab4Mandatory.Size = new System.Drawing.Size(181, 25);
        this.chkTab4Mandatory.TabIndex = 128;
        this.chkTab4Mandatory.Text = "Mandatory Reviewer";
        this.c1ThemeController1.SetTheme(this.chkTab4Mandatory, "(default)");
        this.chkTab4Mandatory.UseVisualStyleBackColor = true;
        this.chkTab4Mandatory.CheckedChanged += new System.EventHandler(this.chkTab4Mandatory_CheckedChanged);
        // 
        // chkTab4EditRequisition
        // 
        this.chkTab4EditRequisition.AutoSize = true;
        this.chkTab4EditRequisition.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.chkTab4EditRequisition.Location = new System.Drawing.Point(64, 126);
        this.chkTab4EditRequisition.Name = "chkTab4EditRequisition";
        this.chkTab4EditRequisition.Size = new System.Drawing.Size(175, 25);
        this.chkTab4EditRequisition.TabIndex = 130;
        this.chkTab4EditRequisition.Text = "Can Edit Requisitions";
        this.c1ThemeController1.SetTheme(this.chkTab4EditRequisition, "(default)");
        this.toolTip1.SetToolTip(this.chkTab4EditRequisition, " Allow edit of submitter's requisition ");
        this.chkTab4EditRequisition.UseVisualStyleBackColor = true;
        // 
        // cboTab4ReviewOptions
        // 
        this.cboTab4ReviewOptions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboTab4ReviewOptions.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.cboTab4ReviewOptions.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.cboTab4ReviewOptions.FormattingEnabled = true;
        this.cboTab4ReviewOptions.Location = new System.Drawing.Point(208, 66);
        this.cboTab4ReviewOptions.Name = "cboTab4ReviewOptions";
        this.cboTab4ReviewOptions.Size = new System.Drawing.Size(153, 29);
        this.cboTab4ReviewOptions.TabIndex = 99;
        this.c1ThemeController1.SetTheme(this.cboTab4ReviewOptions, "(default)");
        this.cboTab4ReviewOptions.SelectedIndexChanged += new System.EventHandler(this.cboTab4ReviewOptions_SelectedIndexChanged);
        // 
        // lblTab4Hdr2
        // 
        this.lblTab4Hdr2.AutoSize = true;
        this.lblTab4Hdr2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.lblTab4Hdr2.Location = new System.Drawing.Point(81, 263);
        this.lblTab4Hdr2.Name = "lblTab4Hdr2";
        this.lblTab4Hdr2.Size = new System.Drawing.Size(248, 17);
        this.lblTab4Hdr2.TabIndex = 112;
        this.lblTab4Hdr2.Text = "Hides reviewers in the requisition system.";
        this.c1ThemeController1.SetTheme(this.lblTab4Hdr2, "(default)");
        // 
        // panelTab1Email
        // 
        this.panelTab1Email.Controls.Add(this.txtTab1EmailPasswordVer);
        this.panelTab1Email.Controls.Add(this.txtTab1EmailPassword);
        this.panelTab1Email.Controls.Add(this.txtTab1EmailLogin);
        this.panelTab1Email.Controls.Add(this.lblTab1Txt20);
        this.panelTab1Email.Controls.Add(this.lblTab1Txt13);
        this.panelTab1Email.Controls.Add(this.lblTab1Txt12);
        this.panelTab1Email.Controls.Add(this.lblTab1Txt11);
        this.panelTab1Email.Enabled = false;
        this.panelTab1Email.Location = new System.Drawing.Point(1100, 255);
        this.panelTab1Email.Name = "panelTab1Email";
        this.panelTab1Email.Size = new System.Drawing.Size(428, 132);
        this.panelTab1Email.TabIndex = 1;
        this.c1ThemeController1.SetTheme(this.panelTab1Email, "(default)");
        // 
        // txtTab1EmailPasswordVer
        // 
        this.txtTab1EmailPasswordVer.Location = new System.Drawing.Point(233, 82);
        this.txtTab1EmailPasswordVer.MaxLength = 100;
        this.txtTab1EmailPasswordVer.Name = "txtTab1EmailPasswordVer";
        this.txtTab1EmailPasswordVer.PasswordChar = '*';
        this.txtTab1EmailPasswordVer.Size = new System.Drawing.Size(176, 29);
        this.txtTab1EmailPasswordVer.TabIndex = 12;
        this.c1ThemeController1.SetTheme(this.txtTab1EmailPasswordVer, "(default)");
        // 
        // txtTab1EmailPassword
        // 
        this.txtTab1EmailPassword.Location = new System.Drawing.Point(233, 27);
        this.txtTab1EmailPassword.MaxLength = 100;
        this.txtTab1EmailPassword.Name = "txtTab1EmailPassword";
        this.txtTab1EmailPassword.PasswordChar = '*';
        this.txtTab1EmailPassword.Size = new System.Drawing.Size(176, 29);
        this.txtTab1EmailPassword.TabIndex = 11;
        this.c1ThemeController1.SetTheme(this.txtTab1EmailPassword, "(default)");
        // 
        // txtTab1EmailLogin
        // 
        this.txtTab1EmailLogin.Location = new System.Drawing.Point(12, 27);
        this.txtTab1EmailLogin.MaxLength = 100;
        this.txtTab1EmailLogin.Name = "txtTab1EmailLogin";
        this.txtTab1EmailLogin.Size = new System.Drawing.Size(215, 29);
        this.txtTab1EmailLogin.TabIndex = 10;
        this.c1ThemeController1.SetTheme(this.txtTab1EmailLogin, "(default)");
        // 
        // lblTab1Txt20
        // 
        this.lblTab1Txt20.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
        this.lblTab1Txt20.Location = new System.Drawing.Point(16, 65);
        this.lblTab1Txt20.Name = "lblTab1Txt20";
        this.lblTab1Txt20.Size = new System.Drawing.Size(172, 57);
        this.lblTab1Txt20.TabIndex = 152;
        this.lblTab1Txt20.Text = "Tip: Email credentials not required if using CYBELIO Email services";
        this.c1ThemeController1.SetTheme(this.lblTab1Txt20, "(default)");
        // 
        // lblTab1Txt13
        // 
        this.lblTab1Txt13.AutoSize = true;
        this.lblTab1Txt13.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.lblTab1Txt13.Location = new System.Drawing.Point(233, 59);
        this.lblTab1Txt13.Name = "lblTab1Txt13";
        this.lblTab1Txt13.Size = new System.Drawing.Size(152, 20);
        this.lblTab1Txt13.TabIndex = 151;
        this.lblTab1Txt13.Text = "Password Verification:";
        this.lblTab1Txt13.TextAlign = System.Drawing.ContentAlignment.TopRight;
        this.c1ThemeController1.SetTheme(this.lblTab1Txt13, "(default)");
        // 
        // lblTab1Txt12
        // 
        this.lblTab1Txt12.AutoSize = true;
        this.lblTab1Txt12.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.lblTab1Txt12.Location = new System.Drawing.Point(233, 4);
        this.lblTab1Txt12.Name = "lblTab1Txt12";
        this.lblTab1Txt12.Size = new System.Drawing.Size(114, 20);
        this.lblTab1Txt12.TabIndex = 150;
        this.lblTab1Txt12.Text = "Email Password:";
        this.lblTab1Txt12.TextAlign = System.Drawing.ContentAlignment.TopRight;
        this.c1ThemeController1.SetTheme(this.lblTab1Txt12, "(default)");
        // 
        // lblTab1Txt11
        // 
        this.lblTab1Txt11.AutoSize = true;
        this.lblTab1Txt11.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.lblTab1Txt11.Location = new System.Drawing.Point(12, 4);
        this.lblTab1Txt11.Name = "lblTab1Txt11";
        this.lblTab1Txt11.Size = new System.Drawing.Size(90, 20);
        this.lblTab1Txt11.TabIndex = 149;
        this.lblTab1Txt11.Text = "Email Login:";
        this.lblTab1Txt11.TextAlign = System.Drawing.ContentAlignment.TopRight;
        this.c1ThemeController1.SetTheme(this.lblTab1Txt11, "(default)");
        // 
        // txtEmployeeSearch
        // 
        this.txtEmployeeSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.txtEmployeeSearch.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.txtEmployeeSearch.Location = new System.Drawing.Point(8, 3);
        this.txtEmployeeSearch.Name = "txtEmployeeSearch";
        this.txtEmployeeSearch.Size = new System.Drawing.Size(282, 27);
        this.txtEmployeeSearch.TabIndex = 0;
        this.c1ThemeController1.SetTheme(this.txtEmployeeSearch, "(default)");
        this.txtEmployeeSearch.Click += new System.EventHandler(this.txtEmployeeSearch_Click);
        this.txtEmployeeSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEmployeeSearch_KeyDown);
        this.txtEmployeeSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEmployeeSearch_KeyPress);
        // 
        // c1Tab1Users
        // 
        this.c1Tab1Users.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
        this.c1Tab1Users.AllowEditing = false;
        this.c1Tab1Users.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
        this.c1Tab1Users.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
        this.c1Tab1Users.ColumnInfo = "2,1,0,0,0,-1,Columns:0{Visible:False;}\t";
        this.c1Tab1Users.ExtendLastCol = true;
        this.c1Tab1Users.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
        this.c1Tab1Users.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.c1Tab1Users.Location = new System.Drawing.Point(8, 29);
        this.c1Tab1Users.Margin = new System.Windows.Forms.Padding(4);
        this.c1Tab1Users.Name = "c1Tab1Users";
        this.c1Tab1Users.Rows.Fixed = 0;
        this.c1Tab1Users.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
        this.c1Tab1Users.ShowSortPosition = C1.Win.C1FlexGrid.ShowSortPositionEnum.None;
        this.c1Tab1Users.Size = new System.Drawing.Size(282, 575);
        this.c1Tab1Users.SubtotalPosition = C1.Win.C1FlexGrid.SubtotalPositionEnum.BelowData;
        this.c1Tab1Users.TabIndex = 1;
        this.c1ThemeController1.SetTheme(this.c1Tab1Users, "(default)");
        this.c1Tab1Users.RowColChange += new System.EventHandler(this.c1Tab1Users_RowColChange);
        this.c1Tab1Users.Click += new System.EventHandler(this.c1Tab1Users_Click);

        // 
        // c1Groups
        // 
        this.c1Groups.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
        this.c1Groups.AllowEditing = false;
        this.c1Groups.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
        this.c1Groups.ColumnInfo = "2,1,0,0,0,-1,Columns:0{Visible:False;}\t";
        this.c1Groups.ExtendLastCol = true;
        this.c1Groups.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
        this.c1Groups.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.c1Groups.Location = new System.Drawing.Point(8, 31);
        this.c1Groups.Margin = new System.Windows.Forms.Padding(4);
        this.c1Groups.Name = "c1Groups";
        this.c1Groups.Rows.Fixed = 0;
        this.c1Groups.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
        this.c1Groups.ShowSortPosition = C1.Win.C1FlexGrid.ShowSortPositionEnum.None;
        this.c1Groups.Size = new System.Drawing.Size(284, 250);
        this.c1Groups.TabIndex = 98;
        this.c1ThemeController1.SetTheme(this.c1Groups, "(default)");
        this.c1Groups.RowColChange += new System.EventHandler(this.c1Groups_RowColChange);
        // 
        // c1GroupUsers
        // 
        this.c1GroupUsers.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
        this.c1GroupUsers.AllowEditing = false;
        this.c1GroupUsers.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
        this.c1GroupUsers.ColumnInfo = "2,1,0,0,0,-1,Columns:0{Visible:False;}\t";
        this.c1GroupUsers.ExtendLastCol = true;
        this.c1GroupUsers.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
        this.c1GroupUsers.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.c1GroupUsers.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Always;
        this.c1GroupUsers.Location = new System.Drawing.Point(8, 289);
        this.c1GroupUsers.Margin = new System.Windows.Forms.Padding(4);
        this.c1GroupUsers.Name = "c1GroupUsers";
        this.c1GroupUsers.Rows.Count = 0;
        this.c1GroupUsers.Rows.Fixed = 0;
        this.c1GroupUsers.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
        this.c1GroupUsers.ShowSortPosition = C1.Win.C1FlexGrid.ShowSortPositionEnum.None;
        this.c1GroupUsers.Size = new System.Drawing.Size(284, 306);
        this.c1GroupUsers.TabIndex = 99;
        this.c1ThemeController1.SetTheme(this.c1GroupUsers, "(default)");
        // 
        // panelUsers
        // 
        this.panelUsers.Controls.Add(this.c1Tab1Users);
        this.panelUsers.Controls.Add(this.txtEmployeeSearch);
        this.panelUsers.Location = new System.Drawing.Point(0, 16);
        this.panelUsers.Name = "panelUsers";
        this.panelUsers.Size = new System.Drawing.Size(296, 608);
        this.panelUsers.TabIndex = 100;
        this.c1ThemeController1.SetTheme(this.panelUsers, "(default)");
        // 
        // panelGroups
        // 
        this.panelGroups.Controls.Add(this.c1GroupUsers);
        this.panelGroups.Controls.Add(this.c1Groups);
        this.panelGroups.Controls.Add(this.lblScreenAccessGroups);
        this.panelGroups.Location = new System.Drawing.Point(1200, 16);
        this.panelGroups.Name = "panelGroups";
        this.panelGroups.Size = new System.Drawing.Size(298, 608);
        this.panelGroups.TabIndex = 101;
        this.c1ThemeController1.SetTheme(this.panelGroups, "(default)");
        // 
        // lblScreenAccessGroups
        // 
        this.lblScreenAccessGroups.AutoSize = true;
        this.lblScreenAccessGroups.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
        this.lblScreenAccessGroups.Location = new System.Drawing.Point(8, 4);
        this.lblScreenAccessGroups.Name = "lblScreenAccessGroups";
        this.lblScreenAccessGroups.Size = new System.Drawing.Size(177, 21);
        this.lblScreenAccessGroups.TabIndex = 172;
        this.lblScreenAccessGroups.Text = "Screen Access Groups:";
        this.c1ThemeController1.SetTheme(this.lblScreenAccessGroups, "(default)");
        // 
        // ctxTab1Accounts
        // 
        this.ctxTab1Accounts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.didactsToolStripMenuItem});
        this.ctxTab1Accounts.Name = "ctxTab1Accounts";
        this.ctxTab1Accounts.Size = new System.Drawing.Size(114, 26);
        this.c1ThemeController1.SetTheme(this.ctxTab1Accounts, "(default)");
        // 
        // didactsToolStripMenuItem
        // 
        this.didactsToolStripMenuItem.Name = "didactsToolStripMenuItem";
        this.didactsToolStripMenuItem.Size = new System.Drawing.Size(113, 22);
        this.didactsToolStripMenuItem.Text = "Didacts";
        // 
        // ctxTab3Groups
        // 
        this.ctxTab3Groups.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.ctxTab3AddGroup,
        this.ctxTab3Spacer1,
        this.ctxTab3AddAdministratorGroup,
        this.ctxTab3AddRequisitionGroup});
        this.ctxTab3Groups.Name = "ctxTab3Groups";
        this.ctxTab3Groups.Size = new System.Drawing.Size(250, 76);
        this.c1ThemeController1.SetTheme(this.ctxTab3Groups, "(default)");
        // 
        // ctxTab3AddGroup
        // 
        this.ctxTab3AddGroup.Name = "ctxTab3AddGroup";
        this.ctxTab3AddGroup.Size = new System.Drawing.Size(249, 22);
        this.ctxTab3AddGroup.Text = "Add New Group";
        this.ctxTab3AddGroup.Click += new System.EventHandler(this.ctxTab3AddGroup_Click);
        // 
        // ctxTab3Spacer1
        // 
        this.ctxTab3Spacer1.Name = "ctxTab3Spacer1";
        this.ctxTab3Spacer1.Size = new System.Drawing.Size(246, 6);
        // 
        // ctxTab3AddAdministratorGroup
        // 
        this.ctxTab3AddAdministratorGroup.Name = "ctxTab3AddAdministratorGroup";
        this.ctxTab3AddAdministratorGroup.Size = new System.Drawing.Size(249, 22);
        this.ctxTab3AddAdministratorGroup.Text = "Add Default Administrator Group";
        this.ctxTab3AddAdministratorGroup.Click += new System.EventHandler(this.ctxTab3AddAdministratorGroup_Click);
        // 
        // ctxTab3AddRequisitionGroup
        // 
        this.ctxTab3AddRequisitionGroup.Name = "ctxTab3AddRequisitionGroup";
        this.ctxTab3AddRequisitionGroup.Size = new System.Drawing.Size(249, 22);
        this.ctxTab3AddRequisitionGroup.Text = "Add Default Requisitions Group";
        this.ctxTab3AddRequisitionGroup.Click += new System.EventHandler(this.ctxTab3AddRequisitionGroup_Click);
        // 
        // button1
        // 
        this.button1.BackColor = System.Drawing.SystemColors.Info;
        this.button1.Location = new System.Drawing.Point(1070, 20);
        this.button1.Name = "button1";
        this.button1.Size = new System.Drawing.Size(124, 30);
        this.button1.TabIndex = 183;
        this.button1.Text = "Test";
        this.button1.UseVisualStyleBackColor = false;
        this.button1.Visible = false;
        this.button1.Click += new System.EventHandler(this.button1_Click);
        // 
        // MainForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(1384, 661);
        this.Controls.Add(this.panelGroups);
        this.Controls.Add(this.button1);
        this.Controls.Add(this.panelUsers);
        this.Controls.Add(this.Strip1);
        this.Controls.Add(this.panelTab1Email);
        this.Controls.Add(this.c1DockTabUserInfo);
        this.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
        this.Name = "MainForm";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = " Trends User Setup";
        this.c1ThemeController1.SetTheme(this, "(default)");
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
        this.Load += new System.EventHandler(this.MainForm_Load);
        this.pnlDDInfo.ResumeLayout(false);
        this.pnlDDInfo.PerformLayout();
        this.Strip1.ResumeLayout(false);
        this.Strip1.PerformLayout();
        this.c1DockTabUserInfo.EndInit();
        this.c1DockTabUserInfo.ResumeLayout(false);
        this.tabUser.ResumeLayout(false);
        this.grpTab1PrimLevel.ResumeLayout(false);
        this.grpTab1PrimLevel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.c1Tab1PrimLevel)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.c1Tab1SecdLevel)).EndInit();
        this.grpTab1MFA.ResumeLayout(false);
        this.grpTab1MFA.PerformLayout();
        this.grpTab1ApproverOptions.ResumeLayout(false);
        this.grpTab1ApproverOptions.PerformLayout();
        this.panelTab1ActiveReqs.ResumeLayout(false);
        this.grpTab1Options.ResumeLayout(false);
        this.grpTab1Options.PerformLayout();
        this.panelTab1Approver.ResumeLayout(false);
        this.panelTab1Approver.PerformLayout();
        this.panelTab1User.ResumeLayout(false);
        this.panelTab1User.PerformLayout();
        this.tabScreen.ResumeLayout(false);
        this.tabScreen.PerformLayout();
        this.grpTab2Access.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.picReadWrite)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.picNoneReadWrite)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.picNoneRead)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.picNoneWrite)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.picMandatory)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.picWrite)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.picNone)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.picRead)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.c1Tab2Screen)).EndInit();
        this.tabGroup.ResumeLayout(false);
        this.tabGroup.PerformLayout();
        this.grpTab3Access.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.c1Tab3Group)).EndInit();
        this.tabReviewer.ResumeLayout(false);
        this.tabReviewer.PerformLayout();
        this.grpTab4PrimLevel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.c1Tab4PrimLevel)).EndInit();
        this.grpTab4SecdLevel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.c1Tab4SecdLevel)).EndInit();
        this.grpTab4Priority.ResumeLayout(false);
        this.grpTab4Priority.PerformLayout();
        this.grpTab4Dimension.ResumeLayout(false);
        this.grpTab4Dimension.PerformLayout();
        this.grpTab4ReviewOptions.ResumeLayout(false);
        this.grpTab4ReviewOptions.PerformLayout();
        this.panelTab1Email.ResumeLayout(false);
        this.panelTab1Email.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.c1Tab1Users)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.c1Groups)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.c1GroupUsers)).EndInit();
        this.panelUsers.ResumeLayout(false);
        this.panelUsers.PerformLayout();
        this.panelGroups.ResumeLayout(false);
        this.panelGroups.PerformLayout();
        this.ctxTab1Accounts.ResumeLayout(false);
        this.ctxTab3Groups.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
