/*
 * Lets the user pick a SQL Server, a database on it and, onsite, a shared path, then writes that
 * choice back to the Settings.xml file read at start-up and to a local XML list of servers. On
 * load the form first classifies the environment as Cloud, Onsite or Offsite from an environment
 * variable and DNS lookups. That mode is then tested against the mEnv bit masks through the Do
 * properties, which switch each load and save step on or off. Onsite, LoadSettings queries every
 * known server for its catalog list on thread-pool threads while the UI thread polls a shared
 * counter. A server change repopulates the catalog combo, and a catalog change refreshes the age
 * and institution shown in the status strip. OK validates the visible combos, saves and reports
 * the years held by the chosen database, while Cancel reports the years of the current one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using CYBELIO.Forms;
using CYBELIO.Utils;
using TalmeLia.My;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using static Microsoft.VisualBasic.Interaction;
using static System.Environment;

namespace TalmeLia
{
    public class frmMain : BaseForm
    {
        /// <summary>
        /// Settings.xml folder used instead of the application directory whenever the running
        /// directory path contains source\repos; see TrendsSettingsXmlPath.
        /// </summary>
        private const string PATH_TRENDS_DEV = @"C:\Program Files (x86)\CYBELIO\Trends 2000";
        /// <summary>
        /// A bare file name, so File.Exists in LoadSettings resolves it against the process's
        /// current working directory rather than the executable's folder.
        /// </summary>
        private const string SETTINGS_FILENAME = "SettingsDBC.xml";

        /// <summary>
        /// Lists user databases on an onsite server, skipping the system and sample names and
        /// several name prefixes. In LIKE the underscore matches any single character, so 'af_%'
        /// drops every name of three or more characters that starts with af.
        /// </summary>
        private const string QUERY_CATALOG_ONSITE = @"SELECT [name] FROM master.dbo.sysdatabases 
                                          WHERE lower([name]) NOT IN('master', 'tempdb', 'model', 'msdb', 'adpcsignon', 'pubs', 'northwind') 
	                                        AND lower([name]) NOT LIKE 'report%'
	                                        AND lower([name]) NOT LIKE 'edsact%'
	                                        AND lower([name]) NOT LIKE 'adpct%'
	                                        AND lower([name]) NOT LIKE 'af_%'
                                            ORDER BY [name]";
        /// <summary>
        /// Offsite servers only offer trendssql and databases whose names start with trnds; that
        /// same prefix later switches the message to the archive label.
        /// </summary>
        private const string QUERY_CATALOG_OFFSITE = @"SELECT [name] FROM sys.databases WHERE lower([name])= 'trendssql' OR lower([name]) LIKE 'trnds%' ORDER BY [name]";
        /// <summary>
        /// Chosen for Unknown and Cloud; it returns one row holding a null column and names no
        /// database.
        /// </summary>
        private const string QUERY_CATALOG_CLOUD = @"SELECT NULL";

        /// <summary>
        /// Server and catalog read from Settings.xml at load, each defaulting to the text "NULL"
        /// when missing, plus the shared path fetched from that database; used to preselect the
        /// combos and by Cancel.
        /// </summary>
        private TrendsConfig TrendsCurrentConfig;

        /// <summary>
        /// Filled only inside SaveSettings, and only when DoTrendsSettingsSaveOnOK holds;
        /// ShowSavedCatalogInfo reads it right after the save.
        /// </summary>
        private TrendsConfig TrendsNewConfig;

        /// <summary>
        /// Stays null until RefreshCatalogInfo gets a successful lookup, and is reset to null when
        /// a lookup throws.
        /// </summary>
        private CatalogInfo CurrentCatalogInfo;

        private LegacyTrendsSettings clsTrendsSettings;
        /// <summary>
        /// Server list with cached catalog lists and shared paths, read from SETTINGS_FILENAME and
        /// written back on OK. Worker threads in GetCatalogs lock on this object while they replace
        /// their list entry.
        /// </summary>
        private DbcSettings DbcXmlSettings;

        /// <summary>
        /// Every UpdateSplash call writes through this reference, so it has to be set before Load
        /// fires; the constructor assigns it after InitializeComponent.
        /// </summary>
        private SplashScreen SplashForm;

        /// <summary>
        /// Re-entrancy guards: while set, rebinding a combo does not trigger the cascading reload
        /// from its SelectedIndexChanged handler.
        /// </summary>
        private bool IsServerComboLoading;
        private bool IsCatalogComboLoading;

        /// <summary>
        /// Host names looked up by GetOperatingEnvironment; if any one resolves, the machine counts
        /// as onsite.
        /// </summary>
        private List<string> OnsiteHosts = new List<string>
        {
            "Alpha.Bravo.example",
            "Bravo.example"
        };

        /// <summary>
        /// Onsite (1) and Offsite (2) share their numeric values with the flag bits of the same
        /// name, which lets the Do properties cast one enum to the other.
        /// </summary>
        private enum EnvironmentMode
        {
            Unknown = 0,
            Onsite = 1,
            Offsite = 2,
            Cloud = 3
        }

        /// <summary>
        /// Flags which OperatingEnviorment enums featurs are enabled for.  One or more enums support an OR or 'bitwise-OR' operator
        /// to create aggregate values that inherit the settings of all used enums.  See aggregate values for examples.
        /// It is recommended to use the aggregate enums that are made available in this enum.
        /// An AND or 'bitwisse-AND' operator (&) is used to read both the OperatingEnvironment value and the EnabledEnvironment value and see if any
        /// of the OperatingEnviorment enums match any of the flags in EnabledEnviornment.  See property getter code for DoFeature for an example
        /// if needed.  This way if we need to add feature for Offsite Unknown, we only need to change how a bool property is created and not any IF statements
        /// </summary>
        private enum EnabledEnviornment
        {
            NONE = 0,
            Onsite = 1,
            Offsite = 2,
            Cloud = 4,
            // Aggregate Values
            OnsiteOffsite = Onsite | Offsite,
            OnsiteCloud = Onsite | Cloud,
            OffsiteCloud = Offsite | Cloud,
            ALL = Onsite | Offsite | Cloud
        }

        /// <summary>
        /// Set once in frmMain_Load; GetOperatingEnvironment returns only Cloud, Onsite or Offsite,
        /// so Unknown remains only before Load runs.
        /// </summary>
        private EnvironmentMode OperatingEnvironment = EnvironmentMode.Unknown;

        /// <summary>
        /// Feature switches, each listing the environments in which its step runs. For example,
        /// OnsiteOffsite (3) enables a step in both modes, NONE (0) disables it in both, and
        /// changing one of these values is enough to move a feature between environments.
        /// </summary>
        private EnabledEnviornment mEnvAllowServerManagement = EnabledEnviornment.NONE;
        private EnabledEnviornment mEnvServersXmlImportOnLoad = EnabledEnviornment.Onsite;
        private EnabledEnviornment mEnvServerXmlSaveOnOK = EnabledEnviornment.OnsiteOffsite;
        private EnabledEnviornment mEnvTrendsSettingsImportOnLoad = EnabledEnviornment.OnsiteOffsite;
        private EnabledEnviornment mEnvTrendsSettingsSaveOnOK = EnabledEnviornment.OnsiteOffsite;
        private EnabledEnviornment mEnvCatalogXmlImportOnLoad = EnabledEnviornment.NONE;
        private EnabledEnviornment mEnvCatalogXmlSaveOnOk = EnabledEnviornment.NONE;
        private EnabledEnviornment mEnvShowSharedPath = EnabledEnviornment.Onsite;
        private EnabledEnviornment mEnvSharedPathXmlImportOnLoad = EnabledEnviornment.Onsite;
        private EnabledEnviornment mEnvSharedPathXmlSaveOnOk = EnabledEnviornment.Onsite;
        private EnabledEnviornment mEnvSharedPathDbSettingSaveOnOk = EnabledEnviornment.OnsiteOffsite;
        /// <summary>
        /// Onsite the catalog lists are fetched for every server during load and then served from
        /// memory; offsite UpdateCatalogCombo instead queries the selected server each time through
        /// RefreshCatalogs.
        /// </summary>
        private EnabledEnviornment mEnvAutoGetCatalogsOnLoad = EnabledEnviornment.Onsite;
        private EnabledEnviornment mEnvSharedPathDbSettingGetOnLoad = EnabledEnviornment.Offsite;
        private EnabledEnviornment mEnvGetCatalogInfo = EnabledEnviornment.OnsiteOffsite;

        private System.ComponentModel.IContainer components;

        internal EnhancedGlassButton.GlassButton btnOK;
        internal EnhancedGlassButton.GlassButton btnCancel;
        internal System.Windows.Forms.Label lblServer;
        internal System.Windows.Forms.Label lblDatabase;
        internal System.Windows.Forms.ComboBox cboServer;
        internal System.Windows.Forms.ComboBox cboCatalog;
        internal System.Windows.Forms.Label lblSharedPath;
        internal System.Windows.Forms.ComboBox cboSharedPath;
        internal EnhancedGlassButton.GlassButton btnGetServer;
        internal System.Windows.Forms.Panel pnlSharedPath;
        internal System.Windows.Forms.ProgressBar ProgressBar1;
        internal EnhancedGlassButton.GlassButton btnRefreshCatalogs;
        internal System.Windows.Forms.CheckBox chkUpdateSharedPath;
        internal System.Windows.Forms.ToolTip ToolTip1;
        internal System.Windows.Forms.StatusStrip StatusStrip;
        internal System.Windows.Forms.ToolStripStatusLabel StatusStripLabelCatalogDate;
        internal System.Windows.Forms.ToolStripStatusLabel StatusStripLabelInstitution;

        /// <summary>
        /// Hooks Load before building the controls. The real work starts in frmMain_Load, which
        /// relies on the splash form stored here.
        /// </summary>
        public frmMain(SplashScreen form)
        {
            Load += frmMain_Load;
            TrendsCurrentConfig = new TrendsConfig();
            TrendsNewConfig = new TrendsConfig();
            CurrentCatalogInfo = null;
            DbcXmlSettings = new DbcSettings();

            InitializeComponent();

            SplashForm = form;
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Builds and lays out the controls and wires the click and selection handlers. All three
        /// combos are DropDownList, so a value can only come from the bound list, and cboSharedPath
        /// starts disabled, so its value is whatever UpdateSharedPathCombo selects.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            btnOK = new EnhancedGlassButton.GlassButton();
            btnCancel = new EnhancedGlassButton.GlassButton();
            lblServer = new System.Windows.Forms.Label();
            lblDatabase = new System.Windows.Forms.Label();
            cboServer = new System.Windows.Forms.ComboBox();
            cboCatalog = new System.Windows.Forms.ComboBox();
            lblSharedPath = new System.Windows.Forms.Label();
            cboSharedPath = new System.Windows.Forms.ComboBox();
            btnGetServer = new EnhancedGlassButton.GlassButton();
            pnlSharedPath = new System.Windows.Forms.Panel();
            chkUpdateSharedPath = new System.Windows.Forms.CheckBox();
            ProgressBar1 = new System.Windows.Forms.ProgressBar();
            btnRefreshCatalogs = new EnhancedGlassButton.GlassButton();
            ToolTip1 = new System.Windows.Forms.ToolTip(components);
            StatusStrip = new System.Windows.Forms.StatusStrip();
            StatusStripLabelCatalogDate = new System.Windows.Forms.ToolStripStatusLabel();
            StatusStripLabelInstitution = new System.Windows.Forms.ToolStripStatusLabel();
            pnlSharedPath.SuspendLayout();
            StatusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnOK.Location = new System.Drawing.Point(106, 231);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(118, 35);
            btnOK.TabIndex = 0;
            btnOK.Text = "&OK";
            btnOK.Click += btnOK_Click;
            // 
            // btnCancel
            // 
            btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCancel.Location = new System.Drawing.Point(230, 231);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(118, 35);
            btnCancel.TabIndex = 0;
            btnCancel.Text = "&Cancel";
            btnCancel.Click += btnCancel_Click;
            // 
            // lblServer
            // 
            lblServer.AutoSize = true;
            lblServer.Location = new System.Drawing.Point(12, 15);
            lblServer.Name = "lblServer";
            lblServer.Size = new System.Drawing.Size(104, 20);
            lblServer.TabIndex = 1;
            lblServer.Text = "Select Server";
            // 
            // lblDatabase
            // 
            lblDatabase.AutoSize = true;
            lblDatabase.Location = new System.Drawing.Point(12, 74);
            lblDatabase.Name = "lblDatabase";
            lblDatabase.Size = new System.Drawing.Size(128, 20);
            lblDatabase.TabIndex = 1;
            lblDatabase.Text = "Select Database";
            // 
            // cboServer
            // 
            cboServer.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            cboServer.DropDownStyle = ComboBoxStyle.DropDownList;
            cboServer.FormattingEnabled = true;
            cboServer.Location = new System.Drawing.Point(12, 39);
            cboServer.Name = "cboServer";
            cboServer.Size = new System.Drawing.Size(300, 28);
            cboServer.TabIndex = 2;
            cboServer.SelectedIndexChanged += cboServer_SelectedIndexChanged;
            // 
            // cboCatalog
            // 
            cboCatalog.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            cboCatalog.DropDownStyle = ComboBoxStyle.DropDownList;
            cboCatalog.FormattingEnabled = true;
            cboCatalog.Location = new System.Drawing.Point(12, 97);
            cboCatalog.Name = "cboCatalog";
            cboCatalog.Size = new System.Drawing.Size(291, 28);
            cboCatalog.TabIndex = 2;
            cboCatalog.SelectedIndexChanged += cboCatalog_SelectedIndexChanged;
            // 
            // lblSharedPath
            // 
            lblSharedPath.AutoSize = true;
            lblSharedPath.Location = new System.Drawing.Point(12, 5);
            lblSharedPath.Name = "lblSharedPath";
            lblSharedPath.Size = new System.Drawing.Size(98, 20);
            lblSharedPath.TabIndex = 1;
            lblSharedPath.Text = "Shared Path";
            // 
            // cboSharedPath
            // 
            cboSharedPath.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            cboSharedPath.DropDownStyle = ComboBoxStyle.DropDownList;
            cboSharedPath.Enabled = false;
            cboSharedPath.FormattingEnabled = true;
            cboSharedPath.Location = new System.Drawing.Point(12, 28);
            cboSharedPath.Name = "cboSharedPath";
            cboSharedPath.Size = new System.Drawing.Size(335, 28);
            cboSharedPath.TabIndex = 3;
            // 
            // btnGetServer
            // 
            btnGetServer.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnGetServer.Location = new System.Drawing.Point(318, 38);
            btnGetServer.Name = "btnGetServer";
            btnGetServer.Size = new System.Drawing.Size(30, 28);
            btnGetServer.TabIndex = 4;
            btnGetServer.Text = "...";
            btnGetServer.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            btnGetServer.Click += btnGetServer_Click;
            // 
            // pnlSharedPath
            // 
            pnlSharedPath.Controls.Add(chkUpdateSharedPath);
            pnlSharedPath.Controls.Add(lblSharedPath);
            pnlSharedPath.Controls.Add(cboSharedPath);
            pnlSharedPath.Location = new System.Drawing.Point(1, 131);
            pnlSharedPath.Name = "pnlSharedPath";
            pnlSharedPath.Size = new System.Drawing.Size(360, 94);
            pnlSharedPath.TabIndex = 5;
            // 
            // chkUpdateSharedPath
            // 
            chkUpdateSharedPath.AutoSize = true;
            chkUpdateSharedPath.Location = new System.Drawing.Point(12, 62);
            chkUpdateSharedPath.Name = "chkUpdateSharedPath";
            chkUpdateSharedPath.Size = new System.Drawing.Size(174, 24);
            chkUpdateSharedPath.TabIndex = 4;
            chkUpdateSharedPath.Text = "Update Shared Path";
            chkUpdateSharedPath.UseVisualStyleBackColor = true;
            // 
            // ProgressBar1
            // 
            ProgressBar1.Dock = DockStyle.Top;
            ProgressBar1.Location = new System.Drawing.Point(0, 0);
            ProgressBar1.Margin = new Padding(1);
            ProgressBar1.Name = "ProgressBar1";
            ProgressBar1.Size = new System.Drawing.Size(360, 3);
            ProgressBar1.Style = ProgressBarStyle.Continuous;
            ProgressBar1.TabIndex = 6;
            // 
            // btnRefreshCatalogs
            // 
            btnRefreshCatalogs.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnRefreshCatalogs.Image = My.Resources.Resources.icons8_Data_Backup_16;
            btnRefreshCatalogs.Location = new System.Drawing.Point(308, 96);
            btnRefreshCatalogs.Name = "btnRefreshCatalogs";
            btnRefreshCatalogs.Size = new System.Drawing.Size(40, 28);
            btnRefreshCatalogs.TabIndex = 4;
            btnRefreshCatalogs.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            btnRefreshCatalogs.Click += btnRefreshCatalogs_Click;
            ToolTip1.SetToolTip(btnRefreshCatalogs, "Refresh List");
            // 
            // ToolTip1
            // 
            ToolTip1.AutomaticDelay = 200;
            ToolTip1.AutoPopDelay = 5000;
            ToolTip1.InitialDelay = 200;
            ToolTip1.IsBalloon = true;
            ToolTip1.ReshowDelay = 40;
            // 
            // StatusStrip
            // 
            StatusStrip.BackColor = System.Drawing.Color.DimGray;
            StatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { StatusStripLabelCatalogDate, StatusStripLabelInstitution });
            StatusStrip.Location = new System.Drawing.Point(0, 275);
            StatusStrip.Name = "StatusStrip";
            StatusStrip.Size = new System.Drawing.Size(360, 22);
            StatusStrip.SizingGrip = false;
            StatusStrip.TabIndex = 7;
            StatusStrip.Text = "StatusStrip";
            // 
            // StatusStripLabelCatalogDate
            // 
            StatusStripLabelCatalogDate.BackColor = System.Drawing.Color.ForestGreen;
            StatusStripLabelCatalogDate.Name = "StatusStripLabelCatalogDate";
            StatusStripLabelCatalogDate.Size = new System.Drawing.Size(63, 17);
            StatusStripLabelCatalogDate.Text = "0 Days Old";
            // 
            // StatusStripLabelInstitution
            // 
            StatusStripLabelInstitution.Name = "StatusStripLabelInstitution";
            StatusStripLabelInstitution.Size = new System.Drawing.Size(61, 17);
            StatusStripLabelInstitution.Text = "Institution";
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 297);
            this.Controls.Add(StatusStrip);
            this.Controls.Add(ProgressBar1);
            this.Controls.Add(pnlSharedPath);
            this.Controls.Add(btnRefreshCatalogs);
            this.Controls.Add(btnGetServer);
            this.Controls.Add(cboCatalog);
            this.Controls.Add(cboServer);
            this.Controls.Add(lblDatabase);
            this.Controls.Add(lblServer);
            this.Controls.Add(btnCancel);
            this.Controls.Add(btnOK);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.Margin = new Padding(6, 8, 6, 8);
            this.Name = "frmMain";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "CYBELIO Database Changer";
            pnlSharedPath.ResumeLayout(false);
            pnlSharedPath.PerformLayout();
            StatusStrip.ResumeLayout(false);
            StatusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Load sequence: classify the environment, stop on Cloud, open the Settings.xml wrapper,
        /// reject a conflicting switch pair, adapt the layout, then fill everything in
        /// LoadSettings.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            UpdateSplash(0, "Determining environment.");

            StatusStripLabelCatalogDate.Text = "";
            StatusStripLabelInstitution.Text = "";

            SplashForm.TopMost = true;

            // Must run before any Do property is read, because each of them masks against this
            // value.
            OperatingEnvironment = GetOperatingEnvironment();

            if (OperatingEnvironment == EnvironmentMode.Cloud)
            {
                MsgBox("This feature is not available on the cloud.  Please restart Trends from the Launcher.");
                Close();
                return;
            }

            // Created after the Cloud exit, so on Cloud this object stays null and the form closes
            // without touching the settings file.
            clsTrendsSettings = new LegacyTrendsSettings(TrendsSettingsXmlPath);

            // Auto-fetching catalogs and importing cached catalog lists would both fill
            // server.Catalogs; when both are on, load stops here and LoadSettings never runs.
            if (DoCatalogAutoGetOnLoad && DoCatalogXmlImportOnLoad)
            {
                MsgBox("DoCatalogAutoGetOnLoad and DoCatalogXmlImportOnLoad are both true, this doesn't make sense.", MsgBoxStyle.Critical, "Conflicting Options");
                return;
            }

            // Layout is adjusted before LoadSettings shows the form, so the user never sees the
            // hidden button or panel space.
            SetEnabledFeatures();

            LoadSettings(SETTINGS_FILENAME);
        }

        /// <summary>
        /// Holds the server-management dialog between ShowServerList and its FormClosing handler,
        /// which reads the edited list back from it.
        /// </summary>
        private frmServerManagement ServerListForm { get; set; }

        /// <summary>
        /// Every Do property uses the same test: the current mode is cast to its flag bit and kept
        /// only if the mask contains it. Offsite is 2 and this mask is OnsiteOffsite (3), so 3
        /// &amp; 2 = 2, which equals 2, and the result is true. With Unknown (0) the masked value
        /// is always 0, so every property would return true.
        /// </summary>
        private bool DoGetCatalogInfo
        {
            get
            {
                return (mEnvGetCatalogInfo & (EnabledEnviornment)OperatingEnvironment) == (EnabledEnviornment)OperatingEnvironment;
            }
        }

        /// <summary>
        /// Settings.xml sits beside the executable, except when the application directory contains
        /// source\repos, where the fixed folder in PATH_TRENDS_DEV is used.
        /// </summary>
        private string TrendsSettingsXmlPath
        {
            get
            {
                if (MyProject.Application.Info.DirectoryPath.Contains(@"source\repos"))
                {
                    return PATH_TRENDS_DEV + @"\Settings.xml";
                }
                else
                {
                    return MyProject.Application.Info.DirectoryPath + @"\Settings.xml";
                }
            }
        }

        private bool DoAllowServerManagement
        {
            get
            {
                return (mEnvAllowServerManagement & (EnabledEnviornment)OperatingEnvironment) == (EnabledEnviornment)OperatingEnvironment;
            }
        }

        private bool DoServersXmlImportOnLoad
        {
            get
            {
                return (mEnvServersXmlImportOnLoad & (EnabledEnviornment)OperatingEnvironment) == (EnabledEnviornment)OperatingEnvironment;
            }
        }

        private bool DoServerXmlSaveOnOK
        {
            get
            {
                return (mEnvServerXmlSaveOnOK & (EnabledEnviornment)OperatingEnvironment) == (EnabledEnviornment)OperatingEnvironment;
            }
        }

        private bool DoTrendsSettingsImportOnLoad
        {
            get
            {
                return (mEnvTrendsSettingsImportOnLoad & (EnabledEnviornment)OperatingEnvironment) == (EnabledEnviornment)OperatingEnvironment;
            }
        }

        private bool DoTrendsSettingsSaveOnOK
        {
            get
            {
                return (mEnvTrendsSettingsSaveOnOK & (EnabledEnviornment)OperatingEnvironment) == (EnabledEnviornment)OperatingEnvironment;
            }
        }

        private bool DoCatalogXmlImportOnLoad
        {
            get
            {
                return (mEnvCatalogXmlImportOnLoad & (EnabledEnviornment)OperatingEnvironment) == (EnabledEnviornment)OperatingEnvironment;
            }
        }

        private bool DoCatalogXmlSaveOnOk
        {
            get
            {
                return (mEnvCatalogXmlSaveOnOk & (EnabledEnviornment)OperatingEnvironment) == (EnabledEnviornment)OperatingEnvironment;
            }
        }

        /// <summary>
        /// Onsite-only mask (1): offsite gives 1 &amp; 2 = 0, which differs from 2, so the shared
        /// path panel is hidden and SetEnabledFeatures shrinks the form.
        /// </summary>
        private bool DoShowSharedPath
        {
            get
            {
                return (mEnvShowSharedPath & (EnabledEnviornment)OperatingEnvironment) == (EnabledEnviornment)OperatingEnvironment;
            }
        }

        private bool DoSharedPathXmlImportOnLoad
        {
            get
            {
                return (mEnvSharedPathXmlImportOnLoad & (EnabledEnviornment)OperatingEnvironment) == (EnabledEnviornment)OperatingEnvironment;
            }
        }

        private bool DoSharedPathXmlSaveOnOk
        {
            get
            {
                return (mEnvSharedPathXmlSaveOnOk & (EnabledEnviornment)OperatingEnvironment) == (EnabledEnviornment)OperatingEnvironment;
            }
        }

        private bool DoSharedPathDbSettingSaveOnOk
        {
            get
            {
                return (mEnvSharedPathDbSettingSaveOnOk & (EnabledEnviornment)OperatingEnvironment) == (EnabledEnviornment)OperatingEnvironment;
            }
        }

        /// <summary>
        /// Besides gating the threaded fetch in LoadSettings, this switch makes UpdateCatalogCombo
        /// bind the cached list instead of querying the server again.
        /// </summary>
        private bool DoCatalogAutoGetOnLoad
        {
            get
            {
                return (mEnvAutoGetCatalogsOnLoad & (EnabledEnviornment)OperatingEnvironment) == (EnabledEnviornment)OperatingEnvironment;
            }
        }

        /// <summary>
        /// A user's server change reloads the catalog combo. The catalog guard stops each
        /// intermediate catalog selection from firing its own info lookup; UpdateCatalogCombo calls
        /// RefreshCatalogInfo once at its end instead.
        /// </summary>
        private void cboServer_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!IsServerComboLoading)
            {
                IsCatalogComboLoading = true;
                UpdateCatalogCombo();
                IsCatalogComboLoading = false;
            }
        }

        /// <summary>
        /// Skipped while UpdateCatalogCombo is rebinding, so that only the final selection triggers
        /// a database round trip.
        /// </summary>
        private void cboCatalog_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!IsCatalogComboLoading)
            {
                RefreshCatalogInfo();
            }
        }

        private void btnGetServer_Click(object sender, EventArgs e)
        {
            ShowServerList();
        }

        /// <summary>
        /// The server is passed by reference because RefreshCatalogs stores it back into
        /// DbcXmlSettings.Servers; reselecting it afterwards keeps the combo pointing at the same
        /// entry.
        /// </summary>
        private void btnRefreshCatalogs_Click(object sender, EventArgs e)
        {
            var server = (DBServer)cboServer.SelectedItem;

            RefreshCatalogs(ref server);

            cboServer.SelectedItem = server;
        }

        /// <summary>
        /// Nothing is saved when a visible combo is invalid; IsFormValid has already shown the list
        /// of errors, and the form stays open.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (IsFormValid())
            {
                SaveSettings();

                ShowSavedCatalogInfo();
                Close();
            }
        }

        /// <summary>
        /// Cancel writes nothing. It only reports the catalog from the Settings.xml values loaded
        /// at start-up, with the fiscal years it contains, and then closes.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            List<string> Years;
            string dbType = "Active Trends Database";

            using (var dal = new DbcDAL())
            {
                Years = dal.GetFiscalYearsFromCatalog(TrendsCurrentConfig.ServerName, TrendsCurrentConfig.Catalog);
            }
            // Catalog names starting with trnds, in any letter case, are labelled as archive
            // databases; any other name keeps the active label.
            if (TrendsCurrentConfig.Catalog.StartsWith("trnds", StringComparison.CurrentCultureIgnoreCase))
            {
                dbType = "Trends-Archive Database";
            }
            MsgBox($"You are connected to the {dbType}:{NewLine}" +
                $"{NewLine}{TrendsCurrentConfig.Catalog}{NewLine}{NewLine}" +
                $"This Database contains the following Year(s):{NewLine}{NewLine}" +
                $"{string.Join(NewLine, Years)}", MsgBoxStyle.Exclamation, "Local Database Changer");
            Close();
        }

        /// <summary>
        /// The dialog's list box is the edited server list. Copying it back and rebinding under the
        /// server guard keeps the rebinding from reloading catalogs for each intermediate
        /// selection.
        /// </summary>
        private void ServerListForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            IsServerComboLoading = true;

            DbcXmlSettings.Servers = ServerListForm.lbServers.Items.Cast<DBServer>().ToList();
            UpdateServerCombo();

            IsServerComboLoading = false;
        }

        /// <summary>
        /// Queues one thread-pool item per real server, skipping the "NULL" placeholder. Each
        /// queued item raises _CatThreads by one first, so the polling loop in LoadSettings sees
        /// work pending before any item can finish.
        /// </summary>
        private void GetCatalogsThreaded()
        {
            WaitCallback waitCallback = a => GetCatalogs((DBServer)a);
            // Example: with the placeholder plus four real servers, Maximum is 4, and the loop in
            // LoadSettings moves the bar to 4 minus the number of pending items.
            ProgressBar1.Maximum = DbcXmlSettings.Servers.Where(x => x.ServerName != "NULL").Count();
            ProgressBar1.Value = 0;
            ProgressBar1.Visible = true;

            // A copy is walked: a finished work item already writes its server back into the list.
            foreach (var s in DbcXmlSettings.Servers.ToList())
            {
                if (s.ServerName != "NULL")
                {
                    lock (_CatThreadLockObject)
                    {
                        _CatThreads += 1;
                    }
                    // Passes the server object to the GetCatalogs routine
                    ThreadPool.QueueUserWorkItem(waitCallback, s);
                }
            }
            Console.WriteLine(_CatThreads);
        }

        /// <summary>
        /// Guards _CatThreads, which the UI thread raises and worker threads lower.
        /// </summary>
        private object _CatThreadLockObject = new object();

        /// <summary>
        /// Count of catalog fetches still running; LoadSettings waits until it is back at 0.
        /// </summary>
        private int _CatThreads = 0;

        /// <summary>
        /// Runs on a thread-pool thread and picks the catalog query from the environment mode. A
        /// thrown query is swallowed, so the stored catalog list is null rather than empty.
        /// UpdateCatalogCombo and the OK step allow for a null list.
        /// </summary>
        private void GetCatalogs(DBServer server)
        {
            string query = "";

            switch (OperatingEnvironment)
            {
                case (EnvironmentMode.Onsite):
                    {
                        query = QUERY_CATALOG_ONSITE;
                        break;
                    }

                case (EnvironmentMode.Offsite):
                    {
                        query = QUERY_CATALOG_OFFSITE;
                        break;
                    }

                case (EnvironmentMode.Unknown):
                case (EnvironmentMode.Cloud):
                    {
                        query = QUERY_CATALOG_CLOUD;
                        break;
                    }
            }

            List<string> catalogs = null;

            try
            {
                using (var dal = new DbcDAL())
                {
                    catalogs = dal.GetCatalogList(server, query);
                }
            }
            catch (Exception ex)
            {
            }

            // Only one worker at a time replaces its entry, and the pending count is lowered
            // inside the same lock, after the write, so the UI never sees 0 while a write is still
            // under way.
            lock (DbcXmlSettings)
            {
                server.Catalogs = catalogs;
                // An entry matches only when both the server name and the friendly name agree, so
                // two entries for the same server under different friendly names stay apart.
                var index = DbcXmlSettings.Servers.FindIndex(x => x.ServerName == server.ServerName & x.FriendlyName == server.FriendlyName);
                DbcXmlSettings.Servers[index] = server;

                lock (_CatThreadLockObject)
                {
                    _CatThreads -= 1;
                }
            }
        }

        /// <summary>
        /// Only a DNS failure (SocketException) maps to false; any other exception type from
        /// GetHostEntry reaches the caller.
        /// </summary>
        private bool CanResolveHost(string hostNameOrIP)
        {
            try
            {
                Dns.GetHostEntry(hostNameOrIP);
                return true;
            }
            catch (System.Net.Sockets.SocketException ex)
            {
                return false;
            }
        }

        /// <summary>
        /// This routines determines the current operating environment of Trends.
        /// </summary>
        private EnvironmentMode GetOperatingEnvironment()
        {
            // check cloud
            if (!string.IsNullOrEmpty(Environment.GetEnvironmentVariable("SchoolId")))
            {
                // A non-empty SchoolId variable wins outright, and no DNS lookup is made.
                return EnvironmentMode.Cloud; // Cloud
            }
            // Onsite needs only one host to resolve; hosts that fail are collected so they can be
            // reported together.
            var isSitePossible = false;
            var unreachableHosts = new List<string>();
            var iOnsiteCount = 0;

            foreach (var strHost in OnsiteHosts)
            {
                iOnsiteCount += 1;

                if (CanResolveHost(strHost))
                {
                    isSitePossible = true;
                }
                else
                {
                    unreachableHosts.Add(strHost);
                }

                // Example: with two hosts the splash shows 50 after the first lookup and 100 after
                // the second; the cast to double keeps the division from truncating to 0.
                UpdateSplash((iOnsiteCount / (double)OnsiteHosts.Count) * 100, "Determining environment.");
            }

            // Onsite with some hosts unresolved still counts as onsite; the user is only told
            // which hosts failed.
            if (isSitePossible)
            {
                if (unreachableHosts.Count > 0)
                {
                    MsgBox($"Unable to resolve one or more host names to verify OnSite operation, please notify IT.{NewLine}{NewLine}Unreachable Hosts:{NewLine}{string.Join(NewLine, unreachableHosts.ToArray())}", MsgBoxStyle.Information, "Notify IT Department");
                }
                return EnvironmentMode.Onsite; // SiteOnSite
            }
            else
            {
                return EnvironmentMode.Offsite; // SiteOffSite
            }
        }

        /// <summary>
        /// Builds the full state before the user can act. It reads the current server and catalog,
        /// restores or creates the server list, and adds the current server. Onsite, it then
        /// fetches all catalog lists and waits for them, and finally binds the three combos and
        /// preselects the current values.
        /// </summary>
        private void LoadSettings(string DbcXmlFileName)
        {
            // Loads previous values from Settings.xml, if they exist

            var t = TrendsCurrentConfig;
            // "NULL" is the default when the key is missing, and later steps test for that exact
            // text before preselecting anything.
            t.ServerName = clsTrendsSettings.GetSettingXml(TrendsSettingsXmlPath, "Trends", "Settings", "ServerName", "NULL");
            t.Catalog = clsTrendsSettings.GetSettingXml(TrendsSettingsXmlPath, "Trends", "Settings", "WorkingDB", "NULL");
            using (var dal = new DbcDAL())
            {
                // Asks the current database for its stored shared path; with the "NULL" defaults
                // the call goes to a server named "NULL".
                t.SharedPath = dal.GetSharedPathSysInfo(t.ServerName, t.Catalog);
            }

            //Load servers and catalogs
            if (!File.Exists(DbcXmlFileName))
            {
                // Initialize a blank object if we don't have anything loaded
                DbcXmlSettings.Servers = new List<DBServer>();
                // Without a saved file the list starts empty and no "<select server>" placeholder
                // is inserted.
                Show();
            }
            else
            {
                object settings = DbcXmlSettings;
                // The load fills the object through a ref parameter typed object, hence the round
                // trip through a local.
                Extensions.FromXmlFile(ref settings, DbcXmlFileName);
                DbcXmlSettings = (DbcSettings)settings;
                UpdateSplash(0, "Settings");
                // Placeholder at index 0 with server name "NULL". IsFormValid rejects it,
                // UpdateCatalogCombo clears the catalogs when it is chosen, and SaveSettings
                // removes it before writing.
                DbcXmlSettings.Servers.Insert(0, new DBServer() { FriendlyName = "<select server>", ServerName = "NULL" });
                UpdateSplash(30, "Settings");

                // Where the saved list is not used (offsite), it is discarded, placeholder
                // included, and only the current server added below remains.
                if (!DoServersXmlImportOnLoad)
                {
                    DbcXmlSettings.Servers = new List<DBServer>();
                }
                UpdateSplash(60, "Settings");
                // Keeps the saved servers but drops their cached catalog lists, so catalogs always
                // come from a live query.
                if (!DoCatalogXmlImportOnLoad)
                {
                    foreach (var s in DbcXmlSettings.Servers)
                        s.Catalogs = new List<string>();
                }
                UpdateSplash(90, "Settings");
            }


            //Add Trends server to list of available servers
            if (DoTrendsSettingsImportOnLoad)
            {
                // The current server is added, with its server name as the friendly name, only if
                // no entry already has that server name; this guarantees the preselection step
                // later finds it.
                var s = new DBServer { ServerName = TrendsCurrentConfig.ServerName, FriendlyName = TrendsCurrentConfig.ServerName };
                if (DbcXmlSettings.Servers.Where(x => x.ServerName == s.ServerName).Count() == 0)
                {
                    DbcXmlSettings.Servers.Add(s);
                }
            }

            Thread.Sleep(50);

            // Onsite the splash stops staying on top here so the form, shown next, can appear
            // while catalogs load.
            if (DoCatalogAutoGetOnLoad)
            {
                UpdateSplash(0, "Catalogs");
                Thread.Sleep(50);
                SplashForm.TopMost = false;

                GetCatalogsThreaded();
            }

            var iAllServerCount = 0;

            // Lock UI
            var controls = Controls;
            // The controls are switched off for the polling loop below and switched back on once
            // every work item has finished.
            Extensions.SetEnabled(controls, false, true);
            Show();

            // The same count as the progress bar maximum: real servers only, without the
            // placeholder.
            iAllServerCount = DbcXmlSettings.Servers.Where(x => x.ServerName != "NULL").Count();

            // Unlock UI
            while (_CatThreads > 0)
            {
                Thread.Sleep(10);

                // Example: 4 servers with 1 still pending gives a bar value of 3 and a splash
                // progress of (1 - 1/4) * 100 = 75.
                ProgressBar1.Value = iAllServerCount - _CatThreads;
                var p = (1 - (_CatThreads / (double)iAllServerCount)) * 100;
                UpdateSplash(p, "Catalogs");
                // Repaints on every pass because this loop keeps the UI thread busy and no
                // messages are pumped while it waits.
                this.Refresh();
                SplashForm.Refresh();
            }
            ProgressBar1.Visible = false;

            controls = Controls;
            Extensions.SetEnabled(controls, true, true);

            UpdateSplash(90, "Settings");
            // When the saved paths are not used, the only choice offered is the path read from the
            // current database.
            if (!DoSharedPathXmlImportOnLoad)
            {
                DbcXmlSettings.SharedPaths = new List<String> { TrendsCurrentConfig.SharedPath };
            }

            // Load up an initial Server
            UpdateServerCombo();
            // With no real server there are no catalogs to list, so the catalog combo keeps its
            // empty state.
            if (iAllServerCount > 0)
            {
                UpdateCatalogCombo();
            }
            UpdateSharedPathCombo();

            UpdateSplash(100, "Settings");
            
            Thread.Sleep(100);
            
            // Display Trends connection info
            if (DoCatalogAutoGetOnLoad && DoTrendsSettingsImportOnLoad)
            {
                // First would throw if no entry matched, but with these switches on, the current
                // server was added to the list above, so a match exists whenever the name is not
                // "NULL".
                if (cboServer.Items.Count > 0 && TrendsCurrentConfig.ServerName != "NULL")
                {
                    cboServer.SelectedIndex = cboServer.Items.IndexOf(
                        cboServer.Items.OfType<DBServer>().First(s => s.ServerName == TrendsCurrentConfig.ServerName)
                    );
                }

                // Try to load Catalog that Trends is currently using
                if (cboCatalog.Items.Count > 0 && TrendsCurrentConfig.Catalog != "NULL")
                {
                    // FindStringExact returns -1 for a catalog not in the list, which leaves
                    // nothing selected.
                    cboCatalog.SelectedIndex = cboCatalog.FindStringExact(TrendsCurrentConfig.Catalog);
                }
            }

            // Only onsite, where the panel is visible, is the current path preselected; a path not
            // in the list gives -1 and no selection.
            if ((OperatingEnvironment == EnvironmentMode.Onsite && cboSharedPath.Items.Count > 0) && !string.IsNullOrEmpty(TrendsCurrentConfig.SharedPath))
            {
                // Try to load SharedPath that Trends is currently using
                cboSharedPath.SelectedIndex = cboSharedPath.FindStringExact(TrendsCurrentConfig.SharedPath);
            }
        }

        /// <summary>
        /// Queries the server live, stores the result on the server, binds it to the catalog combo
        /// and writes the server back into DbcXmlSettings.Servers. A failed query shows its message
        /// and leaves an empty list, so the code below never sees null.
        /// </summary>
        private void RefreshCatalogs(ref DBServer server)
        {
            string query = "";

            switch (OperatingEnvironment)
            {
                case (EnvironmentMode.Onsite):
                    {
                        query = QUERY_CATALOG_ONSITE;
                        break;
                    }

                case (EnvironmentMode.Offsite):
                    {
                        query = QUERY_CATALOG_OFFSITE;
                        break;
                    }

                case (EnvironmentMode.Unknown):
                case (EnvironmentMode.Cloud):
                    {
                        query = QUERY_CATALOG_CLOUD;
                        break;
                    }
            }

            List<string> catalogs = null;
            try
            {
                using (var dal = new DbcDAL())
                {
                    catalogs = dal.GetCatalogList(server, query);
                }

                server.Catalogs = catalogs;
            }
            catch (Exception ex)
            {
                server.Catalogs = new List<string>();
                MsgBox(ex.Message, MsgBoxStyle.OkOnly);
            }

            // Binding a new source changes the selection, which fires
            // cboCatalog_SelectedIndexChanged unless the caller has set the catalog guard.
            cboCatalog.DataSource = server.Catalogs;

            if (server.Catalogs.Count > 0)
            {
                cboCatalog.SelectedIndex = 0;
            }

            var serverName = server.ServerName;
            // The entry is located by server name only, unlike GetCatalogs, so with duplicate
            // names the first one is replaced.
            var index = DbcXmlSettings.Servers.FindIndex(x => x.ServerName == serverName);
            DbcXmlSettings.Servers[index] = server;
            // 30 pixels per catalog, clamped between 30 and 150: 0 catalogs give 30, 3 give 90 and
            // 10 or more give 150.
            cboCatalog.DropDownHeight = System.Math.Max(30, System.Math.Min(150, 30 * server.Catalogs.Count));
        }

        /// <summary>
        /// Writes the choice to Settings.xml and to the database-side settings, then serializes the
        /// trimmed server list. Which parts are written depends on the Do switches for the current
        /// mode.
        /// </summary>
        private void SaveSettings()
        {
            // With no servers there is nothing to save, so the form closes; btnOK_Click still goes
            // on to ShowSavedCatalogInfo afterwards.
            if (DbcXmlSettings == null || DbcXmlSettings.Servers == null || DbcXmlSettings.Servers.Count == 0)
            {
                Close();
                return;
            }

            // Drops the "<select server>" placeholder so it is never written to the XML file;
            // LoadSettings inserts it again on the next start.
            if (DbcXmlSettings.Servers[0].ServerName == "NULL")
            {
                DbcXmlSettings.Servers.RemoveAt(0);
            }

            if (DoTrendsSettingsSaveOnOK)
            {
                clsTrendsSettings.SaveSettingXml(TrendsSettingsXmlPath, "Trends", "Settings", "ServerName", Conversions.ToString(((DBServer)cboServer.SelectedItem).ServerName));
                clsTrendsSettings.SaveSettingXml(TrendsSettingsXmlPath, "Trends", "Settings", "WorkingDB", Conversions.ToString(cboCatalog.SelectedValue));

                TrendsNewConfig.ServerName = Conversions.ToString(((DBServer)cboServer.SelectedItem).ServerName);
                TrendsNewConfig.Catalog = Conversions.ToString(cboCatalog.SelectedValue);
            }

            // The database shared path is written either when the panel is hidden and the mode
            // allows it (offsite), or when the panel is shown and the user ticked the checkbox
            // (onsite). An onsite run with the box unticked leaves the path unchanged.
            if ((DoSharedPathDbSettingSaveOnOk && DoShowSharedPath && chkUpdateSharedPath.Checked) ||
                DoSharedPathDbSettingSaveOnOk && !DoShowSharedPath)
            {
                if (cboSharedPath.SelectedValue != null && Conversions.ToString(cboSharedPath.SelectedValue) != "")
                {
                    TrendsNewConfig.SharedPath = Conversions.ToString(cboSharedPath.SelectedValue);

                    clsTrendsSettings.SaveSettingDB("Trends", "Settings", "ServerPath", Conversions.ToString(cboSharedPath.SelectedValue));
                    // ServerPath is stored as chosen, while SharedPath gets a trailing backslash
                    // appended.
                    clsTrendsSettings.SaveSettingDB("Trends", "Settings", "SharedPath", Conversions.ToString(Operators.ConcatenateObject(cboSharedPath.SelectedValue, @"\")));

                    using (var dal = new DbcDAL())
                    {
                        dal.UpdateSharedPathSysInfo((DBServer)cboServer.SelectedItem, Conversions.ToString(cboCatalog.SelectedValue), Conversions.ToString(cboSharedPath.SelectedValue));
                    }
                }
                else
                {
                    MsgBox("Unable to set Shared Path... Unable to retrieve value fromr dropdown.", MsgBoxStyle.Critical, null);
                }
            }

            // These three values are written on every save, whatever the mode or selection.
            clsTrendsSettings.SaveSettingDB("Trends", "Settings", "SQLDMO", "Done");
            clsTrendsSettings.SaveSettingDB("Trends", "Settings", "ScreenColors", "True");
            clsTrendsSettings.SaveSettingDB("Trends", "Settings", "TrendsUpdate", "False");
            // Saved only when RefreshCatalogInfo has filled CurrentCatalogInfo. It stays null if info
            // fetching is disabled or the selection never changed, and is cleared when a lookup
            // fails.
            if (CurrentCatalogInfo != null)
            {
                clsTrendsSettings.SaveSettingDB("Trends", "Settings", "School_ID", CurrentCatalogInfo.InstitutionNumber);
                clsTrendsSettings.SaveSettingDB("Trends", "Settings", "g_lng_SysIdNum", CurrentCatalogInfo.InstitutionNumber);
                clsTrendsSettings.SaveSettingDB("Trends", "Settings", "g_str_SysIdName", CurrentCatalogInfo.InstitutionName);
            }

            // Else-if matters here: once Servers is null, the catalog loop below would fail, so it
            // only runs when the server list is kept.
            if (DoServerXmlSaveOnOK == false)
            {
                DbcXmlSettings.Servers = null;
            }
            else if (DoCatalogXmlSaveOnOk == false)
            {
                foreach (DBServer s in DbcXmlSettings.Servers)
                {
                    s.Catalogs = null;
                }
            }

            if (DoSharedPathXmlSaveOnOk == false)
            {
                DbcXmlSettings.SharedPaths = null;
            }

            // Null members are passed to the serializer as they are, which is how the switched-off
            // parts are kept out of the saved file.
            DbcXmlSettings.ToXmlFile(SETTINGS_FILENAME);
        }

        /// <summary>
        /// Reports the newly saved choice the same way Cancel reports the old one, using
        /// TrendsNewConfig as filled by SaveSettings.
        /// </summary>
        private void ShowSavedCatalogInfo()
        {
            List<string> Years;
            string dbType = "Active Trends Database";

            using (var dal = new DbcDAL())
            {
                Years = dal.GetFiscalYearsFromCatalog(TrendsNewConfig.ServerName, TrendsNewConfig.Catalog);
            }
            if (TrendsNewConfig.Catalog.StartsWith("trnds", StringComparison.CurrentCultureIgnoreCase))
            {
                dbType = "Trends-Archive Database";
            }
            MsgBox($"You are connected to the {dbType}:{NewLine}{NewLine}{TrendsNewConfig.Catalog}{NewLine}{NewLine}" +
                $"This Database contains the following Year(s):{NewLine}{NewLine}" +
                $"{string.Join(NewLine, Years)}", MsgBoxStyle.Exclamation, "Local Database Changer");
        }

        /// <summary>
        /// Hides the server-management button and shared path panel per mode and reclaims their
        /// space.
        /// </summary>
        private void SetEnabledFeatures()
        {
            btnGetServer.Visible = DoAllowServerManagement;
            pnlSharedPath.Visible = DoShowSharedPath;

            // Reposition and Resize cboServer to fit the fill width if no button is required to manage server list
            if (btnGetServer.Visible == false) { cboServer.Width += cboServer.Left + btnGetServer.Width; }

            // Move things around to fit to the size of the form if Shared Paths are not shown
            if (pnlSharedPath.Visible == false) { Height -= pnlSharedPath.Height; }
        }

        /// <summary>
        /// Opens the editor modally on the current list; the new list comes back through
        /// ServerListForm_FormClosing.
        /// </summary>
        private void ShowServerList()
        {
            ServerListForm = new frmServerManagement() { Servers = DbcXmlSettings.Servers };
            ServerListForm.FormClosing += ServerListForm_FormClosing;
            ServerListForm.ShowDialog(this);
        }

        /// <summary>
        /// Populates the available catalogs comboBox based upon the selected server.
        /// </summary>
        private void UpdateCatalogCombo()
        {
            // Null when the server combo has no items, for example after an empty list is bound.
            var server = (DBServer)cboServer.SelectedItem;

            // Handle case where <select server> is selected again
            if (server != null && server.ServerName == "NULL")
            {
                cboCatalog.DataSource = null;
                cboCatalog.DropDownHeight = 30;
                cboCatalog.SelectedIndex = -1;
                return;
            }

            // Don't try to figure out what needs updated if we are clearing the combo box (i.e. lbServers is empty)
            if (server == null || server.Catalogs == null)
            {
                cboCatalog.DropDownHeight = 30;
            }
            else
            {
                // Same 30-pixel-per-item rule as in RefreshCatalogs, applied to the cached list.
                cboCatalog.DropDownHeight = System.Math.Max(30, System.Math.Min(150, 30 * server.Catalogs.Count));
            }

            if (server != null)
            {
                // Load settings if we are sure the most recent changes are saved to the datasource
                if (DoCatalogAutoGetOnLoad)
                {
                    // Binds the list fetched during load; a null list from a failed fetch simply
                    // binds nothing.
                    cboCatalog.DataSource = server.Catalogs;
                    if (server.Catalogs != null && server.Catalogs.Count > 0)
                    {
                        cboCatalog.SelectedIndex = 0;
                    }
                }
                // If catalogs aren't able to be loaded, refresh from the server.
                else
                {
                    // Without cached lists (offsite) every server change triggers a live catalog
                    // query.
                    RefreshCatalogs(ref server);
                }
            }

            // Try to find and select the current Trends catalog in the list

            if (cboCatalog.Items.Count > 0 && TrendsCurrentConfig.Catalog != "NULL")
            {
                // The current catalog is preselected even after the first item was chosen above;
                // when it is absent, -1 clears the selection and the status strip asks for a
                // database.
                cboCatalog.SelectedIndex = cboCatalog.FindStringExact(TrendsCurrentConfig.Catalog);
                RefreshCatalogInfo();
            }

        }
        /// <summary>
        /// Rebinds the server combo from DbcXmlSettings.Servers under the server guard and selects
        /// the first entry, which is the placeholder when the saved file was loaded.
        /// </summary>
        private void UpdateServerCombo()
        {
            IsServerComboLoading = true;

            // Clearing the source first forces a full rebind even when the same list instance is
            // assigned again.
            cboServer.DataSource = null;
            cboServer.DisplayMember = "FriendlyName";
            cboServer.ValueMember = "ServerName";
            cboServer.DataSource = DbcXmlSettings.Servers;
            cboServer.SelectedIndex = DbcXmlSettings.Servers != null && DbcXmlSettings.Servers.Count > 0 ? 0 : -1;

            IsServerComboLoading = false;

        }
        /// <summary>
        /// Rebinds the shared path list the same way and selects its first entry, or none when the
        /// list is null or empty.
        /// </summary>
        private void UpdateSharedPathCombo()
        {
            cboSharedPath.DataSource = null;
            cboSharedPath.DataSource = DbcXmlSettings.SharedPaths;
            cboSharedPath.SelectedIndex = DbcXmlSettings.SharedPaths != null && DbcXmlSettings.SharedPaths.Count > 0 ? 0 : -1;

        }

        private void UpdateSplash(double progress, string currentAction = "NULL")
        {
            // Passing an empty string updates only the progress and keeps the previous action
            // text.
            if (currentAction != "")
            {
                SplashForm.CurrentAction = currentAction;
            }
            SplashForm.Progress = progress;
            SplashForm.Refresh();
        }

        /// <summary>
        /// Checks every visible combo and collects one line per bad selection before showing them
        /// all in a single message.
        /// </summary>
        private bool IsFormValid()
        {
            bool valid = true;
            var sBadControls = new StringBuilder();
            var strName = "";

            foreach (var x in this.ControlsOfType<ComboBox>(true))
            {
                // A combo inside the hidden shared path panel reports Visible as false, so it is
                // never validated offsite.
                if (x.Visible)
                {
                    // The server placeholder fails here because ValueMember is ServerName, so its
                    // SelectedValue is "NULL".
                    if (x.SelectedValue == null || x.SelectedValue.ToString().EqualsAny(new[] { "", "NULL" }))
                    {
                        valid = false;

                        switch (x.Name)
                        {
                            case "cboServer":
                                {
                                    strName = "Server";
                                    break;
                                }

                            case "cboCatalog":
                                {
                                    strName = "Database";
                                    break;
                                }

                            case "cboSharedPath":
                                {
                                    strName = "Shared Path";
                                    break;
                                }

                            default:
                                {
                                    strName = x.Name;
                                    break;
                                }
                        }

                        sBadControls.AppendLine($"{strName} selection is invalid.");
                    }
                }
            }

            if (sBadControls.ToString() != "")
            {
                MsgBox($"Cannot save due to the following errors(s):{NewLine}{NewLine}{sBadControls.ToString()}", MsgBoxStyle.Critical, null);
            }

            return valid;
        }

        /// <summary>
        /// This routines connects to the selected database within the selected server and extracts the date the database's AS file was
        /// last updated, which is intern used to determine how old that year of Trends data is.  This may not match the date the user thinks
        /// that the data is from, or should be which is why we are showing the date for the user for informational purposes.
        /// </summary>
        private void RefreshCatalogInfo()
        {
            // Resets the colours first so that an earlier red or yellow state does not carry over.
            StatusStripLabelCatalogDate.BackColor = System.Drawing.Color.Transparent;
            StatusStripLabelCatalogDate.ForeColor = this.ForeColor;

            if (cboCatalog.SelectedIndex == -1)
            {
                StatusStripLabelCatalogDate.BackColor = System.Drawing.Color.Red;
                StatusStripLabelCatalogDate.ForeColor = System.Drawing.Color.Black;
                StatusStripLabelCatalogDate.Text = "Select a Database Above...";
                StatusStripLabelInstitution.Text = "";
                return;
            }

            StatusStripLabelCatalogDate.Text = "Connecting to database...";
            Cursor = System.Windows.Forms.Cursors.WaitCursor;
            StatusStrip.Refresh();

            // When info is not fetched for this mode, the label is cleared and CurrentCatalogInfo
            // keeps its previous value.
            if (DoGetCatalogInfo == false)
            {
                StatusStripLabelCatalogDate.Text = "";
                Cursor = System.Windows.Forms.Cursors.Default;
                return;
            }

            try
            {
                using (var dal = new DbcDAL())
                {
                    CurrentCatalogInfo = dal.GetCatalogInfo(Conversions.ToString(((DBServer)cboServer.SelectedItem).ServerName), Conversions.ToString(cboCatalog.SelectedValue));
                }


                StatusStripLabelCatalogDate.Text = CurrentCatalogInfo.AgeText;
                StatusStripLabelInstitution.Text = CurrentCatalogInfo.InstitutionName;

                // Sets the color indicating how old the database is,
                // so users don't accidentally pick an old database.
                if (CurrentCatalogInfo.Age.Days <= 31)
                {
                    // Age bands: up to 31 days is green, 32 to 60 is yellow and 61 or more is red;
                    // for example 45 days shows yellow with black text.
                    StatusStripLabelCatalogDate.BackColor = System.Drawing.Color.ForestGreen;
                }
                else if (CurrentCatalogInfo.Age.Days > 31 & CurrentCatalogInfo.Age.Days < 61)
                {
                    StatusStripLabelCatalogDate.BackColor = System.Drawing.Color.Yellow;
                    StatusStripLabelCatalogDate.ForeColor = System.Drawing.Color.Black;
                }
                else
                {
                    StatusStripLabelCatalogDate.BackColor = System.Drawing.Color.Red;
                    StatusStripLabelCatalogDate.ForeColor = System.Drawing.Color.Black;
                }
            }
            catch (Exception ex)
            {
                // Clearing the info here stops SaveSettings from writing institution values that
                // belong to a previous selection.
                CurrentCatalogInfo = null;
                StatusStripLabelCatalogDate.Text = "Unable to connect.";
                StatusStripLabelInstitution.Text = "";
                StatusStripLabelCatalogDate.BackColor = System.Drawing.Color.Red;
                StatusStripLabelCatalogDate.ForeColor = System.Drawing.Color.Black;
            }

            Cursor = System.Windows.Forms.Cursors.Default;
        }
    }
}
