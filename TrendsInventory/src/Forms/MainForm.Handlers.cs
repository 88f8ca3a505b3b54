/*
 * Event handlers for the main inventory window, grouped by tab: the inventory grid, the
 * single-item editor (Tab 2), the lookup-table maintenance page (Tab 3) and settings (Tab 4), plus
 * context-menu actions and callbacks from child forms. Handlers mostly hand off to other MainForm
 * members such as GetTab2Inventory, RefreshTab1Inventory and LockTabs, or to BLL objects built per
 * call from Logger and DataAccess and disposed by using blocks. The Tab 3 buttons store their mode
 * in their own Text ("Add"/"Edit" vs "Save", "Exit" vs "Cancel"), so a second click does something
 * different from the first, and the Cancel branch of btnTab3Exit_Click is what returns them to
 * idle. Where a combo or the grid is changed from code, its change handler is first detached and
 * then reattached, so that the change does not start a reload or overwrite a field.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection.Emit;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;

using CYBELIO.Winforms;

using CYBELIO.Trends.Common;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Winforms;

using C1.Win.C1Command;
using C1.Win.C1Document;
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
using C1.Win.C1Input;
using C1.Win.C1Themes;
using C1.Win.FlexReport;

using Serilog;
using static TrendsInventory.TrendsInventory;

namespace TrendsInventory.Forms
{
    public partial class MainForm: Form
    {
        #region Tab 2
        /// <summary>
        /// Replaces the free-text maintenance vendor box with a combo listing only vendors whose
        /// ORIG_code is "AP"; btnTab2MaintVendorBack_Click switches back.
        /// </summary>
        private void btnTab2MaintVendor_Click( object sender, EventArgs e )
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                // Detached so that binding the list and clearing the selection do not run the
                // handler, which would copy Tab2MaintenanceVendor into txtTab2MaintVendor too
                // early.
                cboTab2MaintVendor.SelectedIndexChanged -= cboTab2MaintVendor_SelectedIndexChanged;

                using ( var bll = new VendorsBLL( Logger, DataAccess ) )
                {
                    var records = bll.FillVendors( false ).Where( t => t.ORIG_code == "AP" ).ToList();

                    btnTab2MaintVendor.Enabled = false;
                    btnTab2MaintVendorBack.Enabled = true;
                    cboTab2MaintVendor.DataSource = records;
                    cboTab2MaintVendor.DisplayMember = "Name";
                    cboTab2MaintVendor.ValueMember = "Id";
                    // The order matters: -1 clears the selection silently, the handler is then
                    // reattached, and setting index 0 fires it once so the first vendor is copied
                    // into the text box. If no vendor matches, setting index 0 on an empty list
                    // throws, and the catch below reports it.
                    cboTab2MaintVendor.SelectedIndex = -1;
                    cboTab2MaintVendor.SelectedIndexChanged += cboTab2MaintVendor_SelectedIndexChanged;
                    cboTab2MaintVendor.SelectedIndex = 0;
                    cboTab2MaintVendor.Visible = true;
                    txtTab2MaintVendor.Visible = false;
                    cboTab2MaintVendor.Focus();
                }
            }
            catch ( Exception ex )
            {
                // The exception is logged with MsgBoxTitle as the message before the user sees it.
                Logger.Here().Error( ex, MsgBoxTitle );
                MessageBox.Show( "The following exception occurred in Maintenance Vendor():\r\n" + ex.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error );
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
         }

        /// <summary>
        /// Only swaps visibility and button states; the text box keeps whatever the combo last
        /// copied into it.
        /// </summary>
        private void btnTab2MaintVendorBack_Click( object sender, EventArgs e )
        {
            btnTab2MaintVendor.Enabled = true;
            btnTab2MaintVendorBack.Enabled = false;
            cboTab2MaintVendor.Visible = false;
            txtTab2MaintVendor.Visible = true;
        }

        /// <summary>
        /// Prints the document for the item in InventoryId, the same call CtxPrintItem_Click makes
        /// from the grid menu.
        /// </summary>
        private void btnTab2Print_Click( object sender, EventArgs e )
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                txtTab2Number.Focus();

                var invDocs = new InventoryDocs( BusinessLogic, SystemInfoProp );
                invDocs.PrintInventoryDocument( InventoryId, true );
            }
            catch ( Exception ex )
            {
                // A failed print is only shown to the user, not logged.
                MessageBox.Show( ex.Message ?? "", MsgBoxTitle, MessageBoxButtons.OK );
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Dispatches on Crud. Add and Copy both insert a new record through OnAddTab2Inventory,
        /// while Edit updates through OnSaveTab2Inventory. A returned id above zero means success;
        /// otherwise nothing is refreshed and no message appears. Any other Crud value does
        /// nothing.
        /// </summary>
        private void btnTab2Save_Click( object sender, EventArgs e )
        {
            int id = 0;
            switch ( Crud )
            {
                case State.Add:
                    id = OnAddTab2Inventory();
                    if ( id > 0 )
                    {
                        // InventoryId is switched to the new record before the grid and editor
                        // reload, so both show the item just created.
                        InventoryId = id;
                        RefreshTab1Inventory();
                        SetTab1Currency( id );
                        GetTab2Inventory();
                        SetTab2Controls();
                        // InventoryState.Number is read after GetTab2Inventory has reloaded the
                        // item, so the message shows the saved number.
                        MessageBox.Show( "Item " + InventoryState.Number + " saved.", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information );
                        txtTab2Number.Focus();
                    }
                    break;

                case State.Edit:
                    id = OnSaveTab2Inventory();
                    if ( id > 0 )
                    {
                        // An edit keeps the same InventoryId, so only the editor and grid are
                        // reloaded; SetTab2Controls is not called on this path.
                        GetTab2Inventory();
                        RefreshTab1Inventory();
                        SetTab1Currency( id );
                        MessageBox.Show( "Item " + InventoryState.Number + " updated.", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information );
                        txtTab2Number.Focus();
                    }
                    break;

                case State.Copy:
                    id = OnAddTab2Inventory();
                    if ( id > 0 )
                    {
                        InventoryId = id;
                        RefreshTab1Inventory();
                        SetTab1Currency( id );
                        GetTab2Inventory();
                        SetTab2Controls();
                        MessageBox.Show( "Item " + InventoryState.Number + " saved.", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information );
                        txtTab2Number.Focus();
                    }
                    break;
            }
        }

        /// <summary>
        /// Looks up the account for ObjectStart and shows its formatted text. The filter is SQL
        /// text handed to FillAccounts: ObjectStart 610 gives "And dmv5_number = 610", while
        /// ObjectStart 450 (below 600) gives "And dmv5_number LIKE '7%'".
        /// </summary>
        private void btnTab2ShowAccount_Click( object sender, EventArgs e )
        {
            try
            {
                var filter = $"And dmv5_number = {ObjectStart}";
                if ( ObjectStart < 600 )
                {
                    filter = "And dmv5_number LIKE '7%'";
                }

                using ( var bll = new AccountsBLL( Logger, DataAccess ) )
                {
                    // FirstOrDefault yields null when no account matches, so reading AccountFormat
                    // throws; the catch turns that into an empty account box.
                    var model = bll.FillAccounts( FiscalYear, 11, filter ).FirstOrDefault();
                    txtTab2Account.Text = model.AccountFormat;
                }
            }
            catch ( Exception )
            {
                txtTab2Account.Clear();
            }
            finally
            {
                // Runs on success and failure alike, so focus always ends in the account field.
                txtTab2Account.Focus();
            }
        }
        #endregion


        #region Tab 3
        /// <summary>
        /// On the first click ("Add") the handler locks the other tabs, shows a blank entry group
        /// for the table picked by the radio buttons, and relabels the buttons. On the second click
        /// ("Save") it calls the matching Add method, refills that table's Tab 2 lookup list on
        /// success, and then resets the page.
        /// </summary>
        private void btnTab3Add_Click( object sender, EventArgs e )
        {
            if ( btnTab3Add.Text == "Add" )
            {
                // These locks stay in place until the Cancel branch of btnTab3Exit_Click clears
                // them.
                LockTabs( true, true, false, true );
                LockTab3Controls( false, true, true, true );

                grpTab3Assets.Visible = false;
                grpTab3BldgRoom.Visible = false;
                grpTab3Equip.Visible = false;
                grpTab3Owner.Visible = false;
                grpTab3Pids.Visible = false;
                grpTab3Sites.Visible = false;

                if ( rdoTab3Assets.Checked )
                {
                    grpTab3Assets.Visible = true;
                    txtTab3AssetType.Clear();
                    // The years field starts at "0" rather than blank.
                    txtTab3AssetYrs.Text = "0";
                    txtTab3AssetType.Focus();
                }
                else if ( rdoTab3Bldgs.Checked )
                {
                    // Buildings and rooms share one group; only its caption and label change, and
                    // the Save branch uses the radio buttons to choose AddBuilding or AddRoom.
                    grpTab3BldgRoom.Text = "Buildings";
                    grpTab3BldgRoom.Visible = true;
                    lblTab3BldgCode.Text = "Building Code:";
                    txtTab3BldgCode.Clear();
                    txtTab3BldgDescr.Clear();
                    txtTab3BldgCode.Focus();
                }
                else if ( rdoTab3Equipment.Checked )
                {
                    grpTab3Equip.Visible = true;
                    txtTab3EquipCode.Clear();
                    txtTab3EquipDescr.Clear();
                    txtTab3EquipCode.Focus();
                }
                else if ( rdoTab3Ownership.Checked )
                {
                    grpTab3Owner.Visible = true;
                    txtTab3OwnerCode.Clear();
                    txtTab3OwnerDescr.Clear();
                    txtTab3OwnerCode.Focus();
                }
                else if ( rdoTab3Pids.Checked )
                {
                    // SetTab3Pid runs before the code and name boxes are cleared, so those two end
                    // up blank while anything else it fills in the group is kept.
                    SetTab3Pid();
                    grpTab3Pids.Visible = true;
                    txtTab3PidCode.Clear();
                    txtTab3PidName.Clear();
                    txtTab3PidCode.Focus();
                }
                else if ( rdoTab3Rooms.Checked )
                {
                    grpTab3BldgRoom.Text = "Rooms";
                    grpTab3BldgRoom.Visible = true;
                    lblTab3BldgCode.Text = "Room Code:";
                    txtTab3BldgCode.Clear();
                    txtTab3BldgDescr.Clear();
                    txtTab3BldgCode.Focus();
                }
                else if ( rdoTab3Sites.Checked )
                {
                    grpTab3Sites.Text = "Sites";
                    grpTab3Sites.Visible = true;
                    lblTab3SiteCode.Text = "Site Code:";
                    txtTab3SiteCode.Clear();
                    txtTab3SiteDescr.Clear();
                    txtTab3SiteCode.Focus();
                }

                // From here on the button texts act as the mode flag checked at the top of this
                // handler and in btnTab3Exit_Click.
                btnTab3Add.Text = "Save";
                btnTab3Exit.Text = "Cancel";
            }
            else if ( btnTab3Add.Text == "Save" )
            {
                // Stays false when no radio button is checked, so nothing is saved and the page
                // stays in Save mode.
                var isOk = false;

                if ( rdoTab3Assets.Checked )
                {
                    isOk = AddAsset();
                    if ( isOk ) { FillTab2Assets(); }
                }
                else if ( rdoTab3Bldgs.Checked )
                {
                    isOk = AddBuilding();
                    if ( isOk ) { FillTab2Buildings(); }
                }
                else if ( rdoTab3Equipment.Checked )
                {
                    isOk = AddEquipment();
                    if ( isOk ) { FillTab2Equipment(); }
                }
                else if ( rdoTab3Ownership.Checked )
                {
                    isOk = AddOwnership();
                    if ( isOk ) { FillTab2Ownership(); }
                }
                else if ( rdoTab3Pids.Checked )
                {
                    isOk = AddPid();
                    if ( isOk ) { FillTab2Pids(); }
                }
                else if ( rdoTab3Rooms.Checked )
                {
                    isOk = AddRoom();
                    if ( isOk ) { FillTab2Rooms(); }
                }
                else if ( rdoTab3Sites.Checked )
                {
                    isOk = AddSite();
                    if ( isOk ) { FillTab2Sites(); }
                }

                // While the exit button reads "Cancel", PerformClick runs its Cancel branch, which
                // unlocks the tabs and restores the idle captions. If the add fails, the page
                // stays in Save mode so the user can correct the entry.
                if ( isOk ) { btnTab3Exit.PerformClick(); tabTables.Focus(); }
            }
        }

        /// <summary>
        /// Works like btnTab3Add_Click, but each SetTab3 call first loads the current record into
        /// the group so it can be edited. The lock flags passed differ from the Add path.
        /// </summary>
        private void btnTab3Edit_Click( object sender, EventArgs e )
        {
            if ( btnTab3Edit.Text == "Edit" )
            {
                LockTabs( true, true, false, true );
                LockTab3Controls( true, false, true, true );

                grpTab3Assets.Visible = false;
                grpTab3Equip.Visible = false;
                grpTab3Owner.Visible = false;
                grpTab3Pids.Visible = false;
                grpTab3Sites.Visible = false;

                if ( rdoTab3Assets.Checked )
                {
                    SetTab3Asset();
                    grpTab3Assets.Visible = true;
                    txtTab3AssetType.Focus();
                }
                else if ( rdoTab3Bldgs.Checked )
                {
                    SetTab3Building();
                    grpTab3BldgRoom.Text = "Buildings";
                    grpTab3BldgRoom.Visible = true;
                    lblTab3BldgCode.Text = "Building Code:";
                    txtTab3BldgCode.Focus();
                }
                else if ( rdoTab3Equipment.Checked )
                {
                    SetTab3Equipment();
                    grpTab3Equip.Visible = true;
                    txtTab3EquipCode.Focus();
                }
                else if ( rdoTab3Ownership.Checked )
                {
                    SetTab3Ownership();
                    grpTab3Owner.Visible = true;
                    txtTab3OwnerCode.Focus();
                }
                else if ( rdoTab3Pids.Checked )
                {
                    SetTab3Pid();
                    grpTab3Pids.Visible = true;
                    txtTab3PgmCode.Focus();
                }
                else if ( rdoTab3Rooms.Checked )
                {
                    SetTab3Room();
                    grpTab3BldgRoom.Text = "Rooms";
                    grpTab3BldgRoom.Visible = true;
                    lblTab3BldgCode.Text = "Room Code:";
                    txtTab3BldgCode.Focus();
                }
                else if ( rdoTab3Sites.Checked )
                {
                    SetTab3Site();
                    grpTab3Sites.Text = "Sites";
                    grpTab3Sites.Visible = true;
                    lblTab3SiteCode.Text = "Site Code:";
                    txtTab3SiteCode.Focus();
                }

                btnTab3Edit.Text = "Save";
                btnTab3Exit.Text = "Cancel";
            }
            else if ( btnTab3Edit.Text == "Save" )
            {
                // Updates go through the OnUpdate methods; unlike the Add path, this handler does
                // not refill any Tab 2 list itself.
                var isOk = false;

                if ( rdoTab3Assets.Checked ) { isOk = OnUpdateAsset(); }
                else if ( rdoTab3Bldgs.Checked ) { isOk = OnUpdateBuilding(); }
                else if ( rdoTab3Equipment.Checked ) { isOk = OnUpdateEquipment(); }
                else if ( rdoTab3Ownership.Checked ) { isOk = OnUpdateOwnership(); }
                else if ( rdoTab3Pids.Checked ) { isOk = OnUpdatePid(); }
                else if ( rdoTab3Rooms.Checked ) { isOk = OnUpdateRoom(); }
                else if ( rdoTab3Sites.Checked ) { isOk = OnUpdateSite(); }

                // On success the page is reset through the Cancel branch; on failure it stays in
                // Save mode and focus moves to the button that now reads "Cancel".
                if ( isOk )
                {
                    btnTab3Exit.PerformClick(); tabTables.Focus();
                }
                else 
                {
                    btnTab3Exit.Focus(); 
                }
            }
        }

        /// <summary>
        /// "Exit" closes the form. "Cancel" is the shared reset for the Add and Edit modes: it
        /// unlocks everything, restores the three idle captions and hides every entry group.
        /// </summary>
        private void btnTab3Exit_Click( object sender, EventArgs e )
        {
            if ( btnTab3Exit.Text == "Exit" )
            {
                Close();
            }
            else if ( btnTab3Exit.Text == "Cancel" )
            {
                LockTabs( false, false, false, false );
                LockTab3Controls( false, false, false, false );

                btnTab3Add.Text = "Add";
                btnTab3Edit.Text = "Edit";
                btnTab3Exit.Text = "Exit";

                grpTab3Assets.Visible = false;
                grpTab3BldgRoom.Visible = false;
                grpTab3Equip.Visible = false;
                grpTab3Owner.Visible = false;
                grpTab3Pids.Visible = false;
                grpTab3Sites.Visible = false;
            }
        }

        /// <summary>
        /// Deletes the current row of the table picked by the radio buttons. The locks are always
        /// released in finally; an exception is written to the console and then passed on to the
        /// caller.
        /// </summary>
        private void btnTab3Remove_Click( object sender, EventArgs e )
        {
            try
            {
                LockTabs( true, true, false, true );
                LockTab3Controls( true, true, true, true );

                if ( rdoTab3Assets.Checked )
                {
                    RemoveAsset();
                }
                else if ( rdoTab3Bldgs.Checked )
                {
                    RemoveBuilding();
                }
                else if ( rdoTab3Equipment.Checked )
                {
                    RemoveEquipment();
                }
                else if ( rdoTab3Ownership.Checked )
                {
                    RemoveOwnership();
                }
                else if ( rdoTab3Pids.Checked )
                {
                    RemovePid();
                }
                else if ( rdoTab3Rooms.Checked )
                {
                    RemoveRoom();
                }
                else if ( rdoTab3Sites.Checked )
                {
                    RemoveSite();
                }

                tabTables.Focus();
            }
            catch ( Exception ex )
            {
                Console.WriteLine(ex.Message);
                throw;
            }
            finally
            {
                LockTabs( false, false, false, false );
                LockTab3Controls( false, false, false, false );
            }
        }
        #endregion

        #region Tab 4
        /// <summary>
        /// Apply is disabled before saving, and the tabs are locked through LockTabs with these
        /// flags.
        /// </summary>
        private void btnTab4Apply_Click( object sender, EventArgs e )
        {
            btnTab4Apply.Enabled = false;
            tabSettings.Focus(); 
            LockTabs( true, true, true, false );

            OnSaveTab4Settings();
        }

        private void btnTab4Exit_Click( object sender, EventArgs e )
        {
            Close();
        }

        private void btnTab4Update_Click( object sender, EventArgs e )
        {
        }
        #endregion

        #region TabInventory
        /// <summary>
        /// Only the edit tab (index 1) reacts: switching to it reloads the item in InventoryId, so
        /// the editor shows whatever was last selected.
        /// </summary>
        private void c1TabInventory_SelectedIndexChanged( object sender, EventArgs e )
        {
            switch ( c1TabInventory.SelectedIndex )
            {
                case 0: //GRID
                    break;

                case 1: //EDIT
                    GetTab2Inventory();
                    break;

                case 2: //MAINTAIN
                    break;

                case 3: //SETTINGS
                    break;
            }
        }

        private void c1TabInventory_TabClick( object sender, EventArgs e )
        {
            switch ( c1TabInventory.SelectedIndex )
            {
                case 0: //GRID
                    break;

                case 1: //EDIT
                    break;

                case 2: //MAINTAIN
                    break;

                case 3: //SETTINGS
                    break;
            }
        }
        /// <summary>
        /// The maintenance-agreement fields follow the check box on every change of state, whether
        /// made by the user or from code.
        /// </summary>
        private void chkTab2Maint_CheckedChanged( object sender, EventArgs e )
        {
            SetTab2MaintenanceAgreement();
        }

        /// <summary>
        /// A CheckBox toggles Checked before raising Click, so this sees the new state and moves
        /// focus to the vendor only when the box has just been ticked.
        /// </summary>
        private void chkTab2Maint_Click( object sender, EventArgs e )
        {
            if ( chkTab2Maint.Checked ) { txtTab2MaintVendor.Focus(); }
        }

        /// <summary>
        /// Shows or hides the grid column picked in the combo and saves the choice. A null or
        /// other-typed SelectedItem makes the cast throw; that is only written to the console.
        /// </summary>
        private void cboTab1Column_SelectedIndexChanged( object sender, EventArgs e )
        {
            try
            {
                var item = (InventoryColumns)cboTab1Column.SelectedItem;
                SetTab1ColVisible(item.Id);
                SaveRegistry();
                GridInventory.Focus();
            }
            catch ( Exception ex )
            {
                Console.WriteLine( ex.Message );
            }
        }

        /// <summary>
        /// Saves the filter choice and then reloads the grid. OnFrmFindSource_Changed detaches this
        /// handler while it resets the combo, so find results are not replaced by a reload.
        /// </summary>
        private void cboTab1Site_SelectedIndexChanged( object sender, EventArgs e )
        {
            try
            {
                SaveRegistry();
                RefreshTab1Inventory();
                GridInventory.Focus();
            }
            catch ( Exception ex )
            {
                Console.WriteLine( ex.Message );
            }
        }

        private void cboTab1Status_SelectedIndexChanged( object sender, EventArgs e )
        {
            try
            {
                SaveRegistry();
                RefreshTab1Inventory();
                GridInventory.Focus();
            }
            catch ( Exception ex )
            {
                Console.WriteLine( ex.Message );
            }
        }

        /// <summary>
        /// Each change of vendor selection copies Tab2MaintenanceVendor into the text box, which
        /// stays visible after Back.
        /// </summary>
        private void cboTab2MaintVendor_SelectedIndexChanged( object sender, EventArgs e )
        {
            txtTab2MaintVendor.Text = Tab2MaintenanceVendor;
        }
        #endregion


        #region Menu
        /// <summary>
        /// Prints the grid in landscape, fitted to the page. The Description column is widened to
        /// 52.6% of the grid width for the printout and set to 40.6% afterwards; for a 1000-pixel
        /// grid that is 526 pixels, then 406. BeginUpdate holds repainting until EndUpdate in
        /// finally.
        /// </summary>
        private void CtxPrintGrid_Click( object sender, EventArgs e )
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                GridInventory.BeginUpdate();

                GridInventory.Cols["Description"].Width = (int)(GridInventory.Width * 0.526);
                PrintDocument pd = GridInventory.PrintParameters.PrintDocument;

                pd.DefaultPageSettings.Landscape = true;
                // PrintDocument margins are in hundredths of an inch, so 50 means half an inch on
                // each side.
                pd.DefaultPageSettings.Margins.Left = 50;
                pd.DefaultPageSettings.Margins.Right = 50;
                
                GridInventory.PrintParameters.HeaderFont = new Font("Arial", 14, FontStyle.Bold);
                GridInventory.PrintParameters.FooterFont = new Font("Arial", 10, FontStyle.Regular);

                // When IsOnCloud is set, the page setup dialog is left out and printing starts
                // directly.
                if (modSettings.IsOnCloud)
                {
                    GridInventory.PrintGrid("Inventory", PrintGridFlags.FitToPage,
                                          "Trends Inventory" + "\t\t" + string.Format(DateTime.Now.ToString(), "d"), "\t\tPage {0} of {1}");

                }
                else
                {
                    GridInventory.PrintGrid("Inventory", PrintGridFlags.FitToPage | PrintGridFlags.ShowPageSetupDialog,
                                          "Trends Inventory" + "\t\t" + string.Format(DateTime.Now.ToString(), "d"), "\t\tPage {0} of {1}");
                }

                GridInventory.Cols["Description"].Width = (int)(GridInventory.Width * 0.406);
            }
            catch ( Exception ex )
            {
                Console.WriteLine( ex.Message );
            }
            finally
            {
                GridInventory.EndUpdate();
                GridInventory.Focus();
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Prints the document for the item in InventoryId, the same call the Tab 2 print button
        /// makes.
        /// </summary>
        private void CtxPrintItem_Click( object sender, EventArgs e )
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                GridInventory.Focus();

                var invDocs = new InventoryDocs( BusinessLogic, SystemInfoProp );
                invDocs.PrintInventoryDocument(InventoryId, true);
            }
            catch ( Exception ex )
            {
                MessageBox.Show( ex.Message ?? "", MsgBoxTitle, MessageBoxButtons.OK );
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens the export window without blocking and returns at once.
        /// </summary>
        private void CtxOptionExport_Click( object sender, EventArgs e )
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                GridInventory.Focus();

                var frm = new frmExport( BusinessLogic );
                frm.Show();
            }
            catch ( Exception ex )
            {
                Console.WriteLine(ex.Message);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Permanently deletes every inventory item whose IVDT_STATUS is "D", after asking for
        /// confirmation. deleted is a deferred Where over the result of FillInventoryItems, so
        /// Count() and the foreach each run that filter over it.
        /// </summary>
        private void CtxOptionPurge_Click( object sender, EventArgs e )
        {
            IEnumerable<InventoryModel> deleted = null;
            GridInventory.Focus();

            using ( var bll = new InventoryBLL( Logger, DataAccess ) )
            {
                deleted = bll.FillInventoryItems().Where(t => t.IVDT_STATUS == "D");
            }

            var totalDeleted = deleted.Count();

            // With nothing marked, the user is told so and no deletion is tried.
            if ( totalDeleted == 0 )
            {
                MessageBox.Show( "No Items Are Marked For Deletion.  This Process Cancelled.", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information );
                GridInventory.Focus();
                return;
            }
            else
            {
                // Button2 (No) is the default, so pressing Enter does not confirm; any answer
                // other than Yes, including Cancel or closing the box, stops the purge.
                var info = MessageBox.Show(
                    $"This Action Will Permanently Delete {totalDeleted} Items From The System Marked With A 'D' Status !\r\n\r\n" +
                    "Would You Like To Continue ?", MsgBoxTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2 );

                if ( info != DialogResult.Yes ) 
                { 
                    GridInventory.Focus(); 
                    return; 
                }
            }

            try
            {
                var id = 0;
                var deletes = 0;
                var success = 0;

                // Repaints and pumps messages before the loop so the wait cursor and dialog
                // cleanup show at once. The tab control is disabled for the duration and always
                // re-enabled in finally.
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                this.Refresh();
                Application.DoEvents();
                c1TabInventory.Enabled = false;

                foreach( var del in deleted )
                {
                    id = del.Id;

                    if( del.IVDT_STATUS == "D" ) // Deleted
                    {
                        // A new BLL is opened for each item. RemoveInventory returning more than
                        // zero counts as a success; a failed item is not counted, and the loop
                        // moves on to the next.
                        using ( var bll = new InventoryBLL( Logger, DataAccess ) )
                        {
                            success = bll.RemoveInventory( id, PassId );
                        }

                        if ( success > 0 ) { deletes++; }
                        // The counter shows successful deletes, not items visited. With 10 marked,
                        // the third success shows "Deleting item 3 of 10 items.", and a failure
                        // repeats the previous number.
                        Strip1.Items[1].Text = $"Deleting item {deletes} of {totalDeleted} items.";
                        this.Refresh();
                        Application.DoEvents();
                    }
                }

                // The grid is reloaded only when at least one item was removed.
                if ( deletes > 0 ) 
                { 
                    RefreshTab1Inventory(); 
                }

                // Reports the successes, which can be fewer than the count shown in the
                // confirmation.
                MessageBox.Show( $"{deletes} Successfully Deleted From The System.", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information );
            }
            catch ( Exception ex )
            {
                MessageBox.Show( "The Following Exception Occurred During Purge():\r\n\r\n" + ex.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error );
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
                c1TabInventory.Enabled = true;
                GridInventory.Focus();
            }
        }

        /// <summary>
        /// Opens the renumber window without blocking; its SourceTransferred event calls
        /// OnFrmTransfer_Changed, which reloads the grid when something changed.
        /// </summary>
        private void CtxOptionRenumber_Click( object sender, EventArgs e )
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                GridInventory.Focus();

                var frmTrans = new frmRenumber( BusinessLogic );
                frmTrans.SourceTransferred += OnFrmTransfer_Changed;
                frmTrans.Show();
            }
            catch ( Exception ex )
            {
                Console.WriteLine( ex.Message );
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }
        #endregion

        #region Events
        /// <summary>
        /// Loads search results from the find window straight into the grid. A result with no
        /// records leaves the grid as it was.
        /// </summary>
        private void OnFrmFindSource_Changed( object sender, FrmFindEventArgs e )
        {
            if ( e.Records <= 0 ) { return; }

            if ( e.Records > 0 )
            {
                try
                {
                    GridInventory.BeginUpdate();
                    // RowColChange is detached while the data source is swapped and the row is
                    // reset, so the intermediate positions do not trigger row handling.
                    GridInventory.RowColChange -= GridInventory_RowColChange;
                    GridInventory.DataSource = e.SourceTable;

                    FormatInventoryGrid();

                    // The site and status filters are reset to value 0 with their handlers
                    // detached; otherwise each would call RefreshTab1Inventory and replace the
                    // found rows.
                    cboTab1Site.SelectedIndexChanged -= cboTab1Site_SelectedIndexChanged;
                    cboTab1Site.SelectedValue = 0;
                    cboTab1Site.SelectedIndexChanged += cboTab1Site_SelectedIndexChanged;

                    cboTab1Status.SelectedIndexChanged -= cboTab1Status_SelectedIndexChanged;
                    cboTab1Status.SelectedValue = 0;
                    cboTab1Status.SelectedIndexChanged += cboTab1Status_SelectedIndexChanged;

                    // The row is cleared, the handler is reattached, and then moving to row 1
                    // fires RowColChange once for the first result. Row 0 is the header, so this
                    // happens only when at least one data row exists.
                    GridInventory.Row = -1;
                    GridInventory.RowColChange += GridInventory_RowColChange;

                    if ( GridInventory.Rows.Count > 1 ) { GridInventory.Row = 1; }

                    Strip1.Items[0].Text = "Items: ";
                    // The header row is excluded from the count, so 26 grid rows show as "25".
                    Strip1.Items[1].Text = $"{GridInventory.Rows.Count - 1}";
                }
                catch ( Exception )
                {
                    throw;
                }
                finally
                {
                    GridInventory.EndUpdate();
                }
            }
        }

        /// <summary>
        /// The grid is reloaded only when the renumber window reports a change.
        /// </summary>
        private void OnFrmTransfer_Changed( object sender, FrmTransferEventArgs e )
        {
            if ( !e.Changed ) { return; }

            RefreshTab1Inventory();
        }
        #endregion

        #region Control Resize
        /// <summary>
        /// Layout is suspended while the user drags the window edge and resumed when the drag ends,
        /// so the layout is done once at the end instead of at every step.
        /// </summary>
        protected override void OnResizeBegin( EventArgs e )
        {
            SuspendLayout();
            base.OnResizeBegin( e );
        }

        protected override void OnResizeEnd( EventArgs e )
        {
            ResumeLayout();
            base.OnResizeEnd( e );
        }

        /// <summary>
        /// Sets each grid column to a fixed share of the grid width. For a 1200-pixel grid, Number
        /// gets 168 pixels and Pid 391. The fractions add up to 2.188, so with every listed column
        /// shown their total width is a little over twice the grid width.
        /// </summary>
        private void ResizeCustom()
        {
            GridInventory.Cols["DepreciateFlag"].Width = (int)(GridInventory.Width * 0.035);
            GridInventory.Cols["Number"].Width = (int)(GridInventory.Width * 0.140);
            GridInventory.Cols["Status"].Width = (int)(GridInventory.Width * 0.075);
            GridInventory.Cols["Cost"].Width = (int)(GridInventory.Width * 0.120);
            GridInventory.Cols["Encumbrance"].Width = (int)(GridInventory.Width * 0.120);
            GridInventory.Cols["Check"].Width = (int)(GridInventory.Width * 0.120);
            GridInventory.Cols["Purchased"].Width = (int)(GridInventory.Width * 0.120);
            GridInventory.Cols["Received"].Width = (int)(GridInventory.Width * 0.120);
            GridInventory.Cols["AccountFormat"].Width = (int)(GridInventory.Width * 0.326);
            GridInventory.Cols["Building"].Width = (int)(GridInventory.Width * 0.120);
            GridInventory.Cols["Room"].Width = (int)(GridInventory.Width * 0.120);
            GridInventory.Cols["Site"].Width = (int)(GridInventory.Width * 0.120);
            GridInventory.Cols["Pid"].Width = (int)(GridInventory.Width * 0.326);
            GridInventory.Cols["Vendor"].Width = (int)(GridInventory.Width * 0.326);
        }
        #endregion

        /// <summary>
        /// The editor's current mode (Add, Edit or Copy), which btnTab2Save_Click reads to decide
        /// between insert and update; it is stored in _Crud.
        /// </summary>
        public MainForm.State Crud { get { return _Crud; } set { _Crud = value; } }
    }
}
