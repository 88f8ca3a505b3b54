/*
 * Lets a user edit user accounts, screen-access groups and reviewer settings on four docked tabs.
 * The constructor takes a business-logic object and uses it for logging and data access, and reads
 * the current account, group and user IDs from database settings. It then applies the theme and
 * fills settings, groups, the current user, level grids, menus, trees, reviewer options and
 * finally the user grid, in a fixed order. The Tab 1 buttons open modeless child forms whose
 * events report back, build a per-year context menu of account counts, or delete the user held in
 * the static UserState after checking its requisitions. Closing the form can store a log-off
 * request when PromptLogOff is set.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using CYBELIO.Winforms;
using CYBELIO.Trends.Winforms;
using C1.Win.C1Command;
using C1.Win.C1FlexGrid;
using C1.Win.C1Document;
using C1.Win.C1Themes;

using Serilog;

using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;


using GlobalVars = CYBELIO.Trends.Data.TrendsGlobals.GlobalVars;

namespace TrendsUserSetup.Forms
{
    /// <summary>
    /// Trends User Setup screen
    /// </summary>
    /// <remarks>
    /// This screen is designed to allow a user with this specific screen to make updates to user, group, and reviewer settings
    /// </remarks>
    public partial class MainForm : Form
    {
        private int CharacterCount;
        /// <summary>
        /// Baseline bounds recorded in MainForm_Load: the current location with the fixed 1080 by
        /// 700 design size. The resize helpers scale controls against it.
        /// </summary>
        private Rectangle originalFormSize;
        private System.ComponentModel.IContainer components;
        private C1ThemeController c1ThemeController1;
        private Label lblTab4Hdr1;
        private ToolTip toolTip1;
        private C1DockingTab c1DockTabUserInfo;
        private C1DockingTabPage tabUser;
        private Button btnTab1Exit;
        private C1DockingTabPage tabScreen;
        private C1DockingTabPage tabGroup;
        private Panel pnlDDInfo;
        private Label lblACHSplitInfo;
        private Label lblDDinfo1;
        private Label lblNACHAInfo;
        private Label lblRoutingInfo;
        private TextBox txtACHSplitInfo;
        private TextBox txtDDinfo;
        private Button btnHideDD;
        private C1DockingTabPage tabReviewer;
        private Button btnTab4Exit;
        private Button btnTab4Edit;
        private Label lblTab2Tip1;
        private StatusStrip Strip1;
        private ToolStripStatusLabel Strip2Label1;
        private ToolStripStatusLabel Strip2Label2;
        private ToolStripStatusLabel Strip2Label3;
        private ToolStripStatusLabel Strip2Label5;
        private TextBox txtEmployeeSearch;
        private C1FlexGrid c1Tab1Users;
        private Button btnTab1AddUser;
        private Button btnTab1PrintUsers;
        private Button btnTab1Approver;
        private Button btnTab1DeleteUser;
        private Button btnTab1EditUser;
        private Button btnTab1Mask;
        private Button btnTab2Exit;
        private Button btnTab3NewGroup;
        private Button btnTab3DeleteGroup;
        private Button btnTab3Exit;
        private Button btnTab1CopyAccounts;
        private CheckBox chkTab1ImportBlanket;
        private CheckBox chkTab1AllAccounts;
        private GroupBox grpTab1Options;
        private CheckBox chkTab4Mandatory;
        private ComboBox cboTab4DimEnd;
        private ComboBox cboTab4ReviewOptions;
        private Label lblTab4DimFrom;
        private ComboBox cboTab4DimStart;
        private Label lblTab4Hdr2;
        private Panel panelTab1ActiveReqs;
        private Label lblTab1ActiveReqs;
        private CheckBox chkTab4EditRequisition;
        private CheckBox chkTab1MoveBudget;
        private GroupBox grpTab4PrimLevel;
        private GroupBox grpTab4ReviewOptions;
        private CheckBox chkTab4SubmitRead;
        private GroupBox grpTab4Dimension;
        private Label lblTab4DimTip;
        private Label lblTab4DimTo;
        private Label lblTab4Priority2;
        private GroupBox grpTab4Priority;
        private ComboBox cboTab4Priority;
        private Label lblTab4Priority1;
        private GroupBox grpTab1ApproverOptions;
        private GroupBox grpTab4SecdLevel;
        private Label lblTab4SelFilter;
        private C1FlexGrid c1Tab4PrimLevel;
        private C1FlexGrid c1Tab4SecdLevel;
        private Label lblTab1Txt9;
        private Label lblTab2Hdr1;
        private ComboBox cboTab2ScreenAccess;
        private C1FlexGrid c1Tab2Screen;
        public PictureBox picWrite;
        public PictureBox picNone;
        public PictureBox picRead;
        private Button btnTab2ReadOnly;
        private Button btnTab2ReadWrite;
        private Button btnTab2NoAccess;
        public PictureBox picMandatory;
        public PictureBox picNoneRead;
        public PictureBox picNoneWrite;
        public PictureBox picNoneReadWrite;
        public PictureBox picReadWrite;
        private C1FlexGrid c1Groups;
        private C1FlexGrid c1GroupUsers;
        private Panel panelUsers;
        private Panel panelGroups;
        private Label lblTab2Hdr2;
        private C1FlexGrid c1Tab3Group;
        private GroupBox grpTab2Access;
        private Label lblTab3Hdr1;
        private Label lblTab3Hdr2;
        private GroupBox grpTab3Access;
        private Button btnTab3ReadWrite;
        private Button btnTab3ReadOnly;
        private Button btnTab3NoAccess;
        private Label lblScreenAccessGroups;
        private TextBox txtTab3GroupName;
        private ToolStripStatusLabel Strip2Label4;
        private Button btnTab1Assign;
        private Panel panelTab1User;
        private Label lblAstrisk1;
        private TextBox txtTab1ScreenAccess;
        private ComboBox cboAccountGroup;
        private Label lblTab1Txt4;
        private Label lblTab1Txt5;
        private Label lblTab1Txt8;
        private Label lblTab1Txt7;
        private Label lblTab1Txt6;
        private Label lblTab1Txt2;
        private TextBox txtTab1MiddleInit;
        private Label lblTab1Txt3;
        private TextBox txtTab1PasswordVer;
        private TextBox txtTab1Password;
        private TextBox txtTab1LastName;
        private TextBox txtTab1Login;
        private TextBox txtTab1FirstName;
        private Label lblTab1Txt1;
        private Label lblAstrisk2;
        private Panel panelTab1Approver;
        private Label lblTab1Approver;
        private Panel panelTab1Email;
        private Label lblTab1Txt20;
        private Label lblTab1Txt13;
        private Label lblTab1Txt12;
        private Label lblTab1Txt11;
        private Label lblTab1Txt10;
        private TextBox txtTab1EmailAddress;
        private TextBox txtTab1EmailPasswordVer;
        private TextBox txtTab1EmailPassword;
        private TextBox txtTab1EmailLogin;
        private ContextMenuStrip ctxTab1Accounts;
        private ToolStripMenuItem didactsToolStripMenuItem;
        private ContextMenuStrip ctxTab3Groups;
        private ToolStripMenuItem ctxTab3AddGroup;
        private ToolStripSeparator ctxTab3Spacer1;
        private ToolStripMenuItem ctxTab3AddAdministratorGroup;
        private ToolStripMenuItem ctxTab3AddRequisitionGroup;
        private GroupBox grpTab1MFA;
        private CheckBox chkTab4Inactive;
        private Button btnTab1MFAReset;
        private Label lblTab3Tip1;
        private CheckBox chkTab1UserLockout;
        private Button button1;
        private CheckBox chkTab1SubmitFull;
        private CheckBox chkTab1SubmitRead;
        private CheckBox chkTab4SubmitFull;
        private Label lblAstrisk3;
        private Button btnTab1Owner;
        private GroupBox grpTab1PrimLevel;
        private Button btnTab1PrimLevel;
        private C1FlexGrid c1Tab1PrimLevel;
        private C1FlexGrid c1Tab1SecdLevel;
        private Button btnTab1ClearSecdLevel;
        private Button btnTab1ClearPrimLevel;
        private RadioButton rdoTab1ViewPrimLevel;
        private RadioButton rdoTab1ViewSecdLevel;
        private CheckBox chkBackupConverter;
        private ComboBox cboApprovers;
        private Label label1;

        /// <summary>
        /// The left/top coordinates and the height/width for all controls when the screen is loaded
        /// </summary>
        private List<ControlItem> l_ControlList = new List<ControlItem>();

        /// <summary>
        /// The title to go across the top of every message box on the screen
        /// </summary>
        readonly string MsgBoxTitle = "Trends User Setup";
        /// <summary>
        /// The menu top level object that controls every item engaged on the screen in the top section
        /// </summary>
        /// <remarks>
        /// These items change based on permissions of the user so we use objects to control this
        /// </remarks>
        private TopMenuItems MenuTopLevel = new TopMenuItems();

        /// <summary>
        /// The menu mid level object that controls every item engaged on the screen in the mid section
        /// </summary>
        /// <remarks>
        /// These items change based on permissions of the user so we use objects to control this
        /// </remarks>
        private MidMenuItems     MenuMidLevel = new MidMenuItems();

        /// <summary>
        /// The menu bottom level object that controls every item engaged on the screen in the bottom section
        /// </summary>
        /// <remarks>
        /// These items change based on permissions of the user so we use objects to control this
        /// </remarks>
        private BottomMenuItems  MenuBotLevel = new BottomMenuItems();


        #region Form - Methods
        /// <summary>
        /// Initializes a new instance of the <see cref="MainForm"/> class.
        /// </summary>
        /// <param name="businessLogic">The business logic.</param>
        public MainForm(IBusinessLogic businessLogic)
        {
            // Builds the designer controls; every line after this reads or styles them, so it has
            // to run first.
            InitializeComponent();

            BusinessLogic = businessLogic;
            Logger = businessLogic.Logger;
            DataAccess = businessLogic.DataAccess;

            // Replaces the logger assigned above with one tagged with the MainForm source context,
            // so entries written from this form carry that context.
            Logger = businessLogic.Logger.ForContext<MainForm>();
            // Each setting defaults to "0" when absent, so zero stands for no saved value.
            // Convert.ToInt32 throws on text that is not numeric, before the try block below is
            // reached.
            GroupAccountId = Convert.ToInt32(modSettings.GetSettingDB("Trends", "Settings", "g_int_UserAcctGrpID", "0"));
            GroupScreenId = Convert.ToInt32(modSettings.GetSettingDB("Trends", "Settings", "g_int_UserGrpID", "0"));
            PassId = Convert.ToInt32(modSettings.GetSettingDB("Trends", "Settings", "g_int_UserID", "0"));

            // Any later theme change raised through GlobalVars restyles this form by re-running
            // SetTheme.
            GlobalVars.ThemeChanged += SetTheme;

            // Called outside the try block because SetTheme catches and writes its own exceptions.
            SetTheme();

            // Any failure while filling the screen is logged, shown to the user and rethrown, so
            // the form is not constructed.
            try
            {
                FillSystemSettings();
                FillGroups();
                FillCurrentUser();
                // The user tab starts read-only; editing has to be turned on explicitly.
                SetTab1ReadOnly(true);

                Initialize();

                // need to set default primary level view here to pre-populate the screen for all selections
                FillTab1PrimLevels();
                // Filled right after the primary levels so both level grids are populated before
                // the menus and trees load.
                FillTab1SecdLevels();

                // Loads the top, mid and bottom menu objects in order; the fields above note that
                // their items depend on the user's permissions.
                GetTopLevelMenu();
                GetMidLevelMenu();
                GetBottomLevelMenu();

                LoadUserTree();

                // The form has not been shown yet, so this normally starts the groups panel
                // hidden. It is then moved onto the users panel's spot so the two panels share one
                // area.
                panelGroups.Visible = this.Visible;
                panelGroups.Location = panelUsers.Location;

                LoadGroupTree();
                LoadScreenGroups();

                FillPrimSecdLevels();

                FillMandatoryReviewerOptions();
                FillPriority();

                // The primary level, priority and secondary level boxes are stacked on the
                // dimension box's position so the four share one area on the reviewer tab.
                grpTab4PrimLevel.Location = grpTab4Dimension.Location;
                grpTab4Priority.Location = grpTab4Dimension.Location;
                grpTab4SecdLevel.Location = grpTab4Dimension.Location;

                // The user grid is filled last, after every lookup it may depend on has been
                // loaded.
                FillUsers();

                c1DockTabUserInfo.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex, MsgBoxTitle);
                MessageBox.Show("The following exception occurred in " + MsgBoxTitle + ":" + "\r\n" + ex.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Rethrown after the message so whatever created the form also sees the failure.
                throw ex;
            }
        }

        /// <summary>
        /// Sets the theme.
        /// </summary>
        private void SetTheme()
        {

            try
            {
                // Applies the global theme name first. The tab and menu colors below are set after
                // it and read the form's current colors.
                c1ThemeController1.Theme = GlobalVars.ThemeName;

                // we need to use this instead to refresh the toolbars
                ToolStrip ctxTab1Accounts = ToolStripManager.FindToolStrip("ctxTab1Accounts");
                // Context menus are fetched by name through ToolStripManager so their renderers
                // can be replaced with ones in the theme's text color.
                ToolStrip ctxTab3Groups = ToolStripManager.FindToolStrip("ctxTab3Groups");

                if (ctxTab1Accounts != null)
                {
                    // Only the exact string "Dark" selects white text. Any other value, including
                    // null, falls to the black-text branch.
                    if (GlobalVars.ThemeDarkLight == "Dark")
                    {
                        ctxTab1Accounts.Renderer = new ToolStripRendererCustom(Color.White, this.BackColor);
                        ctxTab3Groups.Renderer = new ToolStripRendererCustom(Color.White, this.BackColor);
                    }
                    else
                    {
                        ctxTab1Accounts.Renderer = new ToolStripRendererCustom(Color.Black, this.BackColor);
                        ctxTab3Groups.Renderer = new ToolStripRendererCustom(Color.Black, this.BackColor);
                    }
                }

                if (GlobalVars.ThemeDarkLight == "Dark")
                {
                    // Dark mode uses the black Office 2010 style, with white text on a dark
                    // control color for each of the four tabs.
                    c1DockTabUserInfo.VisualStyle = C1.Win.C1Command.VisualStyle.Office2010Black;
                    tabUser.TabForeColor = Color.White;
                    tabUser.TabBackColor = SystemColors.ControlDarkDark;
                    tabScreen.TabForeColor = Color.White;
                    tabScreen.TabBackColor = SystemColors.ControlDarkDark;
                    tabGroup.TabForeColor = Color.White;
                    tabGroup.TabBackColor = SystemColors.ControlDarkDark;
                    tabReviewer.TabForeColor = Color.White;
                    tabReviewer.TabBackColor = SystemColors.ControlDarkDark;
                }
                else
                {
                    c1DockTabUserInfo.VisualStyle = C1.Win.C1Command.VisualStyle.Office2010Silver;
                    tabUser.TabForeColor = Color.Black;
                    tabUser.TabBackColor = SystemColors.ControlLight;
                    tabScreen.TabForeColor = Color.Black;
                    tabScreen.TabBackColor = SystemColors.ControlLight;
                    tabGroup.TabForeColor = Color.Black;
                    tabGroup.TabBackColor = SystemColors.ControlLight;
                    tabReviewer.TabForeColor = Color.Black;
                    tabReviewer.TabBackColor = SystemColors.ControlLight;
                }
                // Tab style, spacing and border are the same in both modes, so they are set after
                // the branch.
                c1DockTabUserInfo.TabStyle = TabStyleEnum.Office2007;
                c1DockTabUserInfo.TabsSpacing = 1;
                c1DockTabUserInfo.BorderStyle = BorderStyle.FixedSingle;

                // Each tab page and its selected header take the form's own back and fore colors
                // so the active tab blends into the form body.
                tabUser.BackColor = this.BackColor;
                tabUser.TabBackColorSelected = this.BackColor;
                tabUser.TabForeColorSelected = this.ForeColor;
                tabScreen.BackColor = this.BackColor;
                tabScreen.TabBackColorSelected = this.BackColor;
                tabScreen.TabForeColorSelected = this.ForeColor;
                tabGroup.BackColor = this.BackColor;
                tabGroup.TabBackColorSelected = this.BackColor;
                tabGroup.TabForeColorSelected = this.ForeColor;
                tabReviewer.BackColor = this.BackColor;
                tabReviewer.TabBackColorSelected = this.BackColor;
                tabReviewer.TabForeColorSelected = this.ForeColor;

            }
            catch (Exception ex)
            {
                // Theme errors are only written to the console, so a styling failure never stops
                // the form from opening or a theme switch from completing.
                Console.WriteLine(ex.Message);
            }

        }
        #endregion

        #region Screen - Events
        /// <summary>
        /// Handles the FormClosing event of the MainForm control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="FormClosingEventArgs"/> instance containing the event data.</param>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Without pending menu-affecting changes the form closes with no prompt.
            if (!PromptLogOff)
            {
                return;
            }

            // Only Yes stores LogOffSW as "True" for the rest of the application to act on. The
            // closing is never cancelled, so No simply closes the form.
            if (MessageBox.Show("You Have Made Changes That Affect Your Trends Menu !" + "\r\n\r\n" +
                                  "To Enable Changes, Please Log Off And Log In Again." + "\r\n\r\n" +
                                  "Would You Like To Log Off Now?", MsgBoxTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                modSettings.SaveSettingDB("Trends", "Settings", "LogOffSW", "True");
            }
        }

        /// <summary>
        /// This is to resize the form to the smaller monitor when the form's resolution is higher than
        ///  the current display
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void MainForm_Load(object sender, EventArgs e)
        {
            // Fixed design size that every saved control position is measured against.
            int windowHeight = 700;
            int windowWidth = 1080;

            Size = new Size(windowWidth, windowHeight);

            // Keeps the current location but the fixed design size as the baseline for scaling.
            originalFormSize = new Rectangle(this.Location.X, this.Location.Y, windowWidth, windowHeight);
            // Store initial positions and sizes of controls
            CommonFormRoutines.GetOriginalSizeControls(this, l_ControlList);

            // The returned task is discarded, so Load goes on without waiting; centering and the
            // theme below may run before the shrink to a smaller monitor finishes.
            _ = CommonFormRoutines.ResizeFormToSmallerMonitorAsync(this, originalFormSize, l_ControlList);

            // Registers resize handling against the same baseline and control list. ResizeCustom
            // is invoked on each resize for layout the generic scaling does not cover.
            CommonFormRoutines.EnableOptimizedResize(this, originalFormSize, l_ControlList, form => { ResizeCustom(); }, null);

            // Centered after the size is set so the fixed size is used; TopMost is cleared so
            // other windows can cover the form.
            CenterToScreen();
            TopMost = false;

            // Primary level view is the default selection when the screen opens.
            rdoTab1ViewPrimLevel.Checked = true;

            try
            {
                // Re-applied once the form is loaded. SetTheme already catches its own errors, so
                // this catch is a second guard.
                SetTheme();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// This is the add user click event that opens a new form to allow adding a user
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnTab1AddUser_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Disabled while the add-user form is opened. Unlike the approver button, nothing
                // in this method re-enables it.
                btnTab1AddUser.Enabled = false;
                c1Tab1Users.Focus();

                // The form is shown modeless, so Show returns at once. The new user is reported
                // through DocumentSelected to OnFrmAddUser_UserAdded.
                FrmAddUser frm = new FrmAddUser(BusinessLogic);

                frm.DocumentSelected += OnFrmAddUser_UserAdded;
                frm.Show();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// This is the edit approver click event that opens a new form to allow approver edits
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnTab1Approver_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                c1Tab1Users.Focus();


                // Disabled only while the child form is built; the finally block enables it again
                // as soon as the modeless Show returns.
                btnTab1Approver.Enabled = false;

                // Passes this form's access level so the approver form can match the current
                // user's rights. Changes come back through ReviewerChanged.
                FrmApprover frm = new FrmApprover(BusinessLogic, this.AccessLevel);

                frm.ReviewerChanged += OnFrmApprover_Changed;
                frm.Show();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
                btnTab1Approver.Enabled = true;
            }
        }

        /// <summary>
        /// This is the assign click event that shows a menu of the account years with the count of accounts the user or group has access to
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnTab1Assign_Click(object sender, EventArgs e)
        {
            // Per-row values and the next free slot in the menu array.
            int tempAccountCount = 0;
            int tempRowCount = 0;
            int tempYearCode = 0;

            try
            {
                Cursor.Current = Cursors.WaitCursor;

                string sql = String.Empty;

                // A user in an account group is counted through the group's keys; otherwise
                // through the user's own keys.
                if (MainForm.UserState.GroupAccountId > 0)
                {
                    // resulting table only includes accounts that they have access to via the Keys Table
                    sql = string.Format(@"With Keys AS (
                    Select Actr_autoinc_key
                    From ATSC_KEYS a
                    Where Grp_Autoinc_key = {0}
                    )
                    Select a.ACTR_year, Count(k.ACTR_autoinc_key)
                    From Keys k
                    Right Join ACCT_TRANS a
                    On a.ACTR_autoinc_key = k.ACTR_autoinc_key
                    Group By a.ACTR_year
                    Order By a.ACTR_year", UserState.GroupAccountId);
                }
                else
                {
                    // The right join keeps every year present in ACCT_TRANS, and COUNT on the key
                    // column counts only matched rows. Years with no access therefore show zero:
                    // with year codes 1 and 2 and five matched keys in year 2, the menu reads "0 -
                    // Year 1 Codes" and "5 - Year 2 Codes".
                    sql = string.Format(@"With Keys AS (
                    Select Actr_autoinc_key
                    From ATSC_KEYS a
                    Where PASS_autoinc_key = {0}
                    )
                    Select a.ACTR_year, Count(k.ACTR_autoinc_key)
                    From Keys k
                    Right Join ACCT_TRANS a
                    On a.ACTR_autoinc_key = k.ACTR_autoinc_key
                    Group By a.ACTR_year
                    Order By a.ACTR_year", UserState.Id);
                }
                DataTable dt = DataAccess.GetDataTable(sql);

                // Sized to the row count and filled in query order through tempRowCount. An empty
                // result gives an empty menu that is still shown.
                ToolStripMenuItem[] tr = new ToolStripMenuItem[dt.Rows.Count];

                foreach (DataRow dr in dt.Rows)
                {

                    // Column 0 is the year code and column 1 the account count, by position in the
                    // SELECT.
                    tempYearCode = Convert.ToInt32(dr[0]);
                    tempAccountCount = Convert.ToInt32(dr[1]);

                    tr[tempRowCount] = new ToolStripMenuItem();
                    // The year code goes into both Name and Tag so the shared click handler can
                    // tell which year was chosen.
                    tr[tempRowCount].Name = tempYearCode.ToString();
                    tr[tempRowCount].Tag = tempYearCode;
                    tr[tempRowCount].Text = String.Format("{0} - Year {1} Codes", tempAccountCount, tempYearCode);
                    tr[tempRowCount].Click += OnAccountsToolStripMenuItem_Click;
                    tempRowCount++;
                }
                // Cleared first so items from an earlier click are not kept alongside the new
                // ones.
                ctxTab1Accounts.Items.Clear();
                ctxTab1Accounts.Items.AddRange(tr);

                // Opens the menu just below the button, offset 2 pixels right and down.
                ctxTab1Accounts.Show(btnTab1Assign, new Point(2, btnTab1Assign.Height + 2));
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// This is the clear primary level selected click event that clears the selections
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnTab1ClearPrimLevel_Click(object sender, EventArgs e)
        {
            // Clears the primary level selections, then moves focus to the primary-level view
            // option.
            ClearTab1PrimLevels();
            rdoTab1ViewPrimLevel.Focus();
        }

        /// <summary>
        /// This is the clear secondary level selected click event that clears the selections
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnTab1ClearSecdLevel_Click(object sender, EventArgs e)
        {
            // Clears the secondary level selections, then moves focus to the secondary-level view
            // option.
            ClearTab1SecdLevels();
            rdoTab1ViewSecdLevel.Focus();
        }

        /// <summary>
        /// This is the copy account click event that opens the screen to allow user to copy accounts from one user to this selected user
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnTab1CopyAccounts_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                c1Tab1Users.Focus();

                // Copies into the currently selected user. The form is modeless and no event is
                // subscribed, so this screen is not refreshed when the copy is done.
                FrmCopyAccounts frm = new FrmCopyAccounts(BusinessLogic, MainForm.UserState.Id);

                frm.Show();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Deletes the selected user after confirmation, but only when the user has no open or held
        /// requisitions, has no requisitions queued as a reviewer and is not the logged-in user.
        /// Rows are then removed from five tables and the user grid is refilled.
        /// </summary>
        private void btnTab1DeleteUser_Click(object sender, EventArgs e)
        {

            // The default button is No (Button2), and both No and Cancel leave without deleting.
            DialogResult dialogResult = MessageBox.Show("Delete user " + MainForm.UserState.Name + " from the system?", MsgBoxTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
            if (dialogResult != DialogResult.Yes)
            {
                c1Tab1Users.Focus();
                return;
            }


            try
            {
                int openRequisitions = 0;

                using (RequisitionsBLL bll = new RequisitionsBLL(Logger, DataAccess))
                {
                    // Requisitions submitted by the selected user. The reviewer record is null
                    // when that user is not a reviewer.
                    IEnumerable<RequisitionModel> requisitions = bll.GetRequisitions(MainForm.UserState.Id);

                    ReviewerModel reviewer = bll.GetReviewerSingle(MainForm.UserState.Id);

                    //Verify user has no requisitions that are open or on hold
                    foreach (RequisitionModel requisition in requisitions)
                    {
                        // Only status "H" (hold) and "O" (open) block the delete. For requisitions
                        // with statuses O, H and C the count is 2.
                        if (requisition.APRQ_status == "H" || requisition.APRQ_status == "O")
                        {
                            openRequisitions++;
                        }
                    }

                    //If there are requisitions, show a message and leave
                    if (openRequisitions > 0)
                    {
                        MessageBox.Show("The selected user currently has " + openRequisitions.ToString() + " requisition(s) with a status of open or hold!" + "\r\n\r\n" +
                                        "To delete this user, you must either close or delete the" + "\r\n" +
                                        "requisitions, or transfer the requisitions to another" + "\r\n" +
                                        "submitter/owner.", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // A reviewer is blocked only while requisitions sit in that reviewer's queue.
                    if (reviewer != null)
                    {
                        int reviewerOpenRequisitions = 0;

                        using (RequisitionsBLL ReviewerBLL = new RequisitionsBLL(Logger, DataAccess))
                        {
                            // Grouping by Id before counting counts distinct requisitions. Three
                            // rows for requisition 7 and one for requisition 9 give a count of 2.
                            reviewerOpenRequisitions = (ReviewerBLL.GetRequisitionsByReviewer(reviewer.APRV_autoinc_key).GroupBy(x => x.Id)).Count();
                        }

                        if (reviewerOpenRequisitions > 0)
                        {
                            MessageBox.Show("The selected user is designated as a reviewer (or approver)." + "\r\n\r\n" +
                                            "The reviewer currently has " + reviewerOpenRequisitions.ToString() + " requisition(s) assigned in the queue." + "\r\n\r\n" +
                                            "You must re-assign the requisitions before you may delete this user. Use the Owner screen on the Screen Access tab to re-assign requisitions.", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any error while checking requisitions cancels the delete after logging and
                // showing it.
                Logger.Here().Error(ex, MsgBoxTitle);
                MessageBox.Show("The following exception occurred in " + MsgBoxTitle + ":" + "\r\n" + ex.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                // Runs on every exit from the checks, including the early returns, so the user
                // grid keeps the focus.
                c1Tab1Users.Focus();
            }


            //The current user may not delete themselves
            if (MainForm.UserState.Id == PassId)
            {
                MessageBox.Show("The current user [" + PassName + "] cannot delete" + "\r\n" +
                                "themselves from the system !" + "\r\n\r\n" +
                                "Another user with access to User Setup must delete this user.", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                c1Tab1Users.Focus();
                return;
            }

            try
            {
                // Grid row saved so the cursor can return to the same position after the grid is
                // refilled.
                int theRow = c1Tab1Users.Row;
                string sql = "";

                // Req_Aprv rows are found through APRV_Names, so they have to be deleted before
                // APRV_Names; reversing the two would leave the subquery nothing to match.
                sql = string.Format(
                @"DELETE FROM Req_Aprv WHERE APRV_autoinc_key IN (Select APRV_autoinc_key From APRV_Names WHERE Pass_autoinc_key = {0})", MainForm.UserState.Id
                );
                DataAccess.ExecuteCommand(sql);

                sql = string.Format(
                @"DELETE FROM APRV_Names WHERE Pass_autoinc_key = {0}", MainForm.UserState.Id
                );
                // Then the reviewer names, the account keys and the menu access rows go, with the
                // Passwrds record itself removed last.
                DataAccess.ExecuteCommand(sql);

                sql = string.Format(
                @"DELETE FROM ATSC_Keys WHERE Pass_autoinc_key = {0}", MainForm.UserState.Id
                );
                DataAccess.ExecuteCommand(sql);

                sql = string.Format(
                        @"DELETE FROM Menu_Access WHERE PASS_autoinc_key = {0}", MainForm.UserState.Id
                        );
                DataAccess.ExecuteCommand(sql);

                sql = string.Format(
                    @"DELETE FROM Passwrds WHERE PASS_autoinc_key = {0}", MainForm.UserState.Id
                );
                DataAccess.ExecuteCommand(sql);

                // Refills the grid so the deleted user disappears from the list.
                FillUsers();

                // The saved row is restored only if it still exists. If the last row was deleted,
                // the refilled grid has no row at that index and keeps whatever FillUsers
                // selected.
                if (c1Tab1Users.Rows.Count > theRow)
                {
                    c1Tab1Users.Row = theRow;
                }
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex, MsgBoxTitle);
                MessageBox.Show("The following exception occurred in " + MsgBoxTitle + ":" + "\r\n" + ex.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                c1Tab1Users.Focus();
            }

        }
        #endregion
    }
}
