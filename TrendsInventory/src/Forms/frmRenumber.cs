/*
 * Lets a user pick inventory items through a find dialog, preview new numbers built from a prefix
 * and a zero-padded counter, and then write those numbers back. btnSearch_Click opens FrmFind, and
 * its SourceChanged event binds the result table to the grid. Renumber then fills the Site column
 * of each checked row with a preview, and btnFinish_Click calls OnUpdateNumber to send each
 * preview to InventoryBLL.RenumberInventory. Finish is enabled only by a Renumber pass that
 * produced numbers, and a new search turns it off again. After a successful commit the Transferred
 * flag is set, and closing the form raises SourceTransferred so a listener can react.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Serilog;
using TrendsInventory.Properties;

using CYBELIO.Trends.Business;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Winforms;
using TrendsInventory;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Trends.Data.TrendsGlobals;
using CYBELIO.Winforms.Controls;
using static TrendsInventory.TrendsInventory;

namespace TrendsInventory.Forms
{
    public partial class frmRenumber : Form
    {
        private int CharacterCount;
        private readonly string MsgBoxTitle = "Inventory Renumber";
        /// <summary>
        /// Bounds recorded at load with the 800 by 610 default size; the resize routines use it as
        /// the reference size to scale from.
        /// </summary>
        private Rectangle originalFormSize;
        /// <summary>
        /// Filled by CommonFormRoutines.GetOriginalSizeControls at load and passed to each resize
        /// routine that scales controls from those recorded sizes.
        /// </summary>
        private List<ControlItem> l_ControlList = new List<ControlItem>();

        public frmRenumber(IBusinessLogic businessLogic)
        {
            InitializeComponent();

            BusinessLogic = businessLogic;
            Logger = businessLogic.Logger;
            DataAccess = businessLogic.DataAccess;
            // The user id comes from the stored setting g_int_UserID, defaulting to "0"; it must
            // be set before FillUser, which looks up that id.
            PassId = Convert.ToInt32(modSettings.GetSettingDB("Trends", "Settings", "g_int_UserID", "0"));
            // Replaces the logger assigned above with one carrying a MainForm source context; all
            // later log calls go through this one.
            Logger = businessLogic.Logger.ForContext<MainForm>();

            // Applies the current theme now and again on every global theme change.
            CYBELIO.Trends.Data.TrendsGlobals.GlobalVars.ThemeChanged += SetTheme;
            SetTheme();

            try
            {
                // Both lookups use Logger and DataAccess, so they must run after the assignments
                // above.
                FillSystemSettings();
                FillUser();

                Records = 0;
                Transferred = false;
                // Both actions stay disabled until a search returns rows and a renumber pass
                // produces numbers.
                btnRenumber.Enabled = false;
                btnFinish.Enabled = false;

                Strip1.Items[0].Text = "Items: ";
                Strip1.Items[1].Text = $"{0}";
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex, MsgBoxTitle);
                MessageBox.Show("The following exception occurred in " + MsgBoxTitle + ":\r\n\r\n" + ex.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // A failure is logged, shown to the user and rethrown, so the code creating the
                // form receives the exception instead of a form.
                throw ex;
            }
        }

        private void frmRenumber_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Only a form that committed at least one renumber notifies listeners when it closes.
            if (Transferred)
            {
                OnSourceTransferred();
            }
        }

        private void frmRenumber_Load(object sender, EventArgs e)
        {
            // The form starts at a fixed 800 by 610 size. Control sizes are captured at that size
            // before any fit to a smaller monitor, so later scaling works from the designer
            // layout.
            int eHeight = 610;
            int eWidth = 800;

            // Set default size
            this.Size = new Size(eWidth, eHeight);

            originalFormSize = new Rectangle(this.Location.X, this.Location.Y, eWidth, eHeight);

            // Collect original sizes before resizing
            CommonFormRoutines.GetOriginalSizeControls(this, l_ControlList);

            // Optional: Resize to fit the smaller monitor and reapply updated sizes
            _ = CommonFormRoutines.ResizeFormToSmallerMonitorAsync(this, originalFormSize, l_ControlList).IsCompleted;

            // Optimize layout changes and resizing
            CommonFormRoutines.EnableOptimizedResize(this, originalFormSize, l_ControlList, (form) => ResizeCustom(), null);

            CenterToScreen();
            TopMost = false;
            // Attaches a TextInput to txtNumber, passing the ten digit characters as its character
            // list.
            new TextInput(txtNumber, "0123456789");
        }

        // Purpose; For when the user changes the theme
        private void SetTheme()
        {
            try
            {
                this.c1ThemeController1.Theme = CYBELIO.Trends.Data.TrendsGlobals.GlobalVars.ThemeName;
            }
            catch (Exception ex)
            {
                // The exception is only written to the console and not rethrown, so a theme change
                // never stops the form.
                Console.WriteLine(ex.Message);
            }
        }
        #region

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
           
        }

        private void btnFinish_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Finish is disabled here and not re-enabled in finally, so committing again needs
                // a new Renumber pass; only the Renumber button comes back on.
                btnFinish.Enabled = false;
                btnRenumber.Enabled = false;
                btnFocus.Focus();

                int eUpdated = OnUpdateNumber();
                // A result of zero, where every row was skipped or rejected, shows no message and
                // leaves Transferred unchanged.
                if (eUpdated > 0)
                {
                    MessageBox.Show($"{eUpdated} inventory items renumbered.", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    Transferred = true;
                    GridInventory.Focus();
                }
            }
            catch (Exception fine)
            {
                MessageBox.Show("The Following Exception Occurred During Renumber Update:\r\n\r\n" + fine.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
				btnRenumber.Enabled = true;
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnRenumber_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                btnFinish.Enabled = false;
                btnRenumber.Enabled = false;
                btnFocus.Focus();

                // Renumber returns -1 when nothing is checked and otherwise the count of rows
                // given a number; only a positive count unlocks Finish.
                if (Renumber() > 0)
                {
                    btnFinish.Enabled = true;
                }
            }
            catch (Exception eEx)
            {
                MessageBox.Show("The Following Exception Occurred During Renumber:\r\n\r\n" + eEx.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                btnRenumber.Enabled = true;
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                btnFocus.Focus();
                // Records is reset here and set again by OnFrmFindSource_Changed when the dialog
                // reports a result.
                Records = 0;

                FrmFind frmFindDialog = new FrmFind(BusinessLogic);
                frmFindDialog.SourceChanged += new FrmFind.SourceChangedEventHandler(OnFrmFindSource_Changed);
                // The dialog is modeless, so results arrive later through the SourceChanged
                // handler and not from this call.
                frmFindDialog.Show();
            }
            catch (Exception xe)
            {
                Console.WriteLine(xe.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion

        public event SourceChangedEventHandler SourceTransferred;
        public delegate void SourceChangedEventHandler(object sender, FrmTransferEventArgs e);

        protected virtual void OnSourceTransferred()
        {
            // Changed carries the Transferred flag; with no subscribers the event is not raised.
            FrmTransferEventArgs e = new FrmTransferEventArgs
            {
                Changed = this.Transferred
            };

            if (SourceTransferred != null)
            {
                SourceTransferred(this, e);
            }
        }

        private void OnFrmFindSource_Changed(object sender, FrmFindEventArgs e)
        {
            this.Records = e.Records;
            // A search with no rows disables Renumber but leaves the grid and any earlier binding
            // as they were.
            if (e.Records <= 0)
            {
                btnRenumber.Enabled = false;
            }
            else if (e.Records > 0)
            {
                try
                {
                    // Painting is suspended while the grid is bound and formatted; EndUpdate in
                    // finally runs even if formatting throws.
                    GridInventory.BeginUpdate();
                    // A fresh result makes any earlier preview invalid, so Finish stays locked
                    // until Renumber runs on the new rows.
                    btnFinish.Enabled = false;
                    GridInventory.DataSource = e.SourceTable;
                    FormatInventoryGrid();
                    btnRenumber.Enabled = true;

                    Strip1.Items[0].Text = "Items: ";
                    Strip1.Items[1].Text = e.Records.ToString();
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

        protected override void OnResizeBegin(EventArgs e)
        {
            // Layout stays suspended for the whole drag and is resumed in OnResizeEnd, so the two
            // overrides must stay paired.
            this.SuspendLayout(); // Suspend layout logic during resize
            base.OnResizeBegin(e);
        }

        protected override void OnResizeEnd(EventArgs e)
        {
            this.ResumeLayout(); // Resume layout logic after resizing
            base.OnResizeEnd(e);
        }

        private void ResizeCustom()
        {
        }

        private void CheckSelection(bool check)
        {
            // Starts at row 1, so the header checkbox that triggered the call is left as the user
            // set it.
            for (int i = 1; i < GridInventory.Rows.Count; i++)
            {
                if (check == true)
                {
                    GridInventory.SetCellCheck(i, 0, CheckEnum.Checked);
                }
                else
                {
                    GridInventory.SetCellCheck(i, 0, CheckEnum.Unchecked);
                }
            }
        }

        private void GridInventory_AfterEdit(object sender, RowColEventArgs e)
        {   // Select or Unselect all if the header column is checked or unchecked.
            if (e.Row == 0)
            {
                bool check = GridInventory.GetCellCheck(0, 0) == CheckEnum.Checked;
                CheckSelection(check);
            }
        }

        private void GridInventory_BeforeEdit(object sender, RowColEventArgs e)
        {
            // Column 0 includes the header cell, which is how the select-all checkbox in row 0 can
            // still be toggled.
            if (e.Col != 0)  // Only allow editing in Column 0 (checkbox column)
            {
                e.Cancel = true;  // Cancel editing in other columns (read-only)
            }
        }

        private void FillSystemSettings()
        {
            using (GeneralLookupsBLL cSystemInfo = new GeneralLookupsBLL(Logger, DataAccess))
            {
                // When the query yields several rows, the values from the last one win. A fiscal
                // year that is not an integer string makes int.Parse throw, which the constructor
                // shows and rethrows.
                IEnumerable<SystemInfoModel> SystemModel = cSystemInfo.GetSystemSettings();
                foreach (var system in SystemModel)
                {
                    this.SystemId = system.SYSI_ID_num;
                    this.SystemName = system.SYSI_name;
                    this.FiscalYear = int.Parse(system.SYSI_fisyr);
                    this.SystemInfoProp = system;
                }
            }
        }

        private void FillUser()
        {
            using (UsersBLL cUsers = new UsersBLL(Logger, DataAccess))
            {
                UsersModel UserModel = cUsers.FillUser(PassId);
                this.UserName = UserModel.Name;
            }
        }

        private void FormatInventoryGrid()
        {
            try
            {
                #region + Styles

                CellStyle indexStyle = GridInventory.Styles.Add("Center", GridInventory.Styles.Fixed);
                indexStyle.TextAlign = TextAlignEnum.CenterCenter;

                CellStyle leftStyle = GridInventory.Styles.Add("Left", GridInventory.Styles.Fixed);
                leftStyle.TextAlign = TextAlignEnum.LeftCenter;
                leftStyle.WordWrap = true;

                CellStyle imageStyle = GridInventory.Styles.Add("Image", GridInventory.Styles.Fixed);
                imageStyle.ImageAlign = ImageAlignEnum.CenterCenter;
                GridInventory.Styles.Normal.WordWrap = true;

                #endregion

                // Column 0 becomes a fixed column and serves as the row-selection checkbox once
                // its type is set to bool below.
                GridInventory.Cols.Fixed = 1;

                // Every column is hidden first, so only the six made visible further down appear,
                // whatever else the source table holds.
                for (int col = 0; col < GridInventory.Cols.Count; col++)
                {
                    GridInventory.Cols[col].Visible = false;
                }
                #region + Renumber columns

                // The Site column of the bound table is reused as the New Number preview. It is
                // blanked on each data row so a site value is never taken for a preview or
                // committed.
                for (int ai = 1; ai < GridInventory.Rows.Count; ai++)
                {
                    GridInventory.SetData(ai, "Site", "");
                }
                GridInventory.Cols[0].DataType = typeof(bool);
                GridInventory.SetCellCheck(0, 0, CheckEnum.Unchecked);
                GridInventory.SetCellStyle(0, 0, imageStyle);

                // The columns Status, Site, Number, Cost and Description are looked up by name, so
                // the bound table has to supply them.
                GridInventory.Cols["Status"].TextAlign = TextAlignEnum.CenterCenter;
                GridInventory.Cols["Site"].TextAlign = TextAlignEnum.CenterCenter;
                // Widths are fractions of the grid width. With the designer width of 770, Number
                // gets (int)(770 * 0.140) = 107 pixels and Status gets (int)(770 * 0.075) = 57.
                GridInventory.Cols["Number"].Width = (int)(this.GridInventory.Width * .140);
                GridInventory.Cols["Status"].Width = (int)(this.GridInventory.Width * .075);
                GridInventory.Cols["Cost"].Width = (int)(this.GridInventory.Width * .120);
                GridInventory.Cols["Site"].Width = (int)(this.GridInventory.Width * .180);

                GridInventory.Cols[0].Visible = true;
                GridInventory.Cols["Number"].Visible = true;
                GridInventory.Cols["Status"].Visible = true;
                GridInventory.Cols["Cost"].Visible = true;
                GridInventory.Cols["Site"].Visible = true;
                GridInventory.Cols["Description"].Visible = true;
                #endregion

                GridInventory.SetCellStyle(0, "Status", indexStyle);
                GridInventory.SetCellStyle(0, "Cost", indexStyle);
                GridInventory.SetCellStyle(0, "Site", indexStyle);

                GridInventory.SetData(0, "Number", "Item Number");
                GridInventory.SetData(0, "Status", "Status");
                GridInventory.SetData(0, "Cost", "Item Cost");
                GridInventory.SetData(0, "Site", "New Number");

                // Shows cost with two decimals and no thousands separator, so 1234.5 appears as
                // 1234.50.
                GridInventory.Cols["Cost"].Format = "###0.00";
            }
            catch (Exception eIx)
            {
                Console.WriteLine(eIx.Message);
                throw;
            }
        }

        private int OnUpdateNumber()
        {
            try
            {
                int ID = 0;
                int Result = 0;
                int Count = 0;

                // One model instance is reused for every row; its Id and number are overwritten
                // before each call.
                InventoryModel cInventory = new InventoryModel();

                for (int row = 1; row < GridInventory.Rows.Count; row++)
                {
                    switch (GridInventory.GetCellCheck(row, 0) == CheckEnum.Checked)
                    {
                        case true:
                            // The cast needs an Id column holding an int; rows whose Id is not
                            // positive are skipped.
                            ID = (int)GridInventory[row, "Id"];
                            if (ID > 0)
                            {
                                var NewNumber = GridInventory[row, "Site"] as string;
                                if (string.IsNullOrEmpty(NewNumber))
                                {
                                    // This break only leaves the switch, so a checked row with no
                                    // preview number is skipped and the loop moves on to the next
                                    // row.
                                    break;
                                }
                                cInventory.Id = ID;
                                cInventory.IVDT_INV_NUM = NewNumber;
                                using (InventoryBLL cRenumber = new InventoryBLL(Logger, DataAccess))
                                {
                                    Result = cRenumber.RenumberInventory(cInventory);
                                }
                                // A result of 0 replaces the row's preview with USED. Only
                                // positive results count as renumbered, and any other value leaves
                                // the row unchanged.
                                if (Result == 0)
                                {
                                    GridInventory.SetData(row, "Site", "USED");
                                }
                                if (Result > 0)
                                {
                                    Count += 1;
                                }
                                // Moving the current row and pumping messages lets the user watch
                                // progress through a long list while the loop runs.
                                GridInventory.Row = row;
                                Application.DoEvents();
                            }
                            break;
                    }
                }
                return Count;
            }
            catch (Exception eEx)
            {
                throw eEx;
            }
        }

        private int Renumber()
        {
            int SelectCount = 0;
            #region + Check for selections

            // Stops at the first checked row, since SelectCount only needs to tell none from some.
            for (int j = 1; j < GridInventory.Rows.Count; j++)
            {
                switch (GridInventory.GetCellCheck(j, 0) == CheckEnum.Checked)
                {
                    case true:
                        SelectCount += 1;
                        break;
                        
                }
                if (SelectCount > 0)
                {
                    break;
                }
            }

            if (SelectCount == 0)
            {
                MessageBox.Show("Please Select One Or More Items To Renumber.", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                GridInventory.Focus();
                return -1; // no items selected
            }
            #endregion

            try
			{
                #region + Custom renumber function here

                //Styles for new cells
                CellStyle indexStyle = GridInventory.Styles.Add("Bold", GridInventory.Styles.Normal);
                indexStyle.TextAlign = TextAlignEnum.CenterCenter;
                indexStyle.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);

                // Prefix
                string sPrefix = txtPrefix.Text.Trim();
                // Start
                int i = Convert.ToInt32(txtNumber.Text);
                // Length
                int iLength = txtNumber.Text.Length;
                // Mask
                string zero = new string('0', iLength);
                // Replacement
                string Replacement = "";
                //Counter
                int Count = 0;
                //Generate masked number and update grid
                for (int row = 1; row < GridInventory.Rows.Count; row++)
                {
                    // Numbers follow the grid's current row order. The typed digits set both the
                    // start and the width: with txtNumber "001" and prefix "A-", the mask is
                    // "000", so checked rows get A-001, A-002, A-003. Past the width the number
                    // just grows, so 999 is followed by A-1000. Empty text or a value too large
                    // for int makes Convert.ToInt32 throw before this loop, and the click handler
                    // shows that message.
                    switch (GridInventory.GetCellCheck(row, 0) == CheckEnum.Checked)
                    {
                        case true:
                            string sMask = i.ToString(zero);
                            i++;
                            Replacement = sPrefix + sMask;
                            GridInventory.SetData(row, "Site", Replacement);
                            GridInventory.SetCellStyle(row, "Site", indexStyle);
                            GridInventory.Row = row;
                            Count++;
                            Application.DoEvents();
                            break;
                        default:
                            // Unchecked rows lose any earlier preview, so OnUpdateNumber never
                            // commits a number left over from an older pass.
                            GridInventory.SetData(row, "Site", "");
                            break;
                    }
                }
                if (GridInventory.Rows.Count > 1)
                {
                    // Returns the current row to the first data row after the pass moved it down
                    // the grid.
                    GridInventory.Row = 1;
                }
                #endregion
                // Count equals the number of checked rows, which is positive here because the
                // guard above found at least one.
                return Count;
			}
            catch (Exception exp)
			{
                throw exp;
			}
        }

        #region + Properties:

        public IBusinessLogic BusinessLogic { get; }
        private IDataAccess DataAccess { get; }
        private Serilog.ILogger Logger { get; }
        private InventoryModel InventoryProp { get; set; }
        private SystemInfoModel SystemInfoProp { get; set; }
        private int FiscalYear { get; set; }
        private int InventoryId { get; set; }
        /// <summary>
        /// User id read from settings in the constructor; FillUser looks up the user name for this
        /// id.
        /// </summary>
        private int PassId { get; set; }
        private int Records { get; set; }
        private string SystemId { get; set; }
        private string SystemName { get; set; }
        /// <summary>
        /// Set after a successful commit and read when the form closes to decide whether to raise
        /// SourceTransferred.
        /// </summary>
        private bool Transferred { get; set; }
        private string UserName { get; set; }

        #endregion

    }
}
