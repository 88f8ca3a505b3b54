/*
 * Main window of the inventory reporting tool: the user picks a report from a list, and the form
 * shows the matching filter page so the criteria can be set and previewed. The constructor reads
 * user and system settings, fills the lookup lists and locks the form when inventory is not
 * enabled. The Load handler then sizes the window and attaches input filters and handlers to the
 * numeric fields. Check box handlers keep related options consistent, such as the location boxes
 * versus the "no location" boxes. Changing the selected report keeps the heading label, the tab
 * page and ReportId in step before any preview runs.
 */
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Trends.Data.TrendsGlobals;
using CYBELIO.Trends.Winforms;
using CYBELIO.Winforms;
using CYBELIO.Winforms.Controls;
using C1.Win.FlexReport;
using C1.Win.C1Themes;
using Serilog;
using Serilog.Context;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TrendsInventoryReports.Forms {
  public partial class MainForm : Form {
    private readonly string MsgBoxTitle = "Inventory Reports";
    private int CharacterCount;
    private int CharacterCountTabW2;
    private Rectangle originalFormSize;
    /// <summary>
    /// Filled in MainForm_Load with each control's original size, and then passed to the resize
    /// routines as their scaling baseline.
    /// </summary>
    private List<ControlItem> l_ControlList = new List<ControlItem>();
    private const int MaximumRecords = 1000;
    private const int RecordsPerPage = 18;
    private IContainer components;
    private C1ThemeController c1ThemeController1;
    private ToolTip toolTip1;
    private StatusStrip Strip1;
    private ToolStripStatusLabel Strip2Label1;
    private ToolStripStatusLabel Strip2Label2;
    private Button button1;
    private Button btnPreview;
    private GroupBox grpAddDateRange;
    private DateTimePicker dtpDateRangeEnd;
    private DateTimePicker dtpDateRangeStart;
    private Label lblDateRange2;
    private Label lblDateRange1;
    private GroupBox grpAddCostRange;
    private TextBox txtCostRangeEnd;
    private TextBox txtCostRangeStart;
    private Label lblCostRange2;
    private Label lblCostRange1;
    private CheckBox chkRptCostRange;
    private CheckBox chkRptDateRange;
    private GroupBox grpStatusRange;
    private CheckBox chkStatusRangePending;
    private CheckBox chkRptStatusRange;
    private ListBox lbReports;
    private Label lblReportName;
    private TabPage tabDepreciation;
    private Panel pnlRptTabDeprec;
    private TabPage tabBarcode;
    private Panel pnlRptTabBar;
    private Label lblTipInfoTabEFBA;
    private Label lblTipTabEFBA;
    private TabPage tabEquipment;
    private Panel pnlRptTabEquip;
    private TabPage tabPidPgm;
    private Panel pnlRptTabPid;
    private TabPage tabEncumbrance;
    private Panel pnlRptTabEncum;
    private TabPage tabLocation;
    private Panel pnlRptTabLocation;
    private TabPage tabDescription;
    private Panel pnlRptTabDescr;
    private TabPage tabCostRange;
    private Panel pnlRptTabCost;
    private TabPage tabDateRange;
    private Panel pnlRptTabDate;
    private Label lblTabDateTip1;
    private Label lblTabDateTip2;
    private TablessControl tablessControl;
    private TabPage tabOCAS;
    private Panel pnlRptTabOcas;
    private Label lblReqRepInfo3;
    private Label lblTabDate2;
    private Label lblTabDate1;
    private RadioButton rdoTabDateDeleted;
    private RadioButton rdoTabDateReceived;
    private RadioButton rdoTabDatePurchased;
    private DateTimePicker dtpTabDateEnd;
    private DateTimePicker dtpTabDateStart;
    private CheckBox chkTabDateSortByDate;
    private Panel pnlTabDate;
    private Label lblTabCostTip1;
    private Label lblTabCostTip2;
    private Panel pnlTabCost;
    private TextBox txtTabCostEnd;
    private TextBox txtTabCostStart;
    private Label lblTabCost2;
    private Label lblTabCost1;
    private Label lblTabCost3;
    private Button btnExit;
    private CheckBox chkStatusRangeSalvage;
    private CheckBox chkStatusRangeAuction;
    private CheckBox chkStatusRangeStolen;
    private CheckBox chkStatusRangeDeleted;
    private CheckBox chkStatusRangeActive;
    private CheckBox chkTabCostSortByCost;
    private GroupBox grpTabCostDisplay;
    private RadioButton rdoTabCostColClassification;
    private RadioButton rdoTabCostColDeleted;
    private RadioButton rdoTabCostColReceived;
    private RadioButton rdoTabCostColPurchased;
    private GroupBox grpTabCostSort;
    private GroupBox grpTabDateSort;
    private GroupBox grpTabDateDisplay;
    private RadioButton rdoTabDateColClassification;
    private RadioButton rdoTabDateColDeleted;
    private RadioButton rdoTabDateColReceived;
    private RadioButton rdoTabDateColPurchased;
    private RadioButton rdoDateRangeDeleted;
    private RadioButton rdoDateRangeReceived;
    private RadioButton rdoDateRangePurchased;
    private CheckBox checkBox1;
    private Panel pnlTabDescr;
    private RadioButton rdoTabDescrManufacturer;
    private RadioButton rdoTabDescrModel;
    private RadioButton rdoTabDescrMake;
    private RadioButton rdoTabDescrDescription;
    private RadioButton rdoTabDescrSerial;
    private GroupBox grpTabDescrSearch;
    private Label lblTabDescr51;
    private Label lblTabDescr5;
    private Label lblTabDescr1;
    private Label lblTabDescr41;
    private Label lblTabDescr31;
    private Label lblTabDescr21;
    private Label lblTabDescr2;
    private Label lblTabDescr4;
    private Label lblTabDescr3;
    private TextBox txtTabDescrSearch;
    private Label lblTabDescrTip1;
    private Label lblTabDescrTip2;
    private ListBox listTabLocSite;
    private CheckBox chkTabLocRoom;
    private CheckBox chkTabLocBldg;
    private CheckBox chkTabLocSite;
    private ListBox listTabLocRoom;
    private ListBox listTabLocBldg;
    private CheckBox chkTabLocNoRoom;
    private CheckBox chkTabLocNoBldg;
    private CheckBox chkTabLocNoSite;
    private Label lblTabLocRoom;
    private Label lblTabLocBldg;
    private Label lblTabLocSite;
    private Label lblTabLocSiteCount;
    private Label lblTabLocRoomCount;
    private Label lblTabLocBldgCount;
    private GroupBox grpTabEncumNumber;
    private TextBox txtTabEncumEndNumber;
    private TextBox txtTabEncumStartNumber;
    private Label lblTabEncumEnd;
    private Label lblTabEncumStart;
    private GroupBox grpTabEncumDisplay;
    private RadioButton rdoTabEncumDispClassification;
    private RadioButton rdoTabEncumDispDeleted;
    private RadioButton rdoTabEncumDispReceived;
    private RadioButton rdoTabEncumDispPurchased;
    private Panel pnlTabEncum;
    private RadioButton rdoTabEncumOwnership;
    private RadioButton rdoTabEncumEncumbrance;
    private RadioButton rdoTabEncumAsset;
    private RadioButton rdoTabEncumCheck;
    private GroupBox grpTabEncumSort;
    private CheckBox chkTabEncumSortByNumber;
    private ComboBox cboTabEncumOwnership;
    private ComboBox cboTabEncumAssets;
    private Panel pnlTabPid;
    private RadioButton rdoTabPidPid;
    private RadioButton rdoTabPidChart;
    private RadioButton rdoTabPidNone;
    private ListBox listTabPidPgms;
    private ListBox listTabPidPids;
    private Label lblTabPidPid;
    private Label lblTabPidPgm;
    private Label lblTabPidPidCount;
    private Label lblTabEquip1;
    private Panel pnlTabEquip;
    private RadioButton rdoTabEquipEquipment;
    private RadioButton rdoTabEquipNone;
    private ListBox listTabEquipEquipment;
    private Label lblTabEquipCount;
    private Label lblTabEquipTip1;
    private Label lblTabEquipTip2;
    private Label lblTabPidTip1;
    private Label lblTabPidTip2;
    private Label lblTabEncumTip1;
    private Label lblTabEncumTip2;
    private Label label6;
    private Label label7;
    private GroupBox grpTabBarOptions;
    private CheckBox chkTabBarUnscanned;
    private Panel pnlTabBar;
    private ComboBox cboTabBarSite;
    private ComboBox cboTabBarBuilding;
    private ComboBox cboTabBarPid;
    private ComboBox cboTabBarRoom;
    private RadioButton rdoTabBarPid;
    private RadioButton rdoTabBarSite;
    private RadioButton rdoTabBarRoom;
    private RadioButton rdoTabBarBuilding;
    private RadioButton rdoTabBarAllItems;
    private Label lblTabBarTip2;
    private Label lblTabBarTip4;
    private Label lblTabBarTip1;
    private Label lblTabBarTip3;
    private CheckBox chkTabBarUnscanRange;
    private DateTimePicker dtpTabDeprMonthlyEndDate;
    private CheckBox chkTabDeprFisyr;
    private CheckBox chkTabDeprUseMonthly;
    private Label lblTabDeprMonthly;
    private Label lblTabDeprTip4;
    private Label lblTabDeprTip3;
    private Label lblTabDeprTip1;
    private Label lblTabDeprTip2;
    private ComboBox cboTabDeprFisyr;
    private DateTimePicker dtpTabDeprServDateEnd;
    private DateTimePicker dtpTabDeprServDateStart;
    private CheckBox chkTabDeprUseService;
    private Panel panel2;
    private RadioButton rdoTabDeprDepreciated;
    private RadioButton rdoTabDeprNonDepreciated;
    private RadioButton rdoTabDeprAccumulative;
    private Panel panel3;
    private RadioButton rdoTabOCASFuncSummary;
    private GroupBox grpTabOCASDate;
    private RadioButton rdoTabOCASDeletedDate;
    private RadioButton rdoTabOCASReceivedDate;
    private RadioButton rdoTabOCASPurchasedDate;
    private Label lblTabOCAS12;
    private Label lblTabOCAS11;
    private DateTimePicker dtpTabOCASDateEnd;
    private DateTimePicker dtpTabOCASDateStart;
    private GroupBox grpTabOCASCost;
    private TextBox txtTabOCASCostEnd;
    private TextBox txtTabOCASCostStart;
    private Label lblTabOCAS22;
    private Label lblTabOCAS21;
    private Label lblTabOCASTip1;
    private Label lblTabOCASTip2;
    private Label lblTabOCASTip3;
    private Label label8;
    private TabPage tabNoAccess;
    private Panel pnlRptTabNoAccess;
    private Label lblTabNoAccess1;
    private Label lblTabNoAccessStack;
    private Label lblTabNoAccessMessage;
    private Label lblTabNoAccessMethod;
    private CheckBox chkRptDataExport;
    private ToolStripStatusLabel Strip2Label3;
    private ToolStripStatusLabel Strip2Label4;

    /// <summary>
    /// The business logic object provides the logger and data access that every Fill method and BLL
    /// call in this form uses.
    /// </summary>
    public MainForm(IBusinessLogic businessLogic) {
      this.InitializeComponent();
      this.BusinessLogic = businessLogic;
      this.Logger = businessLogic.Logger;
      this.DataAccess = businessLogic.DataAccess;
      // Replaces the logger assigned above with one scoped to MainForm through Serilog's
      // ForContext, so each entry carries this class as its source context.
      this.Logger = businessLogic.Logger.ForContext<MainForm>();
      // The setting defaults to "0" when absent. These two reads sit outside the try block, so a
      // non-numeric stored value makes Convert.ToInt32 throw without reaching the handler below.
      this.GroupAccountId = Convert.ToInt32(modSettings.GetSettingDB("Trends", "Settings", "g_int_UserAcctGrpID", "0"));
      this.PassId = Convert.ToInt32(modSettings.GetSettingDB("Trends", "Settings", "g_int_UserID", "0"));
      // Subscribing here makes a later global theme change restyle this open form. The direct call
      // applies the current theme once at startup.
      GlobalVars.ThemeChanged += new GlobalVars.ThemeChangedEventHandler(this.SetTheme);
      this.SetTheme();
      try {
        // System and inventory settings load before any list is filled, and Initialize runs only
        // after every lookup list has data.
        this.FillSystemSettings();
        this.FillInventorySettings();
        this.FillUser();
        this.FillTabLocBuildings(true);
        this.FillTabLocRooms(true);
        this.FillTabLocSites(true);
        this.FillTabEncumAssets(true);
        this.FillTabEncumOwnership(true);
        this.FillTabPidPgms(true);
        this.FillTabEquipment(true);
        this.FillTabBarBuildings(true);
        this.FillTabBarRooms(true);
        this.FillTabBarSites(true);
        this.FillTabBarPids(true);
        this.FillTabDeprYears(true);
        this.Initialize();
        // The lock runs after Initialize, so the form is fully set up before it is locked with the
        // explanatory message.
        if (!this.InventoryEnabled)
          this.LockForm(nameof (MainForm), "Inventory Reports cannot be run until the system is enabled from the Inventory module", string.Empty);
        // Selecting the first report raises the list's SelectedIndexChanged event, so the heading,
        // tab page and ReportId all match the first entry from the start.
        this.lbReports.SelectedIndex = 0;
      } catch (Exception ex) {
        // The failure is logged, shown to the user, and then rethrown, so construction fails and
        // the caller never gets a half-built form.
        this.Logger.Here(".ctor", "C:\\Users\\CYBELIO\\source\\repos\\CYBELIO\\Trends.Net\\TrendsInventoryReports\\Forms\\MainForm.cs", 99).Error(ex, this.MsgBoxTitle);
        MessageBox.Show("The following exception occurred in " + this.MsgBoxTitle + ":\r\n" + ex.Message, this.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        throw ex;
      }
    }

    /// <summary>
    /// Fixes the window at 1100 by 700 and records that size, together with the current location,
    /// as the baseline the resize routines scale from.
    /// </summary>
    private void MainForm_Load(object sender, EventArgs e) {
      int height = 700;
      int width = 1100;
      this.Size = new Size(width, height);
      this.originalFormSize = new Rectangle(this.Location.X, this.Location.Y, width, height);
      // Control sizes must be captured before either resize call, because both read l_ControlList.
      CYBELIO.Winforms.CommonFormRoutines.GetOriginalSizeControls(this, this.l_ControlList);
      // Starts the asynchronous shrink for smaller monitors and discards the task by reading
      // IsCompleted, so Load carries on without waiting for it.
      _ = CYBELIO.Winforms.CommonFormRoutines.ResizeFormToSmallerMonitorAsync(this, this.originalFormSize, this.l_ControlList).IsCompleted;
      CYBELIO.Winforms.CommonFormRoutines.EnableOptimizedResize(this, this.originalFormSize, this.l_ControlList, form => this.ResizeCustom(), null);
      // Centering happens after any shrink has started, so it uses the current size.
      this.CenterToScreen();
      this.TopMost = false;
      // Each TextInput limits a box to the characters given. Cost boxes accept digits and a
      // decimal point, while encumbrance number boxes accept digits only.
      new TextInput(this.txtCostRangeStart, "0123456789.");
      new TextInput(this.txtCostRangeEnd, "0123456789.");
      new TextInput(this.txtTabEncumStartNumber, "0123456789");
      new TextInput(this.txtTabEncumEndNumber, "0123456789");
      new TextInput(this.txtTabOCASCostStart, "0123456789.");
      new TextInput(this.txtTabOCASCostEnd, "0123456789.");
      // The date-tab cost boxes get no TextInput filter, only the Leave and KeyUp handlers. The
      // encumbrance boxes get KeyUp but no decimal formatting on Leave, because they hold whole
      // numbers.
      this.txtTabCostStart.Leave += new EventHandler(this.HandleDecimalFormat);
      this.txtTabCostEnd.Leave += new EventHandler(this.HandleDecimalFormat);
      this.txtTabCostStart.KeyUp += new KeyEventHandler(this.HandleKeyUp);
      this.txtTabCostEnd.KeyUp += new KeyEventHandler(this.HandleKeyUp);
      this.txtCostRangeStart.KeyUp += new KeyEventHandler(this.HandleKeyUp);
      this.txtCostRangeEnd.KeyUp += new KeyEventHandler(this.HandleKeyUp);
      this.txtCostRangeStart.Leave += new EventHandler(this.HandleDecimalFormat);
      this.txtCostRangeEnd.Leave += new EventHandler(this.HandleDecimalFormat);
      this.txtTabEncumStartNumber.KeyUp += new KeyEventHandler(this.HandleKeyUp);
      this.txtTabEncumEndNumber.KeyUp += new KeyEventHandler(this.HandleKeyUp);
      this.txtTabOCASCostStart.Leave += new EventHandler(this.HandleDecimalFormat);
      this.txtTabOCASCostEnd.Leave += new EventHandler(this.HandleDecimalFormat);
      this.txtTabOCASCostStart.KeyUp += new KeyEventHandler(this.HandleKeyUp);
      this.txtTabOCASCostEnd.KeyUp += new KeyEventHandler(this.HandleKeyUp);
    }

    /// <summary>
    /// Runs at construction and again on each GlobalVars.ThemeChanged event. The report list copies
    /// the form's themed background, and its text turns white only when the theme is "Dark".
    /// </summary>
    private void SetTheme() {
      try {
        this.c1ThemeController1.Theme = GlobalVars.ThemeName;
        this.lbReports.BackColor = this.BackColor;
        if (GlobalVars.ThemeDarkLight == "Dark")
          this.lbReports.ForeColor = Color.White;
        else
          this.lbReports.ForeColor = Color.Black;
      } catch (Exception ex) {
        // Theme errors are only written to the console, so a bad theme name leaves the form usable
        // with its previous look.
        Console.WriteLine(ex.Message);
      }
    }

    private void btnExit_Click(object sender, EventArgs e) => this.Close();

    /// <summary>
    /// Clears the fourth status strip item before each preview.
    /// </summary>
    private void btnPreview_Click(object sender, EventArgs e) {
      try {
        this.Strip1.Items[3].Text = string.Empty;
        // Moving focus to the report list raises Leave on whichever text box had focus, so its
        // decimal formatting runs before ProcessReport reads the values.
        this.lbReports.Focus();
        this.ProcessReport();
      } catch (Exception) {
      }
    }

    /// <summary>
    /// The cost group is enabled only while its box is checked. Focus moves into the group only
    /// when it becomes checked.
    /// </summary>
    private void chkRptCostRange_CheckedChanged(object sender, EventArgs e) {
      this.grpAddCostRange.Enabled = this.chkRptCostRange.Checked;
      if (!this.chkRptCostRange.Checked)
        return;
      this.txtCostRangeStart.Focus();
    }

    private void chkRptDateRange_CheckedChanged(object sender, EventArgs e) {
      this.grpAddDateRange.Enabled = this.chkRptDateRange.Checked;
      if (!this.chkRptDateRange.Checked)
        return;
      this.dtpDateRangeStart.Focus();
    }

    private void chkRptStatusRange_CheckedChanged(object sender, EventArgs e) => this.grpStatusRange.Enabled = this.chkRptStatusRange.Checked;

    /// <summary>
    /// Unchecking "unscanned" disables the range option. Either change clears the range check, so
    /// the range always starts unchecked.
    /// </summary>
    private void chkTabBarUnscanned_CheckedChanged(object sender, EventArgs e) {
      this.chkTabBarUnscanRange.Enabled = this.chkTabBarUnscanned.Checked;
      this.chkTabBarUnscanRange.Checked = false;
    }

    /// <summary>
    /// Asking for an unscanned range turns on the date range option, which supplies the dates.
    /// Unchecking it leaves the date range as it was.
    /// </summary>
    private void chkTabBarUnscanRange_CheckedChanged(object sender, EventArgs e) {
      if (!this.chkTabBarUnscanRange.Checked)
        return;
      this.chkRptDateRange.Checked = true;
    }

    private void chkTabDeprThruFisyr_CheckedChanged(object sender, EventArgs e) => this.cboTabDeprFisyr.Enabled = this.chkTabDeprFisyr.Checked;

    private void chkTabDeprUseMonthly_CheckedChanged(object sender, EventArgs e) {
      this.dtpTabDeprMonthlyEndDate.Enabled = this.chkTabDeprUseMonthly.Checked;
      this.lblTabDeprMonthly.Enabled = this.chkTabDeprUseMonthly.Checked;
    }

    private void chkTabDeprUseService_CheckedChanged(object sender, EventArgs e) {
      this.dtpTabDeprServDateStart.Enabled = this.chkTabDeprUseService.Checked;
      this.dtpTabDeprServDateEnd.Enabled = this.chkTabDeprUseService.Checked;
    }

    /// <summary>
    /// The Site, Bldg and Room pages and their "No" counterparts exclude each other. Checking a
    /// list box disables the No boxes, and unchecking one clears its selection.
    /// </summary>
    private void chkTabLocBldg_CheckedChanged(object sender, EventArgs e) {
      this.listTabLocBldg.Enabled = this.chkTabLocBldg.Checked;
      this.lblTabLocBldg.Enabled = this.chkTabLocBldg.Checked;
      this.lblTabLocBldgCount.Enabled = this.chkTabLocBldg.Checked;
      // Passes true when unchecking, but EnableNoneLocations still keeps the No boxes disabled
      // while another list box stays checked.
      this.EnableNoneLocations(!this.chkTabLocBldg.Checked);
      if (this.chkTabLocBldg.Checked)
        return;
      this.DeselectBuildings();
    }

    private void chkTabLocRoom_CheckedChanged(object sender, EventArgs e) {
      this.listTabLocRoom.Enabled = this.chkTabLocRoom.Checked;
      this.lblTabLocRoom.Enabled = this.chkTabLocRoom.Checked;
      this.lblTabLocRoomCount.Enabled = this.chkTabLocRoom.Checked;
      this.EnableNoneLocations(!this.chkTabLocRoom.Checked);
      if (this.chkTabLocRoom.Checked)
        return;
      this.DeselectRooms();
    }

    private void chkTabLocSite_CheckedChanged(object sender, EventArgs e) {
      this.listTabLocSite.Enabled = this.chkTabLocSite.Checked;
      this.lblTabLocSite.Enabled = this.chkTabLocSite.Checked;
      this.lblTabLocSiteCount.Enabled = this.chkTabLocSite.Checked;
      this.EnableNoneLocations(!this.chkTabLocSite.Checked);
      if (this.chkTabLocSite.Checked)
        return;
      this.DeselectSites();
    }

    /// <summary>
    /// Checking any No box unchecks and disables all three list boxes and clears every selection.
    /// Unchecking it re-enables them only when no other No box is still checked.
    /// </summary>
    private void chkTabLocNoBldg_CheckedChanged(object sender, EventArgs e) {
      this.EnableLocations(!this.chkTabLocNoBldg.Checked);
      if (!this.chkTabLocNoBldg.Checked)
        return;
      this.DeselectBuildings();
      this.DeselectRooms();
      this.DeselectSites();
    }

    private void chkTabLocNoRoom_CheckedChanged(object sender, EventArgs e) {
      this.EnableLocations(!this.chkTabLocNoRoom.Checked);
      if (!this.chkTabLocNoRoom.Checked)
        return;
      this.DeselectBuildings();
      this.DeselectRooms();
      this.DeselectSites();
    }

    private void chkTabLocNoSite_CheckedChanged(object sender, EventArgs e) {
      this.EnableLocations(!this.chkTabLocNoSite.Checked);
      if (!this.chkTabLocNoSite.Checked)
        return;
      this.DeselectBuildings();
      this.DeselectRooms();
      this.DeselectSites();
    }

    private void DeselectBuildings() => this.listTabLocBldg.ClearSelected();

    private void DeselectRooms() => this.listTabLocRoom.ClearSelected();

    private void DeselectSites() => this.listTabLocSite.ClearSelected();

    /// <summary>
    /// Any checked No box forces enable to false. The list boxes are always unchecked here, so a
    /// re-enabled box starts unchecked. Example: NoSite and NoBldg are checked, and NoSite is
    /// unchecked; enable becomes false because NoBldg is still set.
    /// </summary>
    private void EnableLocations(bool enable) {
      if (this.chkTabLocNoSite.Checked || this.chkTabLocNoBldg.Checked || this.chkTabLocNoRoom.Checked)
        enable = false;
      this.chkTabLocBldg.Checked = false;
      this.chkTabLocRoom.Checked = false;
      this.chkTabLocSite.Checked = false;
      this.chkTabLocBldg.Enabled = enable;
      this.chkTabLocRoom.Enabled = enable;
      this.chkTabLocSite.Enabled = enable;
    }

    /// <summary>
    /// Mirror of EnableLocations: any checked Site, Bldg or Room box forces the No boxes to stay
    /// disabled, and the No boxes are always unchecked on each call.
    /// </summary>
    private void EnableNoneLocations(bool enable) {
      if (this.chkTabLocSite.Checked || this.chkTabLocBldg.Checked || this.chkTabLocRoom.Checked)
        enable = false;
      this.chkTabLocNoBldg.Checked = false;
      this.chkTabLocNoRoom.Checked = false;
      this.chkTabLocNoSite.Checked = false;
      this.chkTabLocNoBldg.Enabled = enable;
      this.chkTabLocNoRoom.Enabled = enable;
      this.chkTabLocNoSite.Enabled = enable;
    }

    /// <summary>
    /// Layout is suspended for the whole drag and resumed in OnResizeEnd, so it runs once at the
    /// end instead of on every intermediate size.
    /// </summary>
    protected override void OnResizeBegin(EventArgs e) {
      this.SuspendLayout();
      base.OnResizeBegin(e);
    }

    protected override void OnResizeEnd(EventArgs e) {
      this.ResumeLayout();
      base.OnResizeEnd(e);
    }

    /// <summary>
    /// Passed to EnableOptimizedResize in MainForm_Load as the per-form resize callback.
    /// </summary>
    private void ResizeCustom() {
    }

    /// <summary>
    /// The list index doubles as the ReportType value and as the tab page index, so the order of
    /// lbReports must match both the enum and the pages of tablessControl.
    /// </summary>
    private void lbReports_SelectedIndexChanged(object sender, EventArgs e) {
      int selectedIndex = 0;
      if (this.lbReports.SelectedItem != null)
        selectedIndex = this.lbReports.SelectedIndex;
      // Starts from the item's own text, which the cases below replace with a fixed heading. Items
      // past the known report types keep their list text.
      this.lblReportName.Text = this.lbReports.SelectedItem.ToString();
      switch (selectedIndex) {
        case (int)ReportType.Date:
          this.lblReportName.Text = "Date Range Reporting";
          break;
        case (int)ReportType.Cost:
          this.lblReportName.Text = "Cost Range Reporting";
          break;
        case (int)ReportType.Description:
          this.lblReportName.Text = "Description Reporting";
          break;
        case (int)ReportType.Location:
          this.lblReportName.Text = "Location:  Room, Building, Or Site";
          break;
        case (int)ReportType.Encumbrance:
          this.lblReportName.Text = "Encumbrances and Checks";
          break;
        case (int)ReportType.PID:
          // The label shows "&&" as a single ampersand, because WinForms labels treat one "&" as a
          // mnemonic marker.
          this.lblReportName.Text = "Pid && Program Reporting";
          break;
        case (int)ReportType.Equipment:
          this.lblReportName.Text = "Equipment Reporting";
          break;
        case (int)ReportType.Barcode:
          this.lblReportName.Text = "Barcode Reporting";
          break;
        case (int)ReportType.Depreciation:
          this.lblReportName.Text = "Depreciation Reporting";
          break;
        case (int)ReportType.OCASFunctionSummary:
          this.lblReportName.Text = "OCAS Function Summary";
          break;
        default:
          this.lblReportName.Text = this.lbReports.SelectedItem.ToString();
          break;
      }
      if (selectedIndex != -1)
        this.tablessControl.SelectedIndex = selectedIndex;
      // ReportId records the current choice, and the status item is cleared so no message from a
      // previous report remains.
      this.ReportId = selectedIndex;
      this.Strip1.Items[3].Text = string.Empty;
      this.SetControls();
      // Processes pending window messages so the new tab page and heading paint before the handler
      // returns.
      Application.DoEvents();
    }

    /// <summary>
    /// Each count label shows how many entries are selected. For example, picking three buildings
    /// sets "3".
    /// </summary>
    private void listTabEquipEquipment_SelectedIndexChanged(object sender, EventArgs e) => this.lblTabEquipCount.Text = this.listTabEquipEquipment.SelectedIndices.Count.ToString();

    private void listTabLocBldg_SelectedIndexChanged(object sender, EventArgs e) => this.lblTabLocBldgCount.Text = this.listTabLocBldg.SelectedIndices.Count.ToString();

    private void listTabLocRoom_SelectedIndexChanged(object sender, EventArgs e) => this.lblTabLocRoomCount.Text = this.listTabLocRoom.SelectedIndices.Count.ToString();

    private void listTabLocSite_SelectedIndexChanged(object sender, EventArgs e) => this.lblTabLocSiteCount.Text = this.listTabLocSite.SelectedIndices.Count.ToString();

    /// <summary>
    /// A program change refills the PID list for that program. Index -1, raised when the selection
    /// is cleared, is skipped.
    /// </summary>
    private void listTabPidPgms_SelectedIndexChanged(object sender, EventArgs e) {
      if (this.listTabPidPgms.SelectedIndex < 0)
        return;
      this.FillTabPidPids(true);
    }

    private void listTabPidPids_SelectedIndexChanged(object sender, EventArgs e) => this.lblTabPidPidCount.Text = this.listTabPidPids.SelectedIndices.Count.ToString();

    /// <summary>
    /// Reads the GASB threshold and the enabled flag. Only an ISYS_ENABLED value of 1 counts as
    /// enabled, and any other value leads the constructor to lock the form.
    /// </summary>
    private void FillInventorySettings() {
      try {
        using (InventoryBLL inventoryBll = new InventoryBLL(this.Logger, this.DataAccess)) {
          CYBELIO.Trends.Data.Models.InventorySettingsModel inventorySettingsModel = inventoryBll.FillInventorySettings();
          this.GASBThreshold = inventorySettingsModel.ISYS_GASB;
          this.InventoryEnabled = inventorySettingsModel.ISYS_ENABLED == 1;
        }
        this.Strip1.Items[0].Text = "GASB Threshold:";
        // Formatted as currency for the current culture. For example, 5000 shows as "$5,000.00"
        // under en-US.
        this.Strip1.Items[1].Text = this.GASBThreshold.ToString("c");
      } catch (Exception ex) {
        // Load errors only reach the console, so the form opens with whatever threshold and
        // enabled values were already set.
        Console.WriteLine(ex.Message);
      }
    }

    /// <summary>
    /// Each returned row overwrites the system fields, so the last row wins, and an empty result
    /// leaves them unchanged. A non-numeric fiscal year makes int.Parse throw, and with no catch
    /// here the error reaches the constructor's handler.
    /// </summary>
    private void FillSystemSettings() {
      using (GeneralLookupsBLL generalLookupsBll = new GeneralLookupsBLL(this.Logger, this.DataAccess)) {
        foreach (SystemInfoModel systemSetting in generalLookupsBll.GetSystemSettings()) {
          this.SystemId = systemSetting.SYSI_ID_num;
          this.SystemName = systemSetting.SYSI_name;
          this.FiscalYear = int.Parse(systemSetting.SYSI_fisyr);
          this.SystemInfoProp = systemSetting;
        }
      }
    }
  }
}
