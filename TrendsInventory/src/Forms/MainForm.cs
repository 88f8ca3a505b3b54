/*
 * Main window of the inventory application. The constructor reads the user group and user ids from
 * stored settings, restores registry values, applies the theme and fills the lookups. If the
 * inventory settings report the system disabled, it locks the tabs and stops there; otherwise it
 * loads the tab pages and limits editing buttons by access level. The Load handler sizes the
 * window and attaches the resize and numeric-input helpers. Tab 1 buttons open child forms whose
 * events call back into this form, and Tab 2 buttons move the shared Crud state before
 * SetTab2Controls redraws the edit page.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.TrendsGlobals;
using CYBELIO.Trends.Winforms;
using Serilog;
using CYBELIO.Winforms;
using CYBELIO.Winforms.Controls;

namespace TrendsInventory.Forms
{
    public partial class MainForm : Form
    {
        private int CharacterCount = 0;
        /// <summary>
        /// Reference bounds for resizing, built in MainForm_Load from the window position and the
        /// fixed 1030 by 675 starting size, then passed to every resize routine together with
        /// l_ControlList.
        /// </summary>
        private Rectangle originalFormSize;

        #region Constructors

        /// <summary>
        /// Keeps the business logic object and takes its logger and data access from it, so every
        /// later data call in the form goes through the same objects. Exceptions from the filling
        /// steps are logged, shown and rethrown, so the caller gets no usable form.
        /// </summary>
        public MainForm(IBusinessLogic businessLogic)
        {
            InitializeComponent();

            BusinessLogic = businessLogic;
            Logger = businessLogic.Logger;
            DataAccess = businessLogic.DataAccess;

            // AOP - Serilog - Add Context To Class Properties
            Logger = businessLogic.Logger.ForContext<MainForm>();

            // Both ids default to "0" when no setting exists, but a stored value that is not
            // numeric makes Convert.ToInt32 throw; these calls run before the try block, so such
            // an error is neither logged nor shown here.
            GroupScreenId = Convert.ToInt32(modSettings.GetSettingDB("Trends", "Settings", "g_int_UserGrpID", "0"));
            PassId = Convert.ToInt32(modSettings.GetSettingDB("Trends", "Settings", "g_int_UserID", "0"));

            // Registry values are read before the theme and the lists are set up. The ThemeChanged
            // subscription makes SetTheme run again on every later theme change, and the direct
            // call applies the current theme once now.
            ReadRegistry();
            GlobalVars.ThemeChanged += SetTheme;
            SetTheme();

            try
            {
                FillSystemSettings();
                FillUser();
                AutoSearchPanel();

                // The id label on the edit tab is shown only when the user id read above equals
                // 32.
                lblTab2Id.Visible = PassId == 32;

                // A false result ends construction early: page index 3 is selected, LockTabs gets
                // three true flags and one false, and the status strip shows the disabled message.
                // The return also skips the grid loading and the access-level check below.
                if (!FillInventorySettings())
                {
                    c1TabInventory.SelectedIndex = 3;
                    LockTabs(true, true, true, false);
                    Strip1.Items[0].Text = "Settings: ";
                    Strip1.Items[1].Text = "Inventory System Is Currently Disabled";
                    return;
                }

                AutoFillDefaultValues();

                // All six table group boxes on Tab 3 get the same location, so they take up one
                // area of the page, and the Assets radio button is checked to start.
                grpTab3Assets.Location = new Point(522, 150);
                grpTab3BldgRoom.Location = grpTab3Assets.Location;
                grpTab3Equip.Location = grpTab3Assets.Location;
                grpTab3Owner.Location = grpTab3Assets.Location;
                grpTab3Pids.Location = grpTab3Assets.Location;
                grpTab3Sites.Location = grpTab3Assets.Location;

                rdoTab3Assets.Checked = true;

                // The site, status and column combo boxes are filled before FillInventory loads
                // the inventory grid.
                FillTab1Sites();
                FillTab1Status();
                FillTab1Columns();
                FillInventory();

                // The edit page is filled and cleared, then Crud is set to Ready before
                // SetTab2Controls, so the controls first appear in the Ready state.
                FillTab2Controls();
                ClearTab2Controls();
                Crud = State.Ready;
                SetTab2Controls();

                // Users below level 6 lose the ten buttons that barcode, depreciate, open options,
                // remove, transfer, change tables and apply settings. For example, level 5
                // disables them all, while level 6 keeps them enabled.
                if (AccessLevel < 6)
                {
                    btnTab1Barcode.Enabled = false;
                    btnTab1Depreciate.Enabled = false;
                    btnTab1Options.Enabled = false;
                    btnTab1Remove.Enabled = false;
                    btnTab1Transfer.Enabled = false;
                    btnTab3Add.Enabled = false;
                    btnTab3Edit.Enabled = false;
                    btnTab3Remove.Enabled = false;
                    btnTab4Apply.Enabled = false;
                    btnTab4Update.Enabled = false;
                }

                // The first tab is selected only at the end of a normal load. The disabled path
                // above leaves page 3 selected.
                c1TabInventory.SelectedIndex = 0;
            }
            catch (Exception exc)
            {
                // Logs the exception with the form's logger context, shows the message, then
                // rethrows so that construction fails.
                Logger.Here().Error(exc, MsgBoxTitle);

                MessageBox.Show($@"The following exception occurred in {MsgBoxTitle}:

{exc.Message}", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                throw exc;
            }
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Pairs with ReadRegistry in the constructor: values are written back each time the form
        /// closes, including when it closes through the Exit buttons.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            SaveRegistry();
        }

        /// <summary>
        /// On any tab other than index 0, every key-up is marked handled and ignored. On the first
        /// tab, only F5 does anything, reloading the inventory grid.
        /// </summary>
        private void MainForm_KeyUp(object sender, KeyEventArgs e)
        {
            if (c1TabInventory.SelectedIndex != 0) { e.Handled = true; return; }

            if (e.KeyCode == Keys.F5)
            {
                RefreshTab1Inventory();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Forces the starting size of 1030 by 675 and records it with the current position as the
        /// reference rectangle. It stores the original size of each control in l_ControlList and
        /// starts a shrink for a smaller monitor without awaiting it. It then registers the resize
        /// handler, which calls ResizeCustom after each resize.
        /// </summary>
        private async void MainForm_Load(object sender, EventArgs e)
        {
            int originalHeight = 675;
            int originalWidth = 1030;
            Size = new Size(originalWidth, originalHeight);

            originalFormSize = new Rectangle(Location.X, Location.Y, originalWidth, originalHeight);

            CommonFormRoutines.GetOriginalSizeControls(this, l_ControlList);
            _ = CommonFormRoutines.ResizeFormToSmallerMonitorAsync(this, originalFormSize, l_ControlList);

            CommonFormRoutines.EnableOptimizedResize(this, originalFormSize, l_ControlList, form =>
            {
                ResizeCustom();
            });

            // Centering follows the forced resize, so the window is centered at its final starting
            // size.
            CenterToScreen();
            TopMost = false;

            //Data restrictions for fields
            new TextInput(txtTab2Pieces, "0123456789");
            // The cost box also accepts the dot for a decimal point. The other boxes accept digits
            // only, for counts, years and codes.
            new TextInput(txtTab2Cost, "0123456789.");
            new TextInput(txtTab3AssetYrs, "0123456789");
            new TextInput(txtTab3OwnerCode, "0123456789");
            new TextInput(txtTab3PidCode, "0123456789");
            new TextInput(txtTab3PgmCode, "0123456789");
            new TextInput(txtTab4PromptObjBegin, "0123456789");
            new TextInput(txtTab4PromptObjEnd, "0123456789");
        }

        /// <summary>
        /// Sets the theme controller from GlobalVars.ThemeName. Only the exact string "Dark"
        /// selects the dark branch; any other value gets the light colors. Errors are only written
        /// to the console, so a failed theme change leaves the form open with whatever was applied
        /// before the error.
        /// </summary>
        private void SetTheme()
        {
            try
            {
                c1ThemeController1.Theme = GlobalVars.ThemeName;

                //Set c1docking tab colors
                if (GlobalVars.ThemeDarkLight == "Dark")
                {
                    c1TabInventory.VisualStyle = C1.Win.C1Command.VisualStyle.Office2007Black;

                    tabMain.TabForeColor = Color.White;
                    tabMain.TabBackColor = SystemColors.ControlDarkDark;

                    tabEdit.TabForeColor = Color.White;
                    tabEdit.TabBackColor = SystemColors.ControlDarkDark;

                    tabTables.TabForeColor = Color.White;
                    tabTables.TabBackColor = SystemColors.ControlDarkDark;

                    tabSettings.TabForeColor = Color.White;
                    tabSettings.TabBackColor = SystemColors.ControlDarkDark;
                }
                else
                {
                    c1TabInventory.VisualStyle = C1.Win.C1Command.VisualStyle.Office2007Silver;

                    tabMain.TabForeColor = Color.Black;
                    tabMain.TabBackColor = SystemColors.ControlLight;

                    tabEdit.TabForeColor = Color.Black;
                    tabEdit.TabBackColor = SystemColors.ControlLight;

                    tabTables.TabForeColor = Color.Black;
                    tabTables.TabBackColor = SystemColors.ControlLight;

                    tabSettings.TabForeColor = Color.Black;
                    tabSettings.TabBackColor = SystemColors.ControlLight;
                }

                //right click context menus
                var TsContext = ToolStripManager.FindToolStrip("ctxPrint");

                if (TsContext != null)
                {
                    if (GlobalVars.ThemeDarkLight == "Dark")
                    {
                        TsContext.Renderer = new ToolStripRendererCustom(Color.White, this.BackColor);
                    }
                    else
                    {
                        TsContext.Renderer = new ToolStripRendererCustom(Color.Black, this.BackColor);
                    }
                }

                // These settings are the same in both themes. The selected-tab colors copy the
                // form's BackColor and ForeColor, read after the theme controller was assigned
                // above.
                c1TabInventory.TabStyle = C1.Win.C1Command.TabStyleEnum.WindowsXP;
                c1TabInventory.TabsSpacing = 1;
                c1TabInventory.BorderStyle = BorderStyle.FixedSingle;

                tabMain.BackColor = this.BackColor;
                tabMain.TabBackColorSelected = this.BackColor;
                tabMain.TabForeColorSelected = this.ForeColor;

                tabEdit.BackColor = this.BackColor;
                tabEdit.TabBackColorSelected = this.BackColor;
                tabEdit.TabForeColorSelected = this.ForeColor;

                tabTables.BackColor = this.BackColor;
                tabTables.TabBackColorSelected = this.BackColor;
                tabTables.TabForeColorSelected = this.ForeColor;

                tabSettings.BackColor = this.BackColor;
                tabSettings.TabBackColorSelected = this.BackColor;
                tabSettings.TabForeColorSelected = this.ForeColor;


            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
        }

        /// <summary>
        /// Loads the edit page from the current selection through GetTab2Inventory.
        /// </summary>
        private void BtnFocus_Click(object sender, EventArgs e)
        {
            GetTab2Inventory();
        }

        /// <summary>
        /// Show returns at once because the barcode form is not modal, so the wait cursor covers
        /// only its construction. Any error is written to the console and the finally block
        /// restores the default cursor.
        /// </summary>
        private void btnTab1Barcode_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                GridInventory.Focus();

                var l_Frm = new frmBarcode(BusinessLogic);
                l_Frm.Show();
            }
            catch (Exception exc)
            {
                Console.WriteLine(exc.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Passes the current InventoryId and subscribes OnFrmTransfer_Changed to
        /// SourceTransferred, so a depreciation started from Tab 1 calls back into this form. The
        /// Tab 2 version further down opens the same form without this subscription.
        /// </summary>
        private void btnTab1Depreciate_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                GridInventory.Focus();

                var l_Frm = new FrmDepreciate(BusinessLogic, InventoryId);
                l_Frm.SourceTransferred += OnFrmTransfer_Changed;
                l_Frm.Show();
            }
            catch (Exception exc)
            {
                Console.WriteLine(exc.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnTab1Exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnTab1Options_Click(object sender, EventArgs e)
        {
            // Opens the options menu in form coordinates 15 pixels right of the button's left edge
            // and 34 pixels below its bottom. The print menu below uses the same offsets.
            ctxAppOptions.Show(this, new Point(btnTab1Options.Left + 15, btnTab1Options.Top + btnTab1Options.Height + 34));
        }

        private void btnTab1PrintGrid_Click(object sender, EventArgs e)
        {
            ctxPrintOptions.Show(this, new Point(btnTab1PrintGrid.Left + 15, btnTab1PrintGrid.Top + btnTab1PrintGrid.Height + 34));
        }

        /// <summary>
        /// Does nothing without a current item, since an id below 1 means none is selected. The
        /// grid row's Id must equal InventoryId, or an ArgumentException is raised and shown in the
        /// catch. Only a Yes answer deletes; No and Cancel return, but the finally block still
        /// resets the cursor and focuses the grid.
        /// </summary>
        private void btnTab1Remove_Click(object sender, EventArgs e)
        {
            if (InventoryId < 1) { return; }

            try
            {
                Cursor.Current = Cursors.WaitCursor;

                int l_intReturn = 0;
                int l_Row = GridInventory.Row;
                int l_Id = (int)GridInventory[l_Row, "Id"];
                string l_Number = (string)GridInventory[l_Row, "Number"];

                if (l_Id != InventoryId) { throw new ArgumentException("Invalid inventory id."); }

                if (MessageBox.Show("Delete The Selected Item [" + l_Number + "] From The System ?", MsgBoxTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Error, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                { return; }

                // The business object is disposed by the using block right after the single
                // RemoveInventory call, which receives the item id and the user id.
                using (var l_Bll = new InventoryBLL(Logger, DataAccess))
                {
                    l_intReturn = l_Bll.RemoveInventory(InventoryId, PassId);
                }

                // A positive return triggers a reload, then the old row index is selected again
                // and scrolled so it sits four rows below the top. For example, row 10 gives
                // TopRow 6.
                if (l_intReturn > 0)
                {
                    RefreshTab1Inventory();
                    GridInventory.Row = l_Row;
                    GridInventory.TopRow = l_Row - 4;
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show("The Following Exception Occurred During Delete:\r\n\r\n" + exc.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
                GridInventory.Focus();
            }
        }

        /// <summary>
        /// Opens the search form without waiting. Its SourceChanged event is handled by
        /// OnFrmFindSource_Changed, so a choice made there comes back to this form.
        /// </summary>
        private void btnTab1Search_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                tabMain.Focus();

                var l_Frm = new FrmFind(BusinessLogic);
                l_Frm.SourceChanged += OnFrmFindSource_Changed;
                l_Frm.Show();
            }
            catch (Exception exc)
            {
                Console.WriteLine(exc.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens the transfer form without waiting. Its SourceTransferred event goes to the same
        /// OnFrmTransfer_Changed handler as the Tab 1 depreciate button.
        /// </summary>
        private void btnTab1Transfer_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                tabMain.Focus();

                var l_Frm = new FrmTransfer(BusinessLogic);
                l_Frm.SourceTransferred += OnFrmTransfer_Changed;
                l_Frm.Show();
            }
            catch (Exception exc)
            {
                Console.WriteLine(exc.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// The state changes before SetTab2Controls runs, so the controls are enabled for Add
        /// before the number box is cleared and focused for the new item.
        /// </summary>
        private void btnTab2Add_Click(object sender, EventArgs e)
        {
            Crud = State.Add;
            SetTab2Controls();

            txtTab2Number.Clear();
            txtTab2Number.Clear();
            txtTab2Number.Focus();
        }

        /// <summary>
        /// Returns to Ready, clears the number box and redraws the controls.
        /// </summary>
        private void btnTab2Cancel_Click(object sender, EventArgs e)
        {
            Crud = State.Ready;
            txtTab2Number.Clear();
            SetTab2Controls();
            tabEdit.Focus();
        }

        /// <summary>
        /// Unlike Add, Copy leaves every field as it is, including the number; only the state and
        /// the control layout change.
        /// </summary>
        private void btnTab2Copy_Click(object sender, EventArgs e)
        {
            Crud = State.Copy;
            SetTab2Controls();
        }

        /// <summary>
        /// Opens depreciation for the current InventoryId, but without subscribing to
        /// SourceTransferred, so nothing in this form runs when that form reports a transfer.
        /// </summary>
        private void btnTab2Depreciate_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                GridInventory.Focus();

                var l_Frm = new FrmDepreciate(BusinessLogic, InventoryId);
                l_Frm.Show();
            }
            catch (Exception exc)
            {
                Console.WriteLine(exc.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnTab2Exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnTab2GetInventory_Click(object sender, EventArgs e)
        {
        }

        #endregion Methods

        /// <summary>
        /// Edit-page state, starting as State.Ready. The constructor and the Tab 2 buttons move it
        /// between Ready, Add and Copy.
        /// </summary>
        private State _Crud = State.Ready;
        /// <summary>
        /// Holds each control's original size, filled in MainForm_Load and shared with the resize
        /// routines, which scale controls from these stored values.
        /// </summary>
        private List<ControlItem> l_ControlList = new List<ControlItem>();

        /// <summary>
        /// Title used for message boxes and as the log message text in the constructor's error
        /// handler.
        /// </summary>
        private readonly string MsgBoxTitle = "Trends Inventory";

        private System.ComponentModel.IContainer components;
        private C1.Win.C1Themes.C1ThemeController c1ThemeController1;
        private ToolTip toolTip1;
        private C1.Win.C1Command.C1DockingTab c1TabInventory;
        private C1.Win.C1Command.C1DockingTabPage tabMain;
        private C1.Win.C1Command.C1DockingTabPage tabEdit;
        private C1.Win.C1Command.C1DockingTabPage tabTables;
        private C1.Win.C1Command.C1DockingTabPage tabSettings;
        private StatusStrip Strip1;
        private ToolStripStatusLabel Strip2Label1;
        private ToolStripStatusLabel Strip2Label2;
        private Button button1;
        private Panel panel1;
        private Label labelRem1;
        private ImageList imageList1;
        private Label labelRem4;
        private Label labelRem3;
        private Label labelRem2;
        private Label labelRem5;
        private Button btnTab1Exit;
        private Button btnTab1Transfer;
        private Button btnTab1Remove;
        private C1.Win.C1FlexGrid.C1FlexGrid GridInventory;
        private Button btnTab1PrintGrid;
        private ComboBox cboTab1Column;
        private ComboBox cboTab1Site;
        private Label lblTab1ByStatus;
        private Label lblTab1ViewCol;
        private Label lblTab1ViewSite;
        private ComboBox cboTab1Status;
        private Button btnTab3Exit;
        private Button btnTab3Print;
        private Button btnTab3Remove;
        private Button btnTab3Edit;
        private Button btnTab3Add;
        private C1.Win.C1FlexGrid.C1FlexGrid GridEquipment;
        private C1.Win.C1FlexGrid.C1FlexGrid GridRooms;
        private C1.Win.C1FlexGrid.C1FlexGrid GridBuildings;
        private C1.Win.C1FlexGrid.C1FlexGrid GridSites;
        private C1.Win.C1FlexGrid.C1FlexGrid GridPids;
        private C1.Win.C1FlexGrid.C1FlexGrid GridAssets;
        private C1.Win.C1FlexGrid.C1FlexGrid GridOwnership;
        private RadioButton rdoTab3Sites;
        private RadioButton rdoTab3Ownership;
        private RadioButton rdoTab3Pids;
        private RadioButton rdoTab3Equipment;
        private RadioButton rdoTab3Assets;
        private RadioButton rdoTab3Rooms;
        private RadioButton rdoTab3Bldgs;
        private TextBox txtTab2Number;
        private TextBox txtTab2PO;
        private TextBox txtTab2Serial;
        private TextBox txtTab2Make;
        private TextBox txtTab2Comments;
        private TextBox txtTab2Model;
        private TextBox txtTab2Mfgr;
        private ComboBox cboTab2Room;
        private ComboBox cboTab2Owner;
        private ComboBox cboTab2Bldg;
        private ComboBox cboTab2Equip;
        private ComboBox cboTab2Site;
        private Label lblTab2Owner;
        private Label lblTab2Room;
        private Label lblTab2Bldg;
        private Label lblTab2Equip;
        private Label lblTab2Site;
        private Label lblTab2Pid;
        private ComboBox cboTab2Pid;
        private TextBox txtTab2Description;
        private Label lblTab2Status;
        private ComboBox cboTab2Status;
        private Label lblTab2Vendor;
        private Label lblTab2Asset;
        private ComboBox cboTab2Asset;
        private TextBox txtTab2Pieces;
        private TextBox txtTab2Cost;
        private TextBox txtTab2Check;
        private Label lblTab2Serial;
        private Label lblTab2Model;
        private Label lblTab2Make;
        private Label lblTab2Mfgr;
        private Label lblTab2Account;
        private TextBox txtTab2SoftAddress;
        private TextBox txtTab2SoftVer;
        private TextBox txtTab2SoftIp;
        private TextBox txtTab2SoftKey;
        private Label lblTab2Deleted;
        private Label lblTab2Rcvd;
        private Label lblTab2Purchased;
        private LinkLabel linkTab2Software;
        private Label lblTab2MaintVendor;
        private Label lblTab2MaintEnd;
        private Label lblTab2MaintStart;
        private ComboBox cboTab2MaintVendor;
        private CheckBox chkTab2Maint;
        private Label lblTab2Check;
        private Label lblTab2PO;
        private Label lblTab2Cost;
        private Label lblTab2Pieces;
        private Label lblTab2Comments;
        private Label lblTab2Descr;
        private LinkLabel linkTab2Maint;
        /// <summary>
        /// One of the six Tab 3 group boxes that the constructor moves to the same location.
        /// </summary>
        private GroupBox grpTab3Assets;
        private TextBox txtTab3AssetType;
        private Label lblTab3AssetYrs;
        private CheckBox chkTab3AssetFixed;
        private TextBox txtTab3AssetYrs;
        private Label lblTab3AssetType;
        private GroupBox grpTab3Equip;
        private Label lblTab3EquipCode;
        private TextBox txtTab3EquipCode;
        private Label lblTab3EquipDescr;
        private TextBox txtTab3EquipDescr;
        private GroupBox grpTab3Sites;
        private Label lblTab3SiteCode;
        private TextBox txtTab3SiteCode;
        private Label lblTab3SiteDescr;
        private TextBox txtTab3SiteDescr;
        private GroupBox grpTab3Pids;
        private Label lblTab3PidCode;
        private TextBox txtTab3PidCode;
        private Label lblTab3PidDescr;
        private TextBox txtTab3PidName;
        private Label lblTab3PgmName;
        private TextBox txtTab3PgmDescr;
        private Label lblTab3PgmCode;
        private TextBox txtTab3PgmCode;
        private Label lblTab3PidFullDescr;
        private TextBox txtTab3PidFullDescr;
        private Label lblTab2Number;
        private Panel pnlTab2Software;
        private Label lblTab2SoftAddress;
        private Label lblTab2SoftVer;
        private Label lblTab2SoftIp;
        private Label lblTab2SoftKey;
        private Panel pnlTab2Maintenance;
        private Button btnTab2Copy;
        private GroupBox groupBox1;
        private Button btnTab2Save;
        private Button btnTab2Add;
        private Button btnTab2Exit;
        private Button btnTab2Print;
        private Label lblTab2Id;
        private Label lblAstrisk1;
        private Label label1;
        private Button btnTab1Barcode;
        private Button btnTab1Search;
        private Button btnTab2Depreciate;
        private Button BtnFocus;
        private TextBox txtTab2SoftSP;
        private Button btnTab2MaintVendor;
        private TextBox txtTab2LastUser;
        private Label lblTab2LastUser;
        private Button btnTab2Cancel;
        private Button btnTab2GetInventory;
        private TextBox txtTab2Account;
        private TextBox txtTab2Vendor;
        private Button btnTab2ShowAccount;
        private Button btnTab1Depreciate;
        /// <summary>
        /// Search panel tied to the inventory grid. The constructor calls AutoSearchPanel before
        /// loading the data.
        /// </summary>
        private C1.Win.C1FlexGrid.C1FlexGridSearchPanel c1GridInventorySearchPanel;
        private CheckBox chkTab4PromptAutoAdd;
        private CheckBox chkTab4OptAllowPid;
        private CheckBox chkTab4OptAllowReq;
        private GroupBox grpTab4Activate;
        private GroupBox grpTab4Assets;
        private GroupBox grpTab4Prompt;
        private GroupBox grpTab4Options;
        private TextBox txtTab4PromptObjEnd;
        private TextBox txtTab4PromptObjBegin;
        private CheckBox chkTab4PromptObjectRange;
        private CheckBox chkTab4PromptMinimum;
        private Label lblTab4Assets2;
        private Label lblTab4Assets1;
        private C1.Win.C1Input.C1TextBox txtTab4AssetsAmount;
        private C1.Win.C1Input.C1TextBox txtTab4PromptMinimum;
        private Button btnTab4Exit;
        private Button btnTab4Update;
        private Button btnTab4Apply;
        private RadioButton rdoTab4ActivateChecks;
        private RadioButton rdoTab4ActivatePO;
        private RadioButton rdoTab4ActivateNone;
        private Label lblTab4Prompt2;
        private Label lblTab4Prompt1;
        private Label lblTab4Activate1;
        private Label label2;
        private CheckBox chkTab4OptEnabled;
        private PictureBox pictureBox1;
        private DateTimePicker dtpTab2Deleted;
        private DateTimePicker dtpTab2Received;
        private DateTimePicker dtpTab2Purchased;
        private Label lblTab2CtrlPrint;
        private Label lblTab2CtrlCopy;
        private DateTimePicker dtpTab2MaintEnd;
        private DateTimePicker dtpTab2MaintStart;
        private Label lblTab2CtrlSave;
        private Label lblTab2CtrlAdd;
        private Label lblTab2CtrlExit;
        private Label lblTab2CtrlDepreciate;
        /// <summary>
        /// Shown under the print button by btnTab1PrintGrid_Click.
        /// </summary>
        private ContextMenuStrip ctxPrintOptions;
        private ToolStripMenuItem CtxPrintGrid;
        private ToolStripMenuItem CtxPrintItem;
        private TextBox txtTab2MaintVendor;
        private Button btnTab2MaintVendorBack;
        private Button btnTab1Options;
        /// <summary>
        /// Shown under the options button by btnTab1Options_Click. Below level 6 the button is
        /// disabled, so the menu cannot be opened.
        /// </summary>
        private ContextMenuStrip ctxAppOptions;
        private ToolStripSeparator toolStripSpacer1;
        private ToolStripMenuItem CtxOptionExport;
        private ToolStripMenuItem CtxOptionRenumber;
        private GroupBox grpTab3BldgRoom;
        private Label lblTab3BldgCode;
        private TextBox txtTab3BldgCode;
        private Label lblTab3BldgDescr;
        private TextBox txtTab3BldgDescr;
        private ToolStripMenuItem CtxOptionPurge;
        private ToolStripSeparator toolStripSpacer2;
        private Label lblTab2ShowAccount;
        private GroupBox grpTab3Owner;
        private Label label3;
        private TextBox txtTab3OwnerCode;
        private Label label4;
        private TextBox txtTab3OwnerDescr;
    }
}
