/*
 * Part of the main form: its shared state plus handlers for the reviewer filter tab, the user
 * tab's level grids and employee search, group-name editing, and the backup approver list.
 * SetReviewerTabFilter is the entry point for the reviewer tab's filter panels; it hides every
 * panel, positions the options combo box, then shows one panel and moves that panel's grid or
 * refills it. The user-tab handlers treat a "Save" caption on the edit button as meaning edit
 * mode. Employee search shares the CharacterCount counter between the click and key-press
 * handlers.
 */
using CYBELIO.Trends.Common;
using CYBELIO.Trends.Common.Enums;
using CYBELIO.Trends.Data.DAL;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Winforms;
using C1.Win.C1FlexGrid;
using Microsoft.Win32;
using Serilog;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using RequisitionsBLL = CYBELIO.Trends.Data.BLL.RequisitionsBLL;

namespace TrendsUserSetup.Forms
{
    public partial class MainForm : Form
    {
        public IBusinessLogic BusinessLogic { get; }
        private IDataAccess DataAccess { get; }
        private ILogger Logger { get; }
        private ReviewerModel ReviewerProp { get; set; }
        private SystemInfoModel SystemInfoProp { get; set; }
        private List<UsersGroupModel> UserGroupAccountProp { get; set; }
        private List<UsersGroupModel> UserGroupScreenProp { get; set; }
        private IEnumerable<UsersModel> UsersProp { get; set; }

        private int AccessLevel { get; set; } = 0;
        private int FiscalYear { get; set; } = 2024;
        private int GroupAccountId { get; set; } = -1;
        private int GroupScreenId { get; set; } = -1;
        private int PassId { get; set; } = 0;
        private string PassName { get; set; } = "";
        private bool PromptLogOff { get; set; } = false;
        private string SenderEmail { get; set; } = "";
        private string SystemId { get; set; } = "";
        private string SystemName { get; set; } = "";

        /// <summary>
        /// A saved filter range: when SetReviewerTabFilter gets a selection equal to MandatorySel,
        /// it uses MandatoryBeg and MandatoryEnd instead of the beginning and ending passed in.
        /// </summary>
        int MandatoryBeg { get; set; } = 0;
        int MandatoryEnd { get; set; } = 0;
        int MandatorySel { get; set; } = 0;

        /// <summary>
        /// All four group boxes are hidden first, so at most one is visible afterwards. For
        /// selections 0 to 2 only beginning is used, to place the grid row; ending matters only for
        /// 3 to 9. Any other value leaves just the combo box and the label showing.
        /// </summary>
        private void SetReviewerTabFilter(int selection, int beginning, int ending)
        {
            grpTab4Dimension.Visible = false;
            grpTab4PrimLevel.Visible = false; 
            grpTab4SecdLevel.Visible = false; 
            grpTab4Priority.Visible = false;

            // Reset the the select filter
            if (selection == -1)
            {
                // A selection of -1 clears the combo box, hides it and the label, and leaves every
                // panel hidden.
                cboTab4ReviewOptions.Visible = false;

                cboTab4ReviewOptions.SelectedIndex = selection;
                lblTab4SelFilter.Visible = false;
                return;
            }

            // Show Pull-down
            cboTab4ReviewOptions.Visible = true;

            // Postion the pull-down
            cboTab4ReviewOptions.SelectedIndexChanged -= cboTab4ReviewOptions_SelectedIndexChanged;
            cboTab4ReviewOptions.SelectedIndex = selection;
            cboTab4ReviewOptions.SelectedIndexChanged += cboTab4ReviewOptions_SelectedIndexChanged;

            // Show Label
            lblTab4SelFilter.Visible = true;

            // Show the appropriate group box
            if (selection == 0)     // Priority
            {
                SetPriorityLevel(beginning);
                grpTab4Priority.Visible = true;
                return;
            }
            if (selection == 1)     // Primary
            {
                SetPrimaryLevel(beginning);
                grpTab4PrimLevel.Visible = true;
                return;
            }
            if (selection == 2)     // Secondary
            {
                SetSecondaryLevel(beginning);
                grpTab4SecdLevel.Visible = true;
                return;
            }

            if ((selection >=3) && (selection <= 9))        // Dimension & Mandatory
            {
                // Example: with MandatorySel = 5, a call with selection 5 fills the dimension from
                // MandatoryBeg to MandatoryEnd whatever range was passed; selection 6 uses the
                // range passed in.
                if (selection == MandatorySel)
                {
                    beginning = MandatoryBeg;
                    ending = MandatoryEnd;
                }
                    FillDimension(selection, beginning, ending);
                    grpTab4Dimension.Visible = true;
                return;
            }
        }

        private void SetSecondaryLevel(int id)
        {
            // Rows start at 1, past the header row, and the loop runs through the last row. When
            // no Id matches, the current row and scroll position stay as they were.
            for (int r = 1; r < c1Tab4SecdLevel.Rows.Count; r++)
            {
                // The "Id" cell is converted with Convert.ToInt32, so it must hold a value that
                // converts to an int.
                int depart_key = Convert.ToInt32(c1Tab4SecdLevel[r, "Id"]);

                if (id == depart_key)
                {
                    c1Tab4SecdLevel.Row = r;
                    // Setting TopRow as well as Row scrolls the grid so the matched row is the
                    // first visible one.
                    c1Tab4SecdLevel.TopRow = r;
                    break;
                }
            }
        }

        /// <summary>
        /// The clear button is enabled only when the edit button reads "Save". Unchecking hides
        /// only the primary grid; the secondary grid is shown by its own radio button's handler.
        /// </summary>
        private void rdoTab1ViewPrimLevel_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoTab1ViewPrimLevel.Checked)
            {
                if (btnTab1EditUser.Text == "Save")
                    btnTab1ClearPrimLevel.Enabled = true;
                c1Tab1PrimLevel.Visible = true;
                c1Tab1SecdLevel.Visible = false;
            }
            else
            {
                btnTab1ClearPrimLevel.Enabled = false;
                c1Tab1PrimLevel.Visible = false;
            }
        }

        private void rdoTab1ViewSecdLevel_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoTab1ViewSecdLevel.Checked)
            {
                if (btnTab1EditUser.Text == "Save")
                    btnTab1ClearSecdLevel.Enabled = true;
                c1Tab1PrimLevel.Visible = false;
                c1Tab1SecdLevel.Visible = true;
            }
            else
            {
                btnTab1ClearSecdLevel.Enabled = false;
                c1Tab1SecdLevel.Visible = false;
            }
        }

        /// <summary>
        /// Selecting all the text and zeroing CharacterCount means the next key press starts a new
        /// search.
        /// </summary>
        private void txtEmployeeSearch_Click(object sender, EventArgs e)
        {
            txtEmployeeSearch.SelectAll();
            CharacterCount = 0;
        }

        private void txtEmployeeSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // The grid, the text box and CharacterCount are passed by ref, so SearchSelectGrid
                // can move the grid selection and update the count for the next key.
                CommonFormRoutines.SearchSelectGrid(ref c1Tab1Users, ref txtEmployeeSearch, 38, 38, ref CharacterCount, e.KeyChar);
                // Marking the key handled keeps the TextBox from inserting the character itself.
                // If SearchSelectGrid throws, Handled stays false and the character is typed
                // normally.
                e.Handled = true;
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }

        /// <summary>
        /// The group name can be edited only while the box has focus; Leave makes it read-only
        /// again.
        /// </summary>
        private void txtTab3GroupName_Enter(object sender, EventArgs e)
        {
            txtTab3GroupName.ReadOnly = false;
        }

        private void txtTab3GroupName_KeyUp(object sender, KeyEventArgs e)
        {
            // Key value 13 is Enter. The name is saved first, then the group list is reloaded and
            // the current user is selected again, so the new name appears in the refreshed list.
            if (e.KeyValue == 13)
            {
                UpdateGroupName();
                FillGroups();
                SetUser(UserState.Id);
            }
        }

        private void txtTab3GroupName_Leave(object sender, EventArgs e)
        {
            txtTab3GroupName.ReadOnly = true;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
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

        private void chkBackupConverter_CheckedChanged(object sender, EventArgs e)
        {
            // The approver combo box is enabled only while the box is checked. Unchecking does not
            // clear its data source.
            this.cboApprovers.Enabled = this.chkBackupConverter.Checked;

            if (this.chkBackupConverter.Checked)
            {
                // The reviewer list is bound before the using block disposes the business-logic
                // object. Each item shows its Name, and its value is APRV_autoinc_key.
                using (RequisitionsBLL requisitions = new RequisitionsBLL(Logger, DataAccess))
                {
                    this.cboApprovers.DataSource = requisitions.GetReviewers(true);
                    this.cboApprovers.DisplayMember = "Name";
                    this.cboApprovers.ValueMember = "APRV_autoinc_key";
                }
            }
        }

        private void txtEmployeeSearch_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Movement is measured from the top row of the current selection, and column 0 is
                // selected in the row above or below it.
                int cur_row = this.c1Tab1Users.Selection.TopRow;

                if (e.KeyCode == Keys.Down)
                {
                    try
                    {
                        CellRange rng = this.c1Tab1Users.GetCellRange(cur_row + 1, 0);
                        this.c1Tab1Users.Select(rng);
                    }
                    catch { }
                }

                if (e.KeyCode == Keys.Up)
                {
                    try
                    {
                        CellRange rng = this.c1Tab1Users.GetCellRange(cur_row - 1, 0);
                        this.c1Tab1Users.Select(rng);
                    }
                    catch { }
                }
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The designer's components container is disposed only on an explicit dispose;
            // base.Dispose always runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
