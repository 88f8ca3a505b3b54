/*
 * Lets the user add, edit, delete and print the primary and secondary budget level codes for one
 * year, each shown in its own list box. Load binds both lists through LoadLists, and each
 * selection change copies the selected code and description into that side's text boxes. The Add
 * and Edit buttons each work in two steps, keyed on their caption. The first click unlocks the
 * inputs and locks the rest of that side. The second click ("Save") sends the change to the
 * database and reloads the lists. Delete acts at once and reloads. Every data call creates its own
 * BudgetBLL scoped to Year and disposes it after that one operation.
 */
using CYBELIO.Trends.Data.DAL;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Winforms;
using Serilog;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CYBELIO.Trends.Business;
using static CYBELIO.Trends.Data.TrendsGlobals.GlobalVars;
using System.Drawing;
using TrendsBudget.Classes;
using CYBELIO.Trends.Data.BLL;

namespace TrendsBudget.Forms {
    public partial class PrimarySecondaryEditForm : Form {
        /// <summary>
        /// Handed unchanged to the primary and secondary list reports; nothing else in this form
        /// reads it.
        /// </summary>
        CYBELIO.Trends.Data.Models.LookupModels.SystemInfoModel Settings { get; }
        /// <summary>
        /// Filled once in Load by GetOriginalSizeControls with the controls' design-time sizes,
        /// then shared with both resize routines as their scaling baseline.
        /// </summary>
        private List<ControlItem> l_ControlList = new List<ControlItem>();

        /// <summary>
        /// Baseline for the resize routines, set in Load from the form's current position and a
        /// fixed 963 by 566 size rather than a measured one.
        /// </summary>
        Rectangle originalFormSize;
        /// <summary>
        /// Passed into every BudgetBLL created here, so every read and write is limited to this
        /// year.
        /// </summary>
        int Year;

        /// <summary>
        /// Dependencies are stored before InitializeComponent so they are ready before any
        /// designer-wired handler can fire. setTheme is subscribed to ThemeChanged so later theme
        /// changes reach this form, and it is also called once to apply the current theme.
        /// </summary>
        public PrimarySecondaryEditForm(IBusinessLogic businessLogic, int year, CYBELIO.Trends.Data.Models.LookupModels.SystemInfoModel settings) {
            BusinessLogic = businessLogic;
            Logger = businessLogic.Logger;
            DataAccess = businessLogic.DataAccess;
            Year = year;
            Settings = settings;
            InitializeComponent();
            TopMost = false;
            ThemeChanged += setTheme;
            setTheme();
        }
        private IBusinessLogic BusinessLogic { get; }
        private IDataAccess DataAccess { get; }
        private ILogger Logger { get; }
        /// <summary>
        /// Applies ThemeName to the theme controller that styles every control. A failure only
        /// writes the message to the console, so the form keeps its previous theme.
        /// </summary>
        private void setTheme()
        {
            try
            {
                c1ThemeController1.Theme = ThemeName;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
        }

        /// <summary>
        /// Fills both lists
        /// </summary>
        /// <param name="secIndex"></param>
        /// <param name="primIndex"></param>
        private void LoadLists(int secIndex = 0, int primIndex = 0) {
            // Rebinds both list boxes from fresh data, then restores the requested selections,
            // secondary first. An out-of-range index throws, and the catch logs it. If the
            // secondary index throws, the primary index is never set.
            try {
                // Disposed as soon as both lists are bound, so the lists keep only the data
                // returned by the fill calls.
                using (var bc = new BudgetBLL(Logger, DataAccess, Year)) {
                    lbPrimary.DataSource = bc.PrimaryFill();
                    lbSecondary.DataSource = bc.SecondaryFill();
                    // Setting SelectedIndex runs the matching SelectedIndexChanged handler, which
                    // refills the text boxes and sets the Edit and Delete buttons for the new
                    // item.
                    lbSecondary.SelectedIndex = secIndex;
                    lbPrimary.SelectedIndex = primIndex;
                }
            }
            catch (Exception e) {
                Logger.Here().Error(e, "Error filling primary/secondary level combos.");
            }
        }
        /// <summary>
        /// Loads data first, then records the baseline sizes and sets up resizing.
        /// </summary>
        private void PrimarySecondaryEditForm_Load(object sender, EventArgs e)
        {
            LoadLists();
            originalFormSize = new Rectangle(Location.X, Location.Y, 963, 566);
            CommonFormRoutines.GetOriginalSizeControls(this, l_ControlList);
            // The returned task is discarded, not awaited, so Load goes on to
            // EnableOptimizedResize while the shrink to a smaller monitor may still be running.
            _ = CommonFormRoutines.ResizeFormToSmallerMonitorAsync(this,
                originalFormSize, l_ControlList);  
            CommonFormRoutines.EnableOptimizedResize(
                this,
                originalFormSize,
                l_ControlList,
            customResizeAction: form =>
            {
                // Hook called by the shared resize routine on each resize; ResizeCustom has an
                // empty body, so only the baseline scaling of l_ControlList takes effect.
                ResizeCustom();
            },
            afterResizeAction: null
            );
        }
        private void ResizeCustom()
        {
        }


        /// <summary>
        /// When the primary select index changes, the controls are filled on the left side to either edit or delete the code.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbPrimary_SelectedIndexChanged(object sender, EventArgs e) {
            // The "??" entry can be selected and shown but never edited or deleted, because both
            // buttons are disabled for it. If nothing is selected, the cast yields null and
            // reading Code throws; the catch logs it and the controls keep their previous state.
            try {
                BudgetPrimaryLevelModel sc = (BudgetPrimaryLevelModel)lbPrimary.SelectedItem;
                btnEditPrimary.Enabled = !(sc.Code == "??");
                btnDeletePrimary.Enabled = !(sc.Code == "??");
                txtCodePrimary.Text = sc.Code;
                txtDescriptionPrimary.Text = sc.Description;
                Application.DoEvents();
            }
            catch (Exception ex) {
                Logger.Here().Error(ex, "Error filling selected index info.");
            }
        }

        /// <summary>
        /// When the secondary select index changes, the controls on the right side are filled to either edit or delete the code.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbSecondary_SelectedIndexChanged(object sender, EventArgs e) {
            // Mirrors the primary handler for the right-hand side, with the same "??" rule for
            // Edit and Delete.
            try {
                BudgetSecondaryLevelModel sc = (BudgetSecondaryLevelModel)lbSecondary.SelectedItem;
                btnEditSecondary.Enabled = !(sc.Code == "??");
                btnDeleteSecondary.Enabled = !(sc.Code == "??");
                txtCodeSecondary.Text = sc.Code;
                txtDescriptionSecondary.Text = sc.Description;
                Application.DoEvents();
            }
            catch (Exception ex) {
                Logger.Here().Error(ex, "Error filling selected index info.");
            }
        }

        /// <summary>
        /// Edits the secondary level code by editing the description.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEditSecondary_Click(object sender, EventArgs e) {
            try {
                // The caption doubles as the mode flag, so renaming the button text would break
                // both branches. In edit mode only the description is unlocked, so an existing
                // code cannot be changed here.
                if (btnEditSecondary.Text == "Edit") {
                    lbSecondary.Enabled = false;
                    btnAddSecondary.Enabled = false;
                    btnDeleteSecondary.Enabled = false;
                    btnEditSecondary.Text = "Save";
                    txtDescriptionSecondary.Enabled = true;
                    txtDescriptionSecondary.Focus();
                }
                else {
                    // Changes the bound item in place before saving, so the list shows the new
                    // text even if the save returns 0. The text is uppercased and trimmed, so "
                    // rent " is stored as "RENT".
                    BudgetSecondaryLevelModel bslm = (BudgetSecondaryLevelModel)lbSecondary.SelectedItem;
                    bslm.SCLV_descr = txtDescriptionSecondary.Text.ToUpper().Trim();
                    using (BudgetBLL bc = new BudgetBLL(Logger, DataAccess, Year)) {
                        if (bc.EditSecondaryLevelCode(bslm) == 0) {
                            MessageBox.Show("This item could not be edited, please try again.", "Budget Levels");
                        }
                    }
                    lbSecondary.Enabled = true;
                    txtDescriptionSecondary.Enabled = false;
                    btnAddSecondary.Enabled = true;
                    btnDeleteSecondary.Enabled = true;
                    btnEditSecondary.Text = "Edit";
                    // Keeps the secondary selection on the edited row and moves the primary list
                    // back to its first item.
                    LoadLists(lbSecondary.SelectedIndex, 0);
                }
                Application.DoEvents();
            }
            catch (Exception ex) {
                Logger.Here().Error(ex, "Error Editing secondary code.");
            }
        }

        /// <summary>
        /// Adds a secondary code
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddSecondary_Click(object sender, EventArgs e) {
            try {
                // The first click clears and unlocks both boxes and locks the list and the other
                // buttons, so the save below cannot be applied to a different selection.
                if (btnAddSecondary.Text == "Add") {
                    lbSecondary.Enabled = false;
                    btnEditSecondary.Enabled = false;
                    btnDeleteSecondary.Enabled = false;
                    btnAddSecondary.Text = "Save";
                    txtDescriptionSecondary.Enabled = true;
                    txtDescriptionSecondary.Text = "";
                    txtCodeSecondary.Text = "";
                    txtCodeSecondary.Enabled = true;
                    txtCodeSecondary.Focus();
                }
                else {
                    BudgetSecondaryLevelModel bslm = new BudgetSecondaryLevelModel();
                    bslm.SCLV_descr = txtDescriptionSecondary.Text.ToUpper().Trim();
                    bslm.SCLV_Code = txtCodeSecondary.Text.ToUpper().Trim();
                    // A code shorter than 2 characters after trimming cancels the add without
                    // saving or showing a message; it restores the idle state and reloads. With
                    // MaxLength 3 on the code box, only 2- or 3-character codes are saved: "A"
                    // cancels, while "AB" and "ABC" go to AddSecondaryLevelCode.
                    if (bslm.SCLV_Code.Length < 2) {
                        lbSecondary.Enabled = true;
                        txtDescriptionSecondary.Enabled = false;
                        txtCodeSecondary.Enabled = false;
                        btnAddSecondary.Enabled = true;
                        btnDeleteSecondary.Enabled = true;
                        btnAddSecondary.Text = "Add";
                        LoadLists(lbSecondary.SelectedIndex, 0);
                        return;
                    }
                    else {
                        using (BudgetBLL bc = new BudgetBLL(Logger, DataAccess, Year)) {
                            if (bc.AddSecondaryLevelCode(bslm) == 0) {
                                MessageBox.Show("This item could not be added, please verify your information and try again.", "Budget Levels");
                            }
                        }
                        lbSecondary.Enabled = true;
                        txtDescriptionSecondary.Enabled = false;
                        txtCodeSecondary.Enabled = false;
                        btnAddSecondary.Enabled = true;
                        btnDeleteSecondary.Enabled = true;
                        btnAddSecondary.Text = "Add";
                        // Items.Count is read before the reload. With N old rows it asks for index
                        // N, which exists only if the reloaded list has grown by the added row.
                        LoadLists(lbSecondary.Items.Count, 0);
                    }
                }
                Application.DoEvents();
            }
            catch (Exception ex) {
                // Unlike the edit handlers, add, delete and print failures are shown to the user
                // as well as logged.
                MessageBox.Show("Error Adding secondary code: " + ex.Message);
                Logger.Here().Error(ex, "Error Adding secondary code.");
            }
        }

        /// <summary>
        /// Deletes a secondary code
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDeleteSecondary_Click(object sender, EventArgs e) {
            try {
                // Deletes immediately, with no confirmation, using the currently selected bound
                // item.
                BudgetSecondaryLevelModel bslm = (BudgetSecondaryLevelModel)lbSecondary.SelectedItem;
                using (BudgetBLL bc = new BudgetBLL(Logger, DataAccess, Year)) {
                    if (bc.DeleteSecondaryLevelCode(bslm) == 0) {
                        MessageBox.Show("This item could not be deleted, it is tied to budget table entries. " +
                            "You can run budget report in financial reports for more information.", "Budget Levels");
                    }
                }
                // The index is read before the reload, so the row above the deleted one is
                // selected. Deleting row 0 gives -1, which leaves no secondary item selected.
                LoadLists(lbSecondary.SelectedIndex - 1, 0);
                Application.DoEvents();
            }
            catch (Exception ex) {
                MessageBox.Show("Error Deleting secondary code: " + ex.Message);
                Logger.Here().Error(ex, "Error Deleting secondary code.");
            }
        }

        /// <summary>
        /// Print secondarycodes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrintSecondary_Click(object sender, EventArgs e) {
            try {
                // The report is built from BusinessLogic and Settings only; Year is not passed to
                // it.
                SecondaryLevelListReport slr = new SecondaryLevelListReport(BusinessLogic, Settings);
                slr.RenderReport();
            }
            catch (Exception ex) {
                MessageBox.Show("Error Printing secondary code report: " + ex.Message);
                Logger.Here().Error(ex, "Error Printing secondary code report.");
            }
        }

        /// <summary>
        /// Edits a primary code by editing the description.
        /// </summary>
        private void btnEditPrimary_Click(object sender, EventArgs e) {
            try {
                // Same two-step caption switch as the secondary Edit, on the left-hand controls.
                if (btnEditPrimary.Text == "Edit") {
                    lbPrimary.Enabled = false;
                    btnAddPrimary.Enabled = false;
                    btnDeletePrimary.Enabled = false;
                    btnEditPrimary.Text = "Save";
                    txtDescriptionPrimary.Enabled = true;
                    txtDescriptionPrimary.Focus();
                }
                else {
                    // Uppercases and trims the description, then writes it into the selected bound
                    // item before the database call, exactly as on the secondary side.
                    BudgetPrimaryLevelModel bplm = (BudgetPrimaryLevelModel)lbPrimary.SelectedItem;
                    bplm.PMLV_descr = txtDescriptionPrimary.Text.ToUpper().Trim();
                    using (BudgetBLL bc = new BudgetBLL(Logger, DataAccess, Year)) {
                        if (bc.EditPrimaryLevelCode(bplm) == 0) {
                            MessageBox.Show("This item could not be edited, please try again.", "Budget Levels");
                        }
                    }
                    lbPrimary.Enabled = true;
                    txtDescriptionPrimary.Enabled = false;
                    btnAddPrimary.Enabled = true;
                    btnDeletePrimary.Enabled = true;
                    btnEditPrimary.Text = "Edit";
                    // The arguments are the reverse of the secondary case: the secondary list
                    // returns to its first item and the primary keeps the edited row.
                    LoadLists(0, lbPrimary.SelectedIndex);
                }
                Application.DoEvents();
            }
            catch (Exception ex) {
                Logger.Here().Error(ex, "Error Editing Primary code.");
            }
        }

        /// <summary>
        /// Adds a primary level code.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddPrimary_Click(object sender, EventArgs e) {
            try {
                // The first click clears and unlocks both primary boxes and focuses the code box
                // for typing the new code.
                if (btnAddPrimary.Text == "Add") {
                    lbPrimary.Enabled = false;
                    btnEditPrimary.Enabled = false;
                    btnDeletePrimary.Enabled = false;
                    btnAddPrimary.Text = "Save";
                    txtDescriptionPrimary.Enabled = true;
                    txtDescriptionPrimary.Text = "";
                    txtCodePrimary.Text = "";
                    txtCodePrimary.Enabled = true;
                    txtCodePrimary.Focus();
                }
                else {
                    BudgetPrimaryLevelModel bplm = new BudgetPrimaryLevelModel();
                    bplm.PMLV_descr = txtDescriptionPrimary.Text.ToUpper().Trim();
                    bplm.PMLV_Code = txtCodePrimary.Text.ToUpper().Trim();
                    // Primary codes must be exactly 2 characters after trimming, matching the code
                    // box's MaxLength of 2. "A" and " A " both cancel the add without a message.
                    if (bplm.PMLV_Code.Length != 2) {
                        lbPrimary.Enabled = true;
                        txtDescriptionPrimary.Enabled = false;
                        txtCodePrimary.Enabled = false;
                        btnAddPrimary.Enabled = true;
                        btnDeletePrimary.Enabled = true;
                        btnAddPrimary.Text = "Add";
                        LoadLists(0, lbPrimary.SelectedIndex);
                        return;
                    }
                    else {
                        using (BudgetBLL bc = new BudgetBLL(Logger, DataAccess, Year)) {
                            // A return of 0 is reported as a possible duplicate; the list is still
                            // reloaded below either way.
                            if (bc.AddPrimaryLevelCode(bplm) == 0) {
                                MessageBox.Show("This item could not be added, it may exist already, please verify your information and try again.", "Budget Levels");
                            }
                        }
                        lbPrimary.Enabled = true;
                        txtDescriptionPrimary.Enabled = false;
                        txtCodePrimary.Enabled = false;
                        btnAddPrimary.Enabled = true;
                        btnDeletePrimary.Enabled = true;
                        btnAddPrimary.Text = "Add";
                        // As on the secondary side, the old count is read before the reload and
                        // selects the new last row only if the list grew.
                        LoadLists(0, lbPrimary.Items.Count);
                    }
                }
                Application.DoEvents();
            }
            catch (Exception ex) {
                MessageBox.Show("Error Adding Primary code: " + ex.Message);
                Logger.Here().Error(ex, "Error Adding Primary code.");
            }
        }

        /// <summary>
        /// Deletes a primary level code
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDeletePrimary_Click(object sender, EventArgs e) {
            try {
                // Deletes the selected primary item without confirmation; a return of 0 shows the
                // explanation below and leaves the item in place.
                BudgetPrimaryLevelModel bplm = (BudgetPrimaryLevelModel)lbPrimary.SelectedItem;
                using (BudgetBLL bc = new BudgetBLL(Logger, DataAccess, Year)) {
                    if (bc.DeletePrimaryLevelCode(bplm) == 0) {
                        MessageBox.Show("This item could not be deleted, it is tied to budget table entries. You can run budget report in financial reports for more information.", "Budget Levels");
                    }
                }
                // Moves the primary selection one row up after the reload, or to -1 (no selection)
                // when the first row was deleted, and resets the secondary list to its first item.
                LoadLists(0, lbPrimary.SelectedIndex - 1);
                Application.DoEvents();
            }
            catch (Exception ex) {
                MessageBox.Show("Error Deleting Primary code: " + ex.Message);
                Logger.Here().Error(ex, "Error Deleting Primary code.");
            }
        }

        /// <summary>
        /// Prints primary level codes.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrintPrimary_Click(object sender, EventArgs e) {
            try {
                // Builds the primary report from the same business logic and settings as the
                // secondary report, then renders it.
                PrimaryLevelListReport plr = new PrimaryLevelListReport(businessLogic: BusinessLogic, settings: Settings);
                plr.RenderReport();
            }
            catch (Exception ex) {
                MessageBox.Show("Error Printing Primary code report: " + ex.Message);
                Logger.Here().Error(ex, "Error Printing Primary code report.");
            }
        }
    }
}
