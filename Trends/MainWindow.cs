using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CYBELIO.Trends.Business;
using CYBELIO.Trends.Common;
using CYBELIO.Trends.Common.Enums;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Winforms.Forms;
using CYBELIO.Utils.Registry;

namespace Trends
{
    /// <summary>
    /// The main window: a menu of the modules under the menu names that CYBELIO.Trends.Common declares.
    /// </summary>
    public class MainWindow : Form
    {
        /// <summary>
        /// One menu entry: where it stands, what it opens and how the module is created.
        /// </summary>
        public class ModuleEntry
        {
            public string TopMenu, MidMenu, BtmMenu, Caption, StartupForm;
            public Func<IBusinessLogic, ITrendsModule> Create;
        }

        /// <summary>The modules in the build.</summary>
        public static readonly List<ModuleEntry> Modules = new List<ModuleEntry>
        {
            new ModuleEntry { TopMenu = TopMenus.Applications, MidMenu = MidMenus.AccountsPayable, BtmMenu = BtmMenus.AccountsPayableSetup, Caption = "Accounts Payable Setup",
                StartupForm = "MainForm", Create = bl => new TrendsAccountsPayableSetup.TrendsAccountsPayableSetupModule(bl) },
            new ModuleEntry { TopMenu = TopMenus.Applications, MidMenu = MidMenus.AccountsPayable, BtmMenu = BtmMenus.VendorSetup, Caption = "Vendor Information",
                StartupForm = "SampleForm", Create = bl => new TrendsVendorInformation.TrendsVendorInformationModule(bl) },
            new ModuleEntry { TopMenu = TopMenus.Applications, MidMenu = MidMenus.Payroll, BtmMenu = BtmMenus.PayrollMaintenance, Caption = "Payroll Maintenance",
                StartupForm = "MainForm", Create = bl => new TrendsPayrollMaintenance.TrendsPayrollMaintenanceModule(bl) },
            new ModuleEntry { TopMenu = TopMenus.Reports, MidMenu = MidMenus.PayrollReports, Caption = "Payroll Reports",
                StartupForm = "MainForm", Create = bl => new TrendsPayrollReports.TrendsPayrollReportsModule(bl) },
            new ModuleEntry { TopMenu = TopMenus.Applications, MidMenu = MidMenus.AccountsPayable, BtmMenu = BtmMenus.Payments, Caption = "Payments",
                StartupForm = "MainForm", Create = bl => new TrendsPaymentsAP.TrendsPaymentsAP(bl) },
            new ModuleEntry { TopMenu = TopMenus.Applications, MidMenu = MidMenus.AccountsPayable, BtmMenu = BtmMenus.Requisitions, Caption = "Requisitions",
                StartupForm = "MainForm", Create = bl => new TrendsRequisitions.TrendsRequisitions(bl) },
            new ModuleEntry { TopMenu = TopMenus.Applications, MidMenu = MidMenus.Inventory, Caption = "Inventory",
                StartupForm = "MainForm", Create = bl => new TrendsInventory.TrendsInventory(bl) },
            new ModuleEntry { TopMenu = TopMenus.Applications, MidMenu = MidMenus.Payroll, BtmMenu = BtmMenus.NewPayrollAuthorization, Caption = "Payroll Authorization",
                StartupForm = "MainForm", Create = bl => new TrendsPayrollAuthorization.TrendsPayrollAuthorization(bl) },
            new ModuleEntry { TopMenu = TopMenus.Applications, MidMenu = MidMenus.AccountsPayable, BtmMenu = BtmMenus.ConvertReqstoPOs, Caption = "Convert Requisitions to POs",
                StartupForm = "MainForm", Create = bl => new TrendsReqConvert.TrendsReqConvert(bl) },
            new ModuleEntry { TopMenu = TopMenus.Applications, MidMenu = MidMenus.AccountsPayable, BtmMenu = BtmMenus.PurchaseOrders, Caption = "Purchase Orders",
                StartupForm = "MainForm", Create = bl => new TrendsPurchaseOrdersAP.TrendsPurchaseOrdersAP(bl) },
            new ModuleEntry { TopMenu = TopMenus.Applications, MidMenu = MidMenus.SystemSetup, BtmMenu = BtmMenus.BudgetingSetup, Caption = "Budgeting",
                StartupForm = "MainForm", Create = bl => new TrendsBudget.TrendsBudgetModule(bl) },
            new ModuleEntry { TopMenu = TopMenus.Reports, MidMenu = MidMenus.InventoryReports, Caption = "Inventory Reports",
                StartupForm = "MainForm", Create = bl => new TrendsInventoryReports.TrendsInventoryReports(bl) },
            new ModuleEntry { TopMenu = TopMenus.Applications, MidMenu = MidMenus.SystemSetup, BtmMenu = BtmMenus.TrendsSystemSetup, Caption = "System Setup",
                StartupForm = "MainSetupForm", Create = bl => new TrendsSystemSetup.TrendsSystemSetupModule(bl) },
            new ModuleEntry { TopMenu = TopMenus.Applications, MidMenu = MidMenus.AccountsPayable, BtmMenu = BtmMenus.ReviewRequisitions, Caption = "Review Requisitions",
                StartupForm = "MainForm", Create = bl => new TrendsReqReviewer.TrendsReqReviewer(bl) },
            new ModuleEntry { TopMenu = TopMenus.Applications, MidMenu = MidMenus.Payroll, BtmMenu = BtmMenus.EmployeeInformation, Caption = "Employee Information",
                StartupForm = "MainForm", Create = bl => new TrendsEmployeeInformation.TrendsEmployeeInformationModule(bl) },
            new ModuleEntry { TopMenu = TopMenus.Applications, MidMenu = MidMenus.SystemSetup, BtmMenu = BtmMenus.UserSetup, Caption = "User Setup",
                StartupForm = "MainForm", Create = bl => new TrendsUserSetup.TrendsUserSetup(bl) },
            new ModuleEntry { TopMenu = TopMenus.Applications, MidMenu = MidMenus.Payroll, BtmMenu = BtmMenus.NewPayrollEMailDDeposit, Caption = "Payroll E-mail",
                StartupForm = "MainForm", Create = bl => new TrendsPayrollEmail.TrendsPayrollEmail(bl) },
            new ModuleEntry { TopMenu = TopMenus.Applications, MidMenu = MidMenus.SystemSetup, BtmMenu = BtmMenus.TrendsRollover, Caption = "Rollover",
                StartupForm = "MainForm", Create = bl => new TrendsRollover.TrendsRolloverModule(bl) },
            new ModuleEntry { TopMenu = TopMenus.Applications, MidMenu = MidMenus.Payroll, BtmMenu = BtmMenus.NewPayrollQuickEntry, Caption = "Payroll Quick Entry",
                StartupForm = "MainForm", Create = bl => new TrendsPayrollQuickEntry.TrendsPayrollQuickEntryModule(bl) },
            new ModuleEntry { TopMenu = TopMenus.Applications, MidMenu = MidMenus.Payroll, BtmMenu = BtmMenus.NewPayrollPurchaseOrders, Caption = "Payroll Purchase Orders",
                StartupForm = "MainForm", Create = bl => new TrendsPurchaseOrdersPR.TrendsPurchaseOrdersPRModule(bl) },
            new ModuleEntry { TopMenu = TopMenus.Reports, MidMenu = MidMenus.FinancialReports, Caption = "Financial Reports",
                StartupForm = "MainForm", Create = bl => new TrendsFinancialReports.FinancialReportsModule(bl) },
        };

        readonly IBusinessLogic businessLogic;
        readonly Dictionary<ModuleEntry, ITrendsModule> openModules = new Dictionary<ModuleEntry, ITrendsModule>();
        public MenuStrip MainMenu { get; } = new MenuStrip();

        public MainWindow(IBusinessLogic businessLogic)
        {
            this.businessLogic = businessLogic;
            Text = "Trends";
            Width = 900;
            Height = 600;
            foreach (var (name, caption) in new[] { (TopMenus.Applications, "&Applications"), (TopMenus.Reports, "&Reports"), (TopMenus.Utilities, "&Utilities"), (TopMenus.TrendsHelp, "&Help"), (TopMenus.TrendsExit, "E&xit") })
                MainMenu.Items.Add(new ToolStripMenuItem(caption) { Name = name });
            MainMenu.Items[TopMenus.TrendsExit].Click += (s, e) => Close();
            foreach (var entry in Modules)
            {
                // An entry with a bottom menu stands under its middle menu; one without is the middle menu itself.
                var parent = (ToolStripMenuItem)MainMenu.Items[entry.TopMenu];
                if (entry.BtmMenu != null)
                {
                    var mid = parent.DropDownItems[entry.MidMenu] as ToolStripMenuItem;
                    if (mid == null)
                        parent.DropDownItems.Add(mid = new ToolStripMenuItem(MidCaption(entry.MidMenu)) { Name = entry.MidMenu });
                    parent = mid;
                }
                var item = new ToolStripMenuItem(entry.Caption) { Name = entry.BtmMenu ?? entry.MidMenu, Tag = entry };
                item.Click += (s, e) => OpenModule(entry);
                parent.DropDownItems.Add(item);
            }
            // The shared forms that no module opens, each under its form's own title.
            foreach (var (top, caption, open) in new (string, string, Func<Form>)[] {
                (TopMenus.TrendsHelp, "Trends Feedback", () => new FrmFeedback(businessLogic)),
                (TopMenus.Utilities, "Multi Factor Authentication(MFA) Setup", () => new frmMFASetup(businessLogic)),
                (TopMenus.Utilities, "ImportExportForm", () => new ImportExportForm()) })
                ((ToolStripMenuItem)MainMenu.Items[top]).DropDownItems.Add(caption, null, (s, e) => open().Show(this));
            MainMenuStrip = MainMenu;
            Controls.Add(MainMenu);
            Load += async (s, e) => await StartUpAsync();
        }

        static string MidCaption(string midMenu) =>
            typeof(MidMenus).GetFields().FirstOrDefault(f => (string)f.GetValue(null) == midMenu)?.Name ?? midMenu;

        /// <summary>
        /// What the data layer offers for start-up; with no server it takes its own error path.
        /// </summary>
        async System.Threading.Tasks.Task StartUpAsync()
        {
            try
            {
                // Reading the connection string first sets the database name that the system variables need.
                var dataAccess = businessLogic.DataAccess;
                _ = dataAccess.ConnectionString;
                await dataAccess.FillSystemVariablesADO();
                Text = $"Trends {CYBELIO.Trends.Data.TrendsGlobals.GlobalVars.SysIdCaption}".Trim();
                await System.Threading.Tasks.Task.Run(() =>
                {
                    new CYBELIO.Trends.Common.CheckTables().CheckTablesTrends(dataAccess, businessLogic.Logger);
                    new CheckDatabases(dataAccess, businessLogic.Logger).CheckTablesTrends();
                });
            }
            catch (Exception ex)
            {
                businessLogic.Logger.Error(ex, "Start-up could not read the system variables.");
            }
        }

        /// <summary>
        /// Creates the module with the business logic and loads its startup form; ModuleClosing releases it.
        /// </summary>
        public ITrendsModule OpenModule(ModuleEntry entry)
        {
            try
            {
                var module = entry.Create(businessLogic);
                openModules[entry] = module;
                // ModuleClosing is raised from the module's own Dispose (when its form is closed), so
                // it is not disposed again here: that would raise ModuleClosing again, without end.
                module.ModuleClosing += (s, name) => openModules.Remove(entry);
                module.LoadModule(new ModuleLoadOptions(ModuleLoadStyle.Form, entry.StartupForm, this));
                return module;
            }
            catch (Exception ex)
            {
                businessLogic.Logger.Error(ex, "Module {Module} could not be loaded.", entry.Caption);
                MessageBox.Show(this, ex.Message, entry.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }
    }
}
