/*
 * Lets a user load a filtered set of inventory items into a grid, tick some of them, and then
 * either reassign one attribute for all ticked items or delete them. Items reach the grid through
 * a separate find window, which reports back through an event. A radio group picks the attribute.
 * Each choice swaps in one stacked panel and reloads that panel's lookup list from the data layer.
 * Pressing Transfer sends one UPDATE per ticked row, and for some attributes also rewrites the
 * visible cell, while Purge removes each ticked row through the business layer and hides it in the
 * grid. The Transferred flag gathers success across the session and is reported once, through
 * SourceTransferred, when the form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Serilog;
using C1.Win.C1FlexGrid;

using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Trends.Data.BLL;

using ControlItem = CYBELIO.Winforms.ControlItem;
using static TrendsInventory.TrendsInventory;


namespace TrendsInventory.Forms

{
    public partial class FrmTransfer : Form
    {
        #region Members

        /// <summary>
        /// Caption used for every message box this form shows, so all prompts and errors are
        /// grouped under one title.
        /// </summary>
        private readonly string MsgBoxTitle = "Inventory Transfer";
        private int CharacterCount = 0;
        /// <summary>
        /// One entry in the "View column" drop-down. Id is the case number that SetColVisible
        /// switches on, and Name is the text shown to the user.
        /// </summary>
        internal class InventoryColumns
        {
            public int Id { get; set; }
            public string Name { get; set; }
        }

        /// <summary>
        /// Signature for SourceTransferred; listeners receive FrmTransferEventArgs whose Changed
        /// value mirrors Transferred.
        /// </summary>
        public delegate void SourceChangedEventHandler(object sender, FrmTransferEventArgs e);
        #endregion

        #region Properties

        /// <summary>
        /// Entry point to the data layer passed into the constructor; its DataAccess and Logger are
        /// cached below, and it is handed on to FrmFind when searching.
        /// </summary>
        public IBusinessLogic BusinessLogic { get; }
        private IDataAccess DataAccess { get; }
        private Serilog.ILogger Logger { get; }
        /// <summary>
        /// Point where Initialize stacks every transfer panel, just right of grpSelect, so only the
        /// panel for the chosen category shows in that spot.
        /// </summary>
        private Point TransferLocation { get; set; } = new Point(488, 360);
        private DataTable SourceDataTable { get; set; }
        private CYBELIO.Trends.Data.Models.LookupModels.SystemInfoModel SystemInfoProp { get; set; }
        private int ColVisIndex { get; set; }
        private int FiscalYear { get; set; }
        /// <summary>
        /// User id read from the settings store in the constructor (default "0") and passed to
        /// RemoveInventory for each purged item.
        /// </summary>
        private int PassId { get; set; }
        private string SystemId { get; set; }
        private string SystemName { get; set; }
        /// <summary>
        /// Set to true after any transfer or purge that changed at least one item, and never
        /// cleared here; FrmTransfer_FormClosed checks it to decide whether to raise
        /// SourceTransferred.
        /// </summary>
        private bool Transferred { get; set; }

        // ------------- THEME Support ----------------------- //
        List<ControlItem> l_ControlList = new List<ControlItem>();
        /// <summary>
        /// Width and height that FrmTransfer_Load fixes before handing the form to the shared
        /// resize routines as the baseline for scaling.
        /// </summary>
        Rectangle originalFormSize;

        #endregion

        #region Constructors
        /// <summary>
        /// Builds the controls first, because every later step here touches designer fields such as
        /// cboFindColumn, the transfer group boxes and the radio buttons.
        /// </summary>
        public FrmTransfer(IBusinessLogic businessLogic)
        {

            InitializeComponent();

            BusinessLogic = businessLogic;
            DataAccess = businessLogic.DataAccess;
            Logger = businessLogic.Logger.ForContext<FrmTransfer>();
            // The setting comes back as text and is converted to an int; a value that is not a
            // number makes Convert.ToInt32 throw before the try block below is reached.
            PassId = Convert.ToInt32(modSettings.GetSettingDB("Trends", "Settings", "g_int_UserID", "0"));

            // ------------ THEME SUPPORT ----------------------- // 
            CYBELIO.Trends.Data.TrendsGlobals.GlobalVars.ThemeChanged += SetTheme;
            // Applies the current global theme now; the ThemeChanged subscription above keeps the
            // form in step with later changes.
            c1ThemeController1.Theme = CYBELIO.Trends.Data.TrendsGlobals.GlobalVars.ThemeName;
            // -------------------------------------------------- // 

            try
            {
                // The order matters: settings first, then the column picker, and then Initialize
                // hides and stacks the panels before the date radio is checked.
                FillSystemSettings();
                FillColumns();
                Initialize();
                // Checking this radio raises rdoHandleSelect_CheckedChanged, which makes
                // grpTrxDate the visible panel. The designer never hides that group, so Initialize
                // hides it first and this handler shows it again, at the stacked location.
                rdoSelDate.Checked = true;
            }
            catch (Exception ex)
            {
                // The message is echoed to the console and the exception rethrown, so a failure
                // here stops the form from being constructed at all.
                Console.WriteLine(ex.Message);
                throw;
            }
        }
        #endregion

        #region Event for Themes Changed

        /// <summary>
        /// Handler for the global ThemeChanged event; it reapplies whatever theme name is current,
        /// and any failure is only written to the console.
        /// </summary>
        private void SetTheme()
        {
            try
            {
                c1ThemeController1.Theme = CYBELIO.Trends.Data.TrendsGlobals.GlobalVars.ThemeName;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        #endregion

        public event SourceChangedEventHandler SourceTransferred;

        /// <summary>
        /// Wraps the current Transferred value in FrmTransferEventArgs and raises SourceTransferred
        /// if anyone is listening. It is only called from FrmTransfer_FormClosed, so listeners hear
        /// at most once, after the window is gone.
        /// </summary>
        protected virtual void OnSourceTransferred()
        {
            FrmTransferEventArgs e = new FrmTransferEventArgs() { Changed = Transferred };

            SourceTransferred?.Invoke(this, e);
        }


        /// <summary>
        /// Notifies listeners only when at least one transfer or purge succeeded during this
        /// session; a form closed with no changes raises nothing.
        /// </summary>
        private void FrmTransfer_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (Transferred) { OnSourceTransferred(); }
        }
        /// <summary>
        /// Sets the baseline size and registers the form with the shared resize helpers, passing
        /// ResizeCustom as the hook for grid column widths.
        /// </summary>
        private void FrmTransfer_Load(object sender, EventArgs e)
        {
            // ------------------ RESIZE - THEME Section (keep as is) ------------------------------------- // 
            int heightX = 610;
            int widthX = 966;

            // The form is forced to 966x610 regardless of its designer ClientSize. That is why the
            // transfer panels, which the designer placed at x 1100 and beyond, must be moved by
            // Initialize to be seen.
            this.Size = new Size(widthX, heightX);
            originalFormSize = new Rectangle(this.Location.X, this.Location.Y, widthX, heightX);

            CYBELIO.Winforms.CommonFormRoutines.GetOriginalSizeControls(this, l_ControlList);
            // The returned task is discarded, so the shrink to a smaller monitor runs on without
            // this method waiting for it.
            _ = CYBELIO.Winforms.CommonFormRoutines.ResizeFormToSmallerMonitorAsync(this, originalFormSize, l_ControlList);

            CYBELIO.Winforms.CommonFormRoutines.EnableOptimizedResize(this, originalFormSize, l_ControlList,
                (Form form) => {
                    ResizeCustom();     // do the special cases in addition to the standard ones in EnableOptimizedResize()
                });

            CenterToScreen();
            TopMost = false;
            //-------------------------------> End <--------------------------------------------------//
        }


        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Empties the grid back to the header row and shows a zero item count; the chosen optional
        /// column is kept in ColVisIndex for the next load.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                GridInventory.BeginUpdate();

                // RowColChange is detached while the data source is swapped so the handler does
                // not run against rows that are being torn down, and it is reattached once Row is
                // parked at -1.
                GridInventory.RowColChange -= GridInventory_RowColChange;

                GridInventory.DataSource = null;
                // Row 0 is the fixed header that holds the check-all box, so a count of 1 leaves
                // only that header.
                GridInventory.Rows.Count = 1;

                // Reapplies column visibility, widths and captions, because dropping the data
                // source resets the column layout.
                FormatInventoryGrid();

                GridInventory.Row = -1;
                GridInventory.RowColChange += GridInventory_RowColChange;

                if (GridInventory.Rows.Count > 1)
                {
                    GridInventory.Row = 1;
                }

                lblItemCount.Text = String.Format("Total Items:  {0}", 0);
                lblItemCount.Visible = true;
                return;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // Pairs with BeginUpdate on every path, including the rethrow, so the grid never
                // stays frozen.
                GridInventory.EndUpdate();
                GridInventory.Focus();
            }
        }

        /// <summary>
        /// Deletes every ticked item after a confirmation. The buttons are disabled during the work
        /// and re-enabled in finally, which runs even after the early returns for an empty
        /// selection or a declined prompt.
        /// </summary>
        private void btnPurge_Click(object sender, EventArgs e)
        {
            try
            {
                int num = 0;

                btnPurge.Enabled = false;
                btnClear.Enabled = false;
                btnCancel.Enabled = false;

                // Starts at row 1 to skip the header; this first pass only counts ticks so an
                // empty selection can be rejected before anything is deleted.
                for (int i = 1; i < GridInventory.Rows.Count; i++)   // loop through all items - first pass to begin check/no checks
                {
                    if (GridInventory.GetCellCheck(i, 0) == CheckEnum.Checked)
                    {
                        num++;
                    }
                }

                if (num < 1)
                {
                    System.Windows.Forms.MessageBox.Show("Please Select One Or More Items To Transfer.", MsgBoxTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    GridInventory.Focus();
                    return;
                }

                // Button2 ("No") is the default, so pressing Enter does not delete; any answer
                // other than Yes, including Cancel, backs out.
                if (System.Windows.Forms.MessageBox.Show("Delete The Selected Items From The System ?", MsgBoxTitle, System.Windows.Forms.MessageBoxButtons.YesNoCancel, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button2) != System.Windows.Forms.DialogResult.Yes)
                {
                    GridInventory.Focus();
                    return;
                }

                // btnPurge is only made visible while rdoSelPurge is checked, so this call
                // normally runs; num then becomes the number of rows PurgeItems actually removed
                // rather than the ticked count.
                if (rdoSelPurge.Checked) { num = PurgeItems(); }

                if (num > 0)
                {
                    this.Transferred = true;

                    // After success the header box and every row tick are cleared, so a second
                    // click cannot act on the same selection. Purged rows stay in the grid but
                    // hidden.
                    GridInventory.Row = 1;
                    GridInventory.SetCellCheck(0, 0, CheckEnum.Unchecked);
                    CheckSelection(false);

                    System.Windows.Forms.MessageBox.Show(string.Format("{0} Items Successfully Deleted.", num), MsgBoxTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    GridInventory.Focus();
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Update Failed.", MsgBoxTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                }
                return;
            }
            catch (Exception ex)
            {
                // Any exception from PurgeItems lands here. Rows already removed before the
                // failure stay removed and hidden, and Transferred is not set for them.
                System.Windows.Forms.MessageBox.Show("The following exception occurred in Purge():\r\n" + ex.Message, this.MsgBoxTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return;
            }
            finally
            {
                btnPurge.Enabled = true;
                btnClear.Enabled = true;
                btnCancel.Enabled = true;
            }
        }

        /// <summary>
        /// Opens the advanced search window without blocking; results come back later through
        /// OnFrmFindSource_Changed, not as a return value.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                GridInventory.Focus();

                FrmFind frmFind = new FrmFind(BusinessLogic);
                frmFind.SourceChanged += OnFrmFindSource_Changed;
                // Show returns at once, so the wait cursor reset in finally only covers creating
                // the find window, not the search itself.
                frmFind.Show();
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
        /// Applies the chosen category to every ticked row. It has the same disable and re-enable
        /// pattern and the same empty-selection check as btnPurge_Click.
        /// </summary>
        private void btnTransfer_Click(object sender, EventArgs e)
        {
            try
            {
                int num = 0;

                btnTransfer.Enabled = false;
                btnClear.Enabled = false;
                btnCancel.Enabled = false;

                for (int i = 1; i < GridInventory.Rows.Count; i++)   // loop through all items - first pass to begin check/no checks
                {
                    if (GridInventory.GetCellCheck(i, 0) == CheckEnum.Checked)
                    {
                        num++;
                    }
                }

                if (num < 1)
                {
                    System.Windows.Forms.MessageBox.Show("Please Select One Or More Items To Transfer.", MsgBoxTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    GridInventory.Focus();
                    return;
                }


                // The category radios share grpSelect, so at most one of these branches runs; each
                // Transfer method returns how many statements it issued and replaces the ticked
                // count in num.
                if (rdoSelAsset.Checked) { num = TransferAsset(); }

                // For the Date category, a second radio group inside grpTrxDate picks which date
                // column receives dtpDate's value; rdoDatePurchased starts checked in the
                // designer.
                if (rdoSelDate.Checked)
                {
                    if (rdoDatePurchased.Checked) { num = TransferDatePurchased(); }
                    if (rdoDateReceived.Checked) { num = TransferDateReceived(); }
                    if (rdoDateDeleted.Checked) { num = TransferDateDeleted(); }
                }

                if (rdoSelEquipment.Checked) { num = TransferEquipment(); }

                if (rdoSelOwnership.Checked) { num = TransferOwnership(); }

                if (rdoSelPid.Checked) { num = TransferPid(); }

                if (rdoSelSite.Checked) { num = TransferSite(); }

                if (rdoSelBuilding.Checked) { num = TransferBuilding(); }

                if (rdoSelRoom.Checked) { num = TransferRoom(); }

                if (rdoSelStatus.Checked) { num = TransferStatus(); }

                // The check is num > 0, so a count of zero from the chosen Transfer method reports
                // failure even though rows were ticked.
                if (num > 0)
                {
                    this.Transferred = true;

                    GridInventory.Row = 1;
                    GridInventory.SetCellCheck(0, 0, CheckEnum.Unchecked);
                    CheckSelection(false);

                    System.Windows.Forms.MessageBox.Show(string.Format("{0} Items Successfully Updated.", num), MsgBoxTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    GridInventory.Focus();
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Update Failed.", MsgBoxTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                }
                return;
            }
            catch (Exception ex)
            {
                // Statements already run before an exception keep their effect; the loop in the
                // Transfer method simply stops at the failing row.
                System.Windows.Forms.MessageBox.Show("The following exception occurred in Transfer():\r\n" + ex.Message, this.MsgBoxTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return;
            }
            finally
            {
                btnTransfer.Enabled = true;
                btnClear.Enabled = true;
                btnCancel.Enabled = true;
            }
        }

        /// <summary>
        /// Remembers the picked optional column in ColVisIndex so FormatInventoryGrid can restore
        /// it after each reload, then shows it in the current grid.
        /// </summary>
        private void cboFindColumn_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The combo is bound to a List of InventoryColumns in FillColumns, so SelectedItem
                // is cast straight to that type; a failed cast is only written to the console.
                var useCol = (InventoryColumns)cboFindColumn.SelectedItem;
                this.ColVisIndex = useCol.Id;
                SetColVisible(useCol.Id);
                GridInventory.Focus();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Hides the optional columns and shows the one
        /// selected with cboFindColumn 
        /// </summary>
        /// <param name="index"></param>
        private void SetColVisible(int index)
        {
            // Does nothing while only the header row exists, so picking a column on an empty grid
            // only takes effect on the next load, through ColVisIndex.
            if (GridInventory.Rows.Count > 1)
            {
                GridInventory.Cols["AccountFormat"].Visible = false;
                GridInventory.Cols["Encumbrance"].Visible = false;
                GridInventory.Cols["Check"].Visible = false;
                GridInventory.Cols["Purchased"].Visible = false;
                GridInventory.Cols["Received"].Visible = false;
                GridInventory.Cols["Building"].Visible = false;
                GridInventory.Cols["Room"].Visible = false;
                GridInventory.Cols["Site"].Visible = false;
                GridInventory.Cols["Pid"].Visible = false;
                GridInventory.Cols["PidDescr"].Visible = false;
                GridInventory.Cols["Vendor"].Visible = false;

                // The case numbers match the Ids in FillColumns: 1 shows AccountFormat (listed as
                // "Account"), and 9 shows both Pid and PidDescr. Any other value, such as 0,
                // leaves all eleven optional columns hidden.
                switch (index)
                {
                    case 1:
                        GridInventory.Cols["AccountFormat"].Visible = true;
                        break;
                    case 2:
                        GridInventory.Cols["Encumbrance"].Visible = true;
                        break;
                    case 3:
                        GridInventory.Cols["Check"].Visible = true;
                        break;
                    case 4:
                        GridInventory.Cols["Purchased"].Visible = true;
                        break;
                    case 5:
                        GridInventory.Cols["Received"].Visible = true;
                        break;
                    case 6:
                        GridInventory.Cols["Building"].Visible = true;
                        break;
                    case 7:
                        GridInventory.Cols["Room"].Visible = true;
                        break;
                    case 8:
                        GridInventory.Cols["Site"].Visible = true;
                        break;
                    case 9:
                        GridInventory.Cols["Pid"].Visible = true;
                        GridInventory.Cols["PidDescr"].Visible = true;
                        break;
                    case 10:
                        GridInventory.Cols["Vendor"].Visible = true;
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Received a new inventory filter search list
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnFrmFindSource_Changed(object sender, FrmFindEventArgs e)
        {
            // A search that found nothing hides the count label and leaves the current grid
            // contents untouched.
            if (e.Records <= 0)
            {
                lblItemCount.Visible = false;
                return;
            }

            if (e.Records > 0)
            {
                try
                {
                    GridInventory.BeginUpdate();

                    GridInventory.RowColChange -= GridInventory_RowColChange;

                    // The grid binds directly to the table supplied by FrmFind; the checkbox
                    // column 0 is then set up by FormatInventoryGrid.
                    GridInventory.DataSource = e.SourceTable;

                    FormatInventoryGrid();

                    // Row is parked at -1 while RowColChange is reattached, and is then moved to
                    // the first data row so that handler sees a real row.
                    GridInventory.Row = -1;
                    GridInventory.RowColChange += GridInventory_RowColChange;

                    if (GridInventory.Rows.Count > 1)
                    {
                        GridInventory.Row = 1;
                    }

                    // The label shows the count reported by FrmFind, not one computed from the
                    // grid rows.
                    lblItemCount.Text = String.Format("Total Items:  {0}", e.Records);
                    lblItemCount.Visible = true;
                    return;
                }
                catch (Exception)
                {
                    throw;
                }
                finally
                {
                    GridInventory.EndUpdate();
                }
            }
        }

        #region  -------------------- RESIZE THEME Section -------------------------------------      
        // ---------- RESIZE THEME Section (place last - after Events used) ---------------- // 
        protected override void OnResizeBegin(EventArgs e)
        {
            // Layout is suspended for the whole drag and resumed in OnResizeEnd, so controls are
            // laid out once when the drag ends instead of on every mouse move.
            this.SuspendLayout();                          // see EnableOptimizedResiz()
            base.OnResizeBegin(e);
        }

        protected override void OnResizeEnd(EventArgs e)
        {
            this.ResumeLayout(); 
            base.OnResizeEnd(e);
        }
        /// <summary>
        /// Resize calculations for any control that do not resize well.
        /// </summary>
        private void ResizeCustom()
        {
            // Order of sizing is Critical:  Last sized is the max size (and more)
            GridInventory.Cols["Number"].Width = (int)(GridInventory.Width * .14);
            // Widths are fractions of the current grid width, truncated to int. With the designer
            // width of 926, for example, Number gets 129 (129.64), Status 69 (69.45), Cost 111
            // (111.12) and AccountFormat 301 (301.876).
            GridInventory.Cols["Status"].Width = (int)(GridInventory.Width * .075);
            GridInventory.Cols["Cost"].Width = (int)(GridInventory.Width * .12);
            GridInventory.Cols["Encumbrance"].Width = (int)(GridInventory.Width * .12);
            GridInventory.Cols["Check"].Width = (int)(GridInventory.Width * .12);
            GridInventory.Cols["Purchased"].Width = (int)(GridInventory.Width * .12);
            GridInventory.Cols["Received"].Width = (int)(GridInventory.Width * .12);
            GridInventory.Cols["AccountFormat"].Width = (int)(GridInventory.Width * .326);
            GridInventory.Cols["Building"].Width = (int)(GridInventory.Width * .12);
            GridInventory.Cols["Room"].Width = (int)(GridInventory.Width * .12);
            GridInventory.Cols["Site"].Width = (int)(GridInventory.Width * .12);
            GridInventory.Cols["Pid"].Width = (int)(GridInventory.Width * .08);
            GridInventory.Cols["PidDescr"].Width = (int)(GridInventory.Width * .226);
            // These fractions are the same ones FormatInventoryGrid applies on load; a change in
            // one place needs the same change in the other.
            GridInventory.Cols["Vendor"].Width = (int)(GridInventory.Width * .326);
        }
      

        #endregion
        /// <summary>
        /// Sets or clears the checkbox in column 0 for every data row, starting at 1 so the
        /// header's check-all box is left alone.
        /// </summary>
        private void CheckSelection(bool check)
        {
            int index;
            for (index = 1; index < GridInventory.Rows.Count; index++)
            {
                if (check)
                {
                    GridInventory.SetCellCheck(index, 0, CheckEnum.Checked);
                }
                else
                {
                    GridInventory.SetCellCheck(index, 0, CheckEnum.Unchecked);
                }
            }
        }

        /// <summary>
        /// Clicking the header checkbox in row 0 copies its new state to every data row, which
        /// makes it a check-all / uncheck-all toggle.
        /// </summary>
        private void GridInventory_AfterEdit(object sender, RowColEventArgs e)
        {
            if (e.Row == 0)
            {
                bool check = (GridInventory.GetCellCheck(0, 0) == CheckEnum.Checked);
                CheckSelection(check);
            }
        }

        /// <summary>
        /// Cancels edits in every column except the checkbox column, so the grid shows data it
        /// cannot change and only the ticks are editable.
        /// </summary>
        private void GridInventory_BeforeEdit(object sender, RowColEventArgs e)
        {
            if (e.Col != 0)
            {
                e.Cancel = true;
            }
        }

        private void GridInventory_RowColChange(object sender, EventArgs e)
        {
            // change to the nothing... event thrown when grid is zero
            if (GridInventory.Row < 0)
            {
                return;                
            }

            try
            {
                // Reads the Id and Number of the newly current row. A null or differently typed
                // cell makes the cast throw, and that exception is only written to the console.
                int row = GridInventory.Row;
                int id = (int)GridInventory[row, "Id"];
                string number = (string)GridInventory[row, "Number"];
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Builds the fixed list of optional columns for the "View column" drop-down and preselects
        /// Encumbrance.
        /// </summary>
        private void FillColumns()
        {
            try
            {
                // The handler is detached so that binding and preselecting do not run
                // SetColVisible before the grid has data; finally reattaches it even if binding
                // fails.
                cboFindColumn.SelectedIndexChanged -= cboFindColumn_SelectedIndexChanged;

                List<InventoryColumns> useList = new List<InventoryColumns>()
                {
                    new InventoryColumns(){Id = 1, Name = "Account"},
                    new InventoryColumns(){Id = 2, Name = "Encumbrance"},
                    new InventoryColumns(){Id = 3, Name = "Check"},
                    new InventoryColumns(){Id = 4, Name = "Purchased"},
                    new InventoryColumns(){Id = 5, Name = "Received"},
                    new InventoryColumns(){Id = 6, Name = "Building"},
                    new InventoryColumns(){Id = 7, Name = "Room"},
                    new InventoryColumns(){Id = 8, Name = "Site"},
                    new InventoryColumns(){Id = 9, Name = "Pid"},
                    new InventoryColumns(){Id = 10, Name = "Vendor"}

                };
                cboFindColumn.DataSource = useList;
                cboFindColumn.DisplayMember = "Name";
                cboFindColumn.ValueMember = "Id";

                // ColVisIndex is set directly because the handler is detached; it must agree with
                // the preselected value below, or the first load would show a different column
                // from the one displayed in the combo.
                this.ColVisIndex = 2;
                cboFindColumn.SelectedValue = 2;  // Encumbrance

                // If value 2 could not be selected, the first entry is chosen so the combo is
                // never left blank; ColVisIndex still holds 2 in that case.
                if (cboFindColumn.SelectedIndex < 0)
                {
                    cboFindColumn.SelectedIndex = 0;
                }
                return;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return;
            }
            finally
            {
                cboFindColumn.SelectedIndexChanged += cboFindColumn_SelectedIndexChanged;
            }
        }

        /// <summary>
        /// Loads asset types into cboTrxAssets behind a leading "NONE" entry with Id 0. Picking
        /// NONE makes TransferAsset write 0 as the asset type.
        /// </summary>
        private void FillInventoryAssets()
        {
            try
            {
                IEnumerable<InventoryAssetsModel> inventoryAssets;
                // A new InventoryBLL is created for each lookup and disposed by the using block;
                // the same pattern repeats in every Fill method below.
                using (InventoryBLL bll = new InventoryBLL(Logger, DataAccess))
                {
                    inventoryAssets = bll.FillInventoryAssets();
                }

                List<InventoryAssetsModel> useList = new List<InventoryAssetsModel>()
                {
                    new InventoryAssetsModel(){Id = 0, INAS_type = "NONE", INAS_depr_life = 0, INAS_fixed = "N" }
                };

                foreach (InventoryAssetsModel item in inventoryAssets)
                {
                    useList.Add(item);
                }

                cboTrxAssets.DataSource = useList;
                cboTrxAssets.DisplayMember = "INAS_type";
                cboTrxAssets.ValueMember = "Id";
            }
            catch (Exception ex)
            {
                // A lookup failure is only echoed to the console; the combo keeps whatever list it
                // had before, which may be none.
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Loads buildings behind a "NONE" entry with Id 0 whose code is the text NONE;
        /// TransferBuilding writes both that Id and that code.
        /// </summary>
        private void FillInventoryBuilding()
        {
            try
            {
                IEnumerable<InventoryBuildingModel> inventoryBuilding;
                using (InventoryBLL bll = new InventoryBLL(Logger, DataAccess))
                {
                    inventoryBuilding = bll.FillInventoryBuildings();
                }

                List<InventoryBuildingModel> useList = new List<InventoryBuildingModel>()
                {
                    new InventoryBuildingModel(){Id = 0, INBG_code = "NONE", INBG_descr = "" }
                };

                foreach (InventoryBuildingModel item in inventoryBuilding)
                {
                    useList.Add(item);
                }

                cboTrxBuildings.DataSource = useList;
                cboTrxBuildings.DisplayMember = "INBG_code";
                cboTrxBuildings.ValueMember = "Id";
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Loads equipment behind a "NONE" entry with Id 0; only the Id is used by
        /// TransferEquipment.
        /// </summary>
        private void FillInventoryEquipment()
        {
            try
            {
                IEnumerable<InventoryEquipmentModel> inventoryEquipment;
                using (InventoryBLL bll = new InventoryBLL(Logger, DataAccess))
                {
                    inventoryEquipment = bll.FillInventoryEquipment();
                }

                List<InventoryEquipmentModel> useList = new List<InventoryEquipmentModel>()
                {
                    new InventoryEquipmentModel(){Id = 0, INEQ_code = "NONE", INEQ_descr = "" }
                };

                foreach (InventoryEquipmentModel item in inventoryEquipment)
                {
                    useList.Add(item);
                }

                cboTrxEquipment.DataSource = useList;
                cboTrxEquipment.DisplayMember = "Name";
                cboTrxEquipment.ValueMember = "Id";
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Unlike the other lookups, ownership gets no added "NONE" entry; the result from the BLL
        /// is bound as returned.
        /// </summary>
        private void FillInventoryOwnership()
        {
            try
            {
                IEnumerable<InventoryOwnershipModel> ownerModel;
                using (InventoryBLL bll = new InventoryBLL(Logger, DataAccess))
                {
                    ownerModel = bll.FillInventoryOwnership();
                }

                cboTrxOwnership.DataSource = ownerModel;
                cboTrxOwnership.DisplayMember = "IOWN_descr";
                cboTrxOwnership.ValueMember = "Id";
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Loads Pid entries behind a "NONE" entry with Id 0; only the Id is used by TransferPid.
        /// </summary>
        private void FillInventoryPid()
        {
            try
            {
                IEnumerable<InventoryPidModel> inventoryPids;
                using (InventoryBLL bll = new InventoryBLL(Logger, DataAccess))
                {
                    inventoryPids = bll.FillInventoryPids();
                }

                List<InventoryPidModel> useList = new List<InventoryPidModel>()
                {
                    new InventoryPidModel(){Id = 0, INPD_code = "NONE", INPD_prog = "", INPD_pid_descr = "", INPD_prog_descr = "", INPD_descr = "" }
                };

                foreach (InventoryPidModel item in inventoryPids)
                {
                    useList.Add(item);
                }

                cboTrxPids.DataSource = useList;
                cboTrxPids.DisplayMember = "Name";
                cboTrxPids.ValueMember = "Id";
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Loads rooms behind a "NONE" entry; TransferRoom writes both the Id and the INRM_code
        /// text.
        /// </summary>
        private void FillInventoryRoom()
        {
            try
            {
                IEnumerable<InventoryRoomModel> inventoryRooms;
                using (InventoryBLL bll = new InventoryBLL(Logger, DataAccess))
                {
                    inventoryRooms = bll.FillInventoryRooms();
                }

                List<InventoryRoomModel> useList = new List<InventoryRoomModel>()
                {
                    new InventoryRoomModel(){Id = 0, INRM_code = "NONE", INRM_descr = ""}
                };

                foreach (InventoryRoomModel item in inventoryRooms)
                {
                    useList.Add(item);
                }

                cboTrxRooms.DataSource = useList;
                cboTrxRooms.DisplayMember = "INRM_code";
                cboTrxRooms.ValueMember = "Id";
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Loads sites behind a "NONE" entry; TransferSite writes the Id plus the ISIT_code text.
        /// </summary>
        private void FillInventorySite()
        {
            try
            {
                IEnumerable<InventorySiteModel> inventorySite;
                using (InventoryBLL bll = new InventoryBLL(Logger, DataAccess))
                {
                    inventorySite = bll.FillInventorySites();
                }

                List<InventorySiteModel> useList = new List<InventorySiteModel>()
                {
                    new InventorySiteModel(){Id = 0, ISIT_code = "NONE", ISIT_descr = "" }
                };

                foreach (InventorySiteModel item in inventorySite)
                {
                    useList.Add(item);
                }

                cboTrxSites.DataSource = useList;
                cboTrxSites.DisplayMember = "ISIT_code";
                cboTrxSites.ValueMember = "Id";
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Status lookups get no "NONE" entry. TransferStatus uses each item's Code, not the Id
        /// that is set as ValueMember here.
        /// </summary>
        private void FillInventoryStatus()
        {
            try
            {
                IEnumerable<InventoryStatusModel> statusModel;
                using (InventoryBLL bll = new InventoryBLL(Logger, DataAccess))
                {
                    statusModel = bll.FillInventoryStatus();
                }

                cboTrxStatus.DataSource = statusModel;
                cboTrxStatus.DisplayMember = "Description";
                cboTrxStatus.ValueMember = "Id";
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Copies the system settings into properties. If several rows come back, each overwrites
        /// the last, so the final row wins.
        /// </summary>
        private void FillSystemSettings()
        {
            using (GeneralLookupsBLL bll = new GeneralLookupsBLL(Logger, DataAccess))
            {
                var sysSet = bll.GetSystemSettings();
                foreach (var item in sysSet)
                {
                    this.SystemId = item.SYSI_ID_num;
                    this.SystemName = item.SYSI_name;
                    // There is no try block here; a fiscal year value that is not an integer makes
                    // Int32.Parse throw, and the constructor rethrows it.
                    this.FiscalYear = Int32.Parse(item.SYSI_fisyr);
                    this.SystemInfoProp = item;
                }
            }
        }

        /// <summary>
        /// Lays out the grid after every data source change: it hides all columns, sets up the
        /// checkbox column, sizes and shows the fixed set, restores the chosen optional column, and
        /// writes the header captions.
        /// </summary>
        private void FormatInventoryGrid()
        {
            try
            {
                GridInventory.BeginUpdate();

                // style for headers ...
                var centered = GridInventory.Styles.Add("Center", GridInventory.Styles.Fixed);
                // These named styles are based on the fixed (header) style and are applied only to
                // row 0 cells further down.
                centered.TextAlign = TextAlignEnum.CenterCenter;

                var image = GridInventory.Styles.Add("Image", GridInventory.Styles.Fixed);
                image.ImageAlign = ImageAlignEnum.CenterCenter;

                var left = GridInventory.Styles.Add("Left", GridInventory.Styles.Fixed);
                left.TextAlign = TextAlignEnum.LeftCenter;
                left.WordWrap = true;

                GridInventory.Styles.Normal.WordWrap = true;

                GridInventory.Cols.Fixed = 1;

                // Starting with every column hidden means extra columns in the source table stay
                // out of sight unless they are shown explicitly below.
                for (int x = 0; x < GridInventory.Cols.Count; x++)
                {
                    GridInventory.Cols[x].Visible = false;
                }
                // Setup Column 0 for 'checking'
                GridInventory.Cols[0].DataType = typeof(System.Boolean);
                // Column 0 is typed Boolean so its cells draw as checkboxes, and the header cell
                // gets its own unchecked box for the check-all toggle in GridInventory_AfterEdit.
                GridInventory.SetCellCheck(0, 0, CheckEnum.Unchecked);
                GridInventory.SetCellStyle(0, 0, image);

                GridInventory.Cols["Status"].TextAlign = TextAlignEnum.CenterCenter;
                GridInventory.Cols["Encumbrance"].TextAlign = TextAlignEnum.CenterCenter;
                GridInventory.Cols["Check"].TextAlign = TextAlignEnum.CenterCenter;
                GridInventory.Cols["Purchased"].TextAlign = TextAlignEnum.CenterCenter;
                GridInventory.Cols["Received"].TextAlign = TextAlignEnum.CenterCenter;
                GridInventory.Cols["Pid"].TextAlign = TextAlignEnum.CenterCenter;
                GridInventory.Cols["AccountFormat"].TextAlign = TextAlignEnum.CenterCenter;

                // set columns widths when Grid Form is loaded
                GridInventory.Cols["Number"].Width = (int)(GridInventory.Width * .14);
                GridInventory.Cols["Status"].Width = (int)(GridInventory.Width * .075);
                GridInventory.Cols["Cost"].Width = (int)(GridInventory.Width * .12);
                GridInventory.Cols["Encumbrance"].Width = (int)(GridInventory.Width * .12);
                GridInventory.Cols["Check"].Width = (int)(GridInventory.Width * .12);
                GridInventory.Cols["Purchased"].Width = (int)(GridInventory.Width * .12);
                GridInventory.Cols["Received"].Width = (int)(GridInventory.Width * .12);
                GridInventory.Cols["AccountFormat"].Width = (int)(GridInventory.Width * .326);
                GridInventory.Cols["Building"].Width = (int)(GridInventory.Width * .12);
                GridInventory.Cols["Room"].Width = (int)(GridInventory.Width * .12);
                GridInventory.Cols["Site"].Width = (int)(GridInventory.Width * .12);
                GridInventory.Cols["Pid"].Width = (int)(GridInventory.Width * .08);
                GridInventory.Cols["PidDescr"].Width = (int)(GridInventory.Width * .226);
                GridInventory.Cols["Vendor"].Width = (int)(GridInventory.Width * .326);

                // The always-visible set is the checkbox, Number, Status, Cost and Description; Id
                // stays hidden even though it is read by every transfer.
                GridInventory.Cols[0].Visible = true; // Chechbox
                GridInventory.Cols["Number"].Visible = true;
                GridInventory.Cols["Status"].Visible = true;
                GridInventory.Cols["Cost"].Visible = true;
                GridInventory.Cols["Description"].Visible = true;

                // show 'search filtered column' selection
                SetColVisible(this.ColVisIndex);

                // apply the headers
                GridInventory.SetCellStyle(0, "Status", centered);
                GridInventory.SetCellStyle(0, "Cost", centered);
                GridInventory.SetCellStyle(0, "Encumbrance", centered);
                GridInventory.SetCellStyle(0, "Check", centered);
                GridInventory.SetCellStyle(0, "Purchased", centered);
                GridInventory.SetCellStyle(0, "Received", centered);
                GridInventory.SetCellStyle(0, "Pid", centered);
                GridInventory.SetCellStyle(0, "AccountFormat", centered);

                // SetData on row 0 replaces the bound column names with readable captions, for
                // example AccountFormat is labelled "Classification".
                GridInventory.SetData(0, "Id", "Id");
                GridInventory.SetData(0, "Number", "Item Number");
                GridInventory.SetData(0, "Status", "Status");
                GridInventory.SetData(0, "Cost", "Item Cost");
                GridInventory.SetData(0, "Description", "Description");
                GridInventory.SetData(0, "Encumbrance", "Encumbrance");
                GridInventory.SetData(0, "Purchased", "Purchased");
                GridInventory.SetData(0, "Received", "Received");
                GridInventory.SetData(0, "Building", "Building");
                GridInventory.SetData(0, "Room", "Room");
                GridInventory.SetData(0, "Site", "Site");
                GridInventory.SetData(0, "Pid", "Pid");
                GridInventory.SetData(0, "PidDescr", "Pid Description");
                GridInventory.SetData(0, "AccountFormat", "Classification");
                GridInventory.SetData(0, "Vendor", "Vendor");

                // A cost of 1234.5, for example, shows as 1234.50; the "#" places drop leading
                // zeros but keep at least one digit before the point.
                GridInventory.Cols["Cost"].Format = "###0.00";
                GridInventory.Cols["Purchased"].Format = "MM/dd/yyyy";
                GridInventory.Cols["Received"].Format = "MM/dd/yyyy";
                return;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                throw;
            }
            finally
            {
                GridInventory.EndUpdate();
            }
        }

        /// <summary>
        /// Hides every transfer panel and gathers them and the purge button into single shared
        /// locations, so switching category only toggles visibility.
        /// </summary>
        private void Initialize()
        {
            HideTrxGroupBoxes();

            // btnPurge sits exactly over btnTransfer, and rdoHandleSelect_CheckedChanged shows one
            // and hides the other depending on the category.
            btnPurge.Location = this.btnTransfer.Location;
            btnPurge.Visible = false;

            this.grpTrxAsset.Location = this.TransferLocation;
            this.grpTrxBuilding.Location = this.TransferLocation;
            this.grpTrxDate.Location = this.TransferLocation;
            this.grpTrxEquipment.Location = this.TransferLocation;
            this.grpTrxOwner.Location = this.TransferLocation;
            this.grpTrxPid.Location = this.TransferLocation;
            this.grpTrxPurge.Location = this.TransferLocation;
            this.grpTrxRoom.Location = this.TransferLocation;
            this.grpTrxSite.Location = this.TransferLocation;
            this.grpTrxStatus.Location = this.TransferLocation;
        }

        /// <summary>
        /// Removes each ticked row through InventoryBLL and returns how many removals reported
        /// success; rows whose Id is zero or less are skipped.
        /// </summary>
        private int PurgeItems()
        {
            try
            {
                int detlkey = 0;
                int ret = 0;
                int num = 0;

                for (int i = 1; i < GridInventory.Rows.Count; i++)
                {
                    if (GridInventory.GetCellCheck(i, 0) == CheckEnum.Checked)
                    {
                        detlkey = (int)GridInventory[i, "Id"];

                        if (detlkey > 0)
                        {
                            using (InventoryBLL bll = new InventoryBLL(Logger, DataAccess))
                            {
                                // A positive return counts as removed; any other return leaves the
                                // row visible and uncounted without an error.
                                ret = bll.RemoveInventory(detlkey, PassId);
                            }

                            if (ret > 0)
                            {
                                num++;
                                // The removed row is hidden rather than deleted from the grid, so
                                // row indexes stay stable for the rest of the loop.
                                GridInventory.Rows[i].Visible = false;
                            }
                        }
                    }
                    // DoEvents lets the window repaint between rows during a long run. It also
                    // processes other queued input, which is why the callers disable the action
                    // buttons first.
                    Application.DoEvents();
                }
                return num;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted text literal; O'Neil
        /// becomes O''Neil, and a null input comes back as null, which concatenates as an empty
        /// string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Sets the asset type of every ticked row to the id picked in cboTrxAssets and stamps the
        /// transaction date. With id 7 and row key 42, for example, the statement is: Update
        /// [Inv_Detl] Set IVDT_asset_type = 7, IVDT_trans_date = Getdate() Where IVDT_autoinc_key =
        /// 42.
        /// </summary>
        private int TransferAsset()
        {
            try
            {
                string stat = "";
                // The cast assumes FillInventoryAssets has bound the combo; with nothing selected,
                // SelectedItem is null and reading Id throws before any row is touched.
                int newAssetId = ((InventoryAssetsModel)cboTrxAssets.SelectedItem).Id;
                int idKey = 0;
                int num = 0;

                for (int i = 1; i < GridInventory.Rows.Count; i++)
                {
                    if (GridInventory.GetCellCheck(i, 0) == CheckEnum.Checked)
                    {
                        idKey = (int)GridInventory[i, "Id"];

                        if (idKey > 0)
                        {
                            stat = String.Format("Update [Inv_Detl] Set IVDT_asset_type = {0},", newAssetId) +
                                " IVDT_trans_date = Getdate()" +
                                String.Format(" Where IVDT_autoinc_key = {0}", idKey);
                            // The return value of ExecuteCommand is not checked, so num counts
                            // statements issued, not rows found; an exception stops the loop and
                            // leaves earlier updates in place.
                            DataAccess.ExecuteCommand(stat, null, 600);
                            num++;
                        }
                    }
                    // Moving the current row to each index in turn shows progress and raises
                    // RowColChange for every row, including rows that are not ticked.
                    GridInventory.Row = i;
                    Application.DoEvents();
                }
                return num;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Writes both the building key and the building code text for each ticked row, and then
        /// copies the code into the visible Building cell so the grid matches without a reload.
        /// </summary>
        private int TransferBuilding()
        {
            try
            {
                string stat = "";
                var model = (InventoryBuildingModel)cboTrxBuildings.SelectedItem;
                int autokey = model.Id;
                string code = model.INBG_code;
                int idKey = 0;
                int num = 0;

                for (int i = 1; i < GridInventory.Rows.Count; i++)
                {
                    if (GridInventory.GetCellCheck(i, 0) == CheckEnum.Checked)
                    {
                        idKey = (int)GridInventory[i, "Id"];

                        if (idKey > 0)
                        {
                            // Only the code text goes through EscapeSql, because it is placed
                            // inside quotes; the integer keys are formatted directly.
                            stat = String.Format("Update [Inv_Detl] Set INBG_autoinc_key = {0},", autokey) +
                                " IVDT_bldg = '" + EscapeSql(code) + "', IVDT_trans_date = Getdate()" +
                                String.Format(" Where IVDT_autoinc_key = {0}", idKey);
                            DataAccess.ExecuteCommand(stat, null, 600);
                            num++;
                            GridInventory.SetData(i, "Building", code);
                        }
                    }
                    GridInventory.Row = i;
                    Application.DoEvents();
                }
                return num;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Sets the deleted date of every ticked row to dtpDate's value. The grid has no
        /// deleted-date column, so no cell is refreshed.
        /// </summary>
        private int TransferDateDeleted()
        {
            try
            {
                string stat = "";
                // The picker's custom format shows only the date, but Value keeps the time of day
                // as well, and the statement writes that time too.
                DateTime newDate = dtpDate.Value;
                int idKey = 0;
                int num = 0;

                for (int i = 1; i < GridInventory.Rows.Count; i++)
                {
                    if (GridInventory.GetCellCheck(i, 0) == CheckEnum.Checked)
                    {
                        idKey = (int)GridInventory[i, "Id"];

                        if (idKey > 0)
                        {

                            // The DateTime is formatted as ISO 8601 with the invariant culture, so
                            // the text does not depend on the machine's regional settings.
                            stat = String.Format("Update [Inv_Detl] Set IVDT_deleted_date = '{0}',", newDate.ToString("yyyy-MM-dd'T'HH:mm:ss", CultureInfo.InvariantCulture)) +
                                " IVDT_trans_date = Getdate()" +
                                String.Format(" Where IVDT_autoinc_key = {0}", idKey);
                            DataAccess.ExecuteCommand(stat, null, 600);
                            num++;
                        }
                    }
                    GridInventory.Row = i;
                    Application.DoEvents();
                }
                return num;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Same as TransferDateDeleted but for the purchased date, and it also writes the new value
        /// into the Purchased cell, where the column format shows it as MM/dd/yyyy.
        /// </summary>
        private int TransferDatePurchased()
        {
            try
            {
                string stat = "";
                DateTime newDate = dtpDate.Value;
                int idKey = 0;
                int num = 0;

                for (int i = 1; i < GridInventory.Rows.Count; i++)
                {
                    if (GridInventory.GetCellCheck(i, 0) == CheckEnum.Checked)
                    {
                        idKey = (int)GridInventory[i, "Id"];

                        if (idKey > 0)
                        {

                            stat = String.Format("Update [Inv_Detl] Set IVDT_purchased_date = '{0}',", newDate.ToString("yyyy-MM-dd'T'HH:mm:ss", CultureInfo.InvariantCulture)) +
                                " IVDT_trans_date = Getdate()" +
                                String.Format(" Where IVDT_autoinc_key = {0}", idKey);
                            DataAccess.ExecuteCommand(stat, null, 600);
                            GridInventory.SetData(i, "Purchased", newDate);
                            num++;
                        }
                    }
                    GridInventory.Row = i;
                    Application.DoEvents();
                }
                return num;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Same pattern for the received date, with the Received cell updated so the grid reflects
        /// the change.
        /// </summary>
        private int TransferDateReceived()
        {
            try
            {
                string stat = "";
                DateTime newDate = dtpDate.Value;
                int idKey = 0;
                int num = 0;

                for (int i = 1; i < GridInventory.Rows.Count; i++)
                {
                    if (GridInventory.GetCellCheck(i, 0) == CheckEnum.Checked)
                    {
                        idKey = (int)GridInventory[i, "Id"];

                        if (idKey > 0)
                        {

                            stat = String.Format("Update [Inv_Detl] Set IVDT_rcvd_date = '{0}',", newDate.ToString("yyyy-MM-dd'T'HH:mm:ss", CultureInfo.InvariantCulture)) +
                                " IVDT_trans_date = Getdate() " +
                                String.Format(" Where IVDT_autoinc_key = {0}", idKey);
                            DataAccess.ExecuteCommand(stat, null, 600);
                            GridInventory.SetData(i, "Received", newDate);
                            num++;
                        }
                    }
                    GridInventory.Row = i;
                    Application.DoEvents();
                }
                return num;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Replaces the equipment key of each ticked row; the grid has no equipment column, so
        /// nothing visible changes.
        /// </summary>
        private int TransferEquipment()
        {
            try
            {
                string stat = "";
                int newEquipmentId = ((InventoryEquipmentModel)cboTrxEquipment.SelectedItem).Id;
                int idKey = 0;
                int num = 0;

                for (int i = 1; i < GridInventory.Rows.Count; i++)
                {
                    if (GridInventory.GetCellCheck(i, 0) == CheckEnum.Checked)
                    {
                        idKey = (int)GridInventory[i, "Id"];

                        if (idKey > 0)
                        {
                            stat = String.Format("Update [Inv_Detl] Set INEQ_autoinc_key = {0},", newEquipmentId) +
                                " IVDT_trans_date = Getdate()" +
                                String.Format(" Where IVDT_autoinc_key = {0}", idKey);
                            DataAccess.ExecuteCommand(stat, null, 600);
                            num++;
                        }
                    }
                    GridInventory.Row = i;
                    Application.DoEvents();
                }
                return num;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Replaces the ownership key of each ticked row. The id comes from cboTrxOwnership, which
        /// has no "NONE" entry, so the first real owner is the default pick.
        /// </summary>
        private int TransferOwnership()
        {
            try
            {
                string stat = "";
                int newOwnerId = ((InventoryOwnershipModel)cboTrxOwnership.SelectedItem).Id;
                int idKey = 0;
                int num = 0;

                for (int i = 1; i < GridInventory.Rows.Count; i++)
                {
                    if (GridInventory.GetCellCheck(i, 0) == CheckEnum.Checked)
                    {
                        idKey = (int)GridInventory[i, "Id"];

                        if (idKey > 0)
                        {
                            stat = String.Format("Update [Inv_Detl] Set IOWN_autoinc_key = {0},", newOwnerId) +
                                " IVDT_trans_date = Getdate()" +
                                String.Format(" Where IVDT_autoinc_key = {0}", idKey);
                            DataAccess.ExecuteCommand(stat, null, 600);
                            num++;
                        }
                    }
                    GridInventory.Row = i;
                    Application.DoEvents();
                }
                return num;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Replaces the Pid key of each ticked row. The Pid and PidDescr cells are not refreshed,
        /// so they show old values until the next search.
        /// </summary>
        private int TransferPid()
        {
            try
            {
                string stat = "";
                int newAssetId = ((InventoryPidModel)cboTrxPids.SelectedItem).Id;
                int idKey = 0;
                int num = 0;

                for (int i = 1; i < GridInventory.Rows.Count; i++)
                {
                    if (GridInventory.GetCellCheck(i, 0) == CheckEnum.Checked)
                    {
                        idKey = (int)GridInventory[i, "Id"];

                        if (idKey > 0)
                        {
                            stat = String.Format("Update [Inv_Detl] Set INPD_autoinc_key = {0},", newAssetId) +
                                " IVDT_trans_date = Getdate()" +
                                String.Format(" Where IVDT_autoinc_key = {0}", idKey);
                            DataAccess.ExecuteCommand(stat, null, 600);
                            num++;
                        }
                    }
                    GridInventory.Row = i;
                    Application.DoEvents();
                }
                return num;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Writes the room key and the room code text, then mirrors the code into the Room cell, in
        /// the same way as TransferBuilding.
        /// </summary>
        private int TransferRoom()
        {
            try
            {
                string stat = "";
                var model = (InventoryRoomModel)cboTrxRooms.SelectedItem;
                int autokey = model.Id;
                string code = model.INRM_code;
                int idKey = 0;
                int num = 0;

                for (int i = 1; i < GridInventory.Rows.Count; i++)
                {
                    if (GridInventory.GetCellCheck(i, 0) == CheckEnum.Checked)
                    {
                        idKey = (int)GridInventory[i, "Id"];

                        if (idKey > 0)
                        {
                            stat = String.Format("Update [Inv_Detl] Set INRM_autoinc_key = {0},", autokey) +
                                " IVDT_room = '" + EscapeSql(code) + "', IVDT_trans_date = Getdate()" +
                                String.Format(" Where IVDT_autoinc_key = {0}", idKey);
                            DataAccess.ExecuteCommand(stat, null, 600);
                            num++;
                            GridInventory.SetData(i, "Room", code);
                        }
                    }
                    GridInventory.Row = i;
                    Application.DoEvents();
                }
                return num;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Writes the site key and stores the site code in IVDT_warehouse, then mirrors the code
        /// into the Site cell.
        /// </summary>
        private int TransferSite()
        {
            try
            {
                string stat = "";
                var model = (InventorySiteModel)cboTrxSites.SelectedItem;
                int autokey = model.Id;
                string code = model.ISIT_code;
                int idKey = 0;
                int num = 0;

                for (int i = 1; i < GridInventory.Rows.Count; i++)
                {
                    if (GridInventory.GetCellCheck(i, 0) == CheckEnum.Checked)
                    {
                        idKey = (int)GridInventory[i, "Id"];

                        if (idKey > 0)
                        {
                            stat = String.Format("Update [Inv_Detl] Set ISIT_autoinc_key = {0},", autokey) +
                                " IVDT_warehouse = '" + EscapeSql(code) + "', IVDT_trans_date = Getdate()" +
                                String.Format(" Where IVDT_autoinc_key = {0}", idKey);
                            DataAccess.ExecuteCommand(stat, null, 600);
                            num++;
                            GridInventory.SetData(i, "Site", code);
                        }
                    }
                    GridInventory.Row = i;
                    Application.DoEvents();
                }
                return num;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Status is stored as a text code rather than a key, so the code is quoted and run through
        /// EscapeSql, and then copied into the Status cell.
        /// </summary>
        private int TransferStatus()
        {
            try
            {
                string stat = "";
                // The value written comes from the model's Code, while the combo displays
                // Description, so the grid cell shows the code and not the text the user picked.
                string code = ((InventoryStatusModel)cboTrxStatus.SelectedItem).Code;
                int idKey = 0;
                int num = 0;

                for (int i = 1; i < GridInventory.Rows.Count; i++)
                {
                    if (GridInventory.GetCellCheck(i, 0) == CheckEnum.Checked)
                    {
                        idKey = (int)GridInventory[i, "Id"];

                        if (idKey > 0)
                        {
                            stat = "Update [Inv_Detl] Set IVDT_status = '" + EscapeSql(code) + "', IVDT_trans_date = Getdate()" +
                                String.Format(" Where IVDT_autoinc_key = {0}", idKey);
                            DataAccess.ExecuteCommand(stat, null, 600);
                            num++;
                            GridInventory.SetData(i, "Status", code);
                        }
                    }
                    GridInventory.Row = i;
                    Application.DoEvents();
                }
                return num;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Hides all ten transfer panels, including purge; callers then show at most one.
        /// </summary>
        private void HideTrxGroupBoxes()
        {
            grpTrxAsset.Visible = false;
            grpTrxBuilding.Visible = false;
            grpTrxDate.Visible = false;
            grpTrxEquipment.Visible = false;
            grpTrxOwner.Visible = false;
            grpTrxPid.Visible = false;
            grpTrxPurge.Visible = false;
            grpTrxRoom.Visible = false;
            grpTrxSite.Visible = false;
            grpTrxStatus.Visible = false;
        }

        /// <summary>
        /// Shared handler for all ten category radios. Switching radios raises it twice, once for
        /// the radio turning off and once for the one turning on. Each call rebuilds the panels
        /// from the current Checked states, so the final result is the same either way.
        /// </summary>
        private void rdoHandleSelect_CheckedChanged(object sender, EventArgs e)
        {
            // Resetting first means the previous category's panel never stays on screen beneath
            // the new one, since all panels share one location.
            HideTrxGroupBoxes();
            btnPurge.Visible = false;
            btnTransfer.Visible = true;

            if (rdoSelAsset.Checked)
            {
                // The lookup is reloaded from the data layer on every switch to this category, so
                // the list reflects current data; the Date and Purge panels need no lookup.
                FillInventoryAssets();
                this.grpTrxAsset.Visible = true;
                cboTrxAssets.Focus();
            }

            if (rdoSelDate.Checked)
            {
                this.grpTrxDate.Visible = true;
            }

            if (rdoSelEquipment.Checked)
            {
                FillInventoryEquipment();
                this.grpTrxEquipment.Visible = true;
                cboTrxEquipment.Focus();
            }

            if (rdoSelOwnership.Checked)
            {
                FillInventoryOwnership();
                this.grpTrxOwner.Visible = true;
                cboTrxOwnership.Focus();
            }

            if (rdoSelPid.Checked)
            {
                FillInventoryPid();
                this.grpTrxPid.Visible = true;
                cboTrxPids.Focus();
            }

            if (rdoSelSite.Checked)
            {
                FillInventorySite();
                this.grpTrxSite.Visible = true;
                cboTrxSites.Focus();
            }

            if (rdoSelBuilding.Checked)
            {
                FillInventoryBuilding();
                this.grpTrxBuilding.Visible = true;
                cboTrxBuildings.Focus();
            }

            if (rdoSelRoom.Checked)
            {
                FillInventoryRoom();
                this.grpTrxRoom.Visible = true;
                cboTrxRooms.Focus();
            }

            if (rdoSelStatus.Checked)
            {
                FillInventoryStatus();
                this.grpTrxStatus.Visible = true;
                cboTrxStatus.Focus();
            }

            if (rdoSelPurge.Checked)
            {
                // Purge swaps the Transfer button for the Purge button in the same spot and shows
                // the warning panel instead of a lookup list.
                btnPurge.Visible = true;
                btnTransfer.Visible = false;
                this.grpTrxPurge.Visible = true;
            }
        }
    }
}
