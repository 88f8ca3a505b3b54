/*
 * Handles the button clicks and grid sort events on the school settings, employee job and position
 * tabs of the TRS position setup form. Most buttons switch on their own caption: "Edit" or "Add"
 * moves a tab into edit mode through SetViewSettings, SetViewEmployee or SetViewPositions, and the
 * same button under any other caption saves. A save maps the grid row and the edit controls into a
 * model and, for employees and positions, validates it first. It then calls a TeacherRetirementBLL
 * built from Logger and DataAccess, keyed by HighestYear, reloads the grid at the selected row and
 * returns the tab to "Default". The sort handlers replace the grid's bound list with a
 * LINQ-ordered copy and then reapply the grid formatting.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CYBELIO.Trends.Data;
using static CYBELIO.Trends.Data.Models.TeacherRetirementModel;
using C1.Win.C1FlexGrid;
using BLL = CYBELIO.Trends.Data.BLL;
using Button = System.Windows.Forms.Button;

namespace TrendsEmployeeInformation.Forms
{
    public partial class TRSPositionSetup : Form
    {
        #region form methods
        #region settings tab
        /// <summary>  This method is a click event handler for the button to enter edit mode in settings tab
        ///            or save any edits made on school mid year settings
        /// </summary>

        private void btnEditSettings_Click(object sender, EventArgs e)
        {
            // The caption doubles as the mode flag: "Edit" means the tab is read-only, so a click
            // only unlocks the controls, and any other caption is treated as Save.
            if (btnEditSettings.Text == "Edit") SetViewSettings("Edit");
            else
            {
                // Each save creates its own BLL instance, and the using block disposes it once the
                // update returns.
                using (var wrk = new BLL.TeacherRetirementBLL(Logger, DataAccess))
                {
                    TRMT_YEARMODEL settings = MapSchoolSettingsToModel();
                    // Settings are written under HighestYear with no validation step, unlike the
                    // employee and position saves.
                    wrk.UpdateTRTMTYear(settings, HighestYear);
                }


                // This runs only after the update returns, so if UpdateTRTMTYear throws, the tab
                // stays in edit mode.
                SetViewSettings("Default");
            }
        }

        /// <summary>   This method is the click event handler for exiting or aborting
        ///     edits on the school setting screen 
        /// </summary>

        private void btnExitSettings_Click(object sender, EventArgs e)
        {
            // Under any other caption the button acts as Cancel: the view switches back without a
            // save call, so the database is untouched.
            if (btnExitSettings.Text == "Exit") this.Close();
            else SetViewSettings("Default");
        }
        #endregion

        #region Employee tab
        #region sorting grid
        /// <summary>  This event handler deals with sortin the flattened grid
        ///       on the employee tab
        /// </summary>
        private void flxEmployees_BeforeSort(object sender, SortColEventArgs e)
        {
            try
            {
                // Layout is suspended while the bound list is swapped, and the finally block
                // always resumes it.
                flxEmployees.SuspendLayout();
                // Only column 1 (Position) and column 2 (EmployeeName) reorder the source list;
                // any other column leaves the DataSource unchanged.
                switch (e.Col)
                {
                    case 1:
                        // The cast requires the current DataSource to be a
                        // List<EmployeeTRSJobModel>; otherwise it throws and the catch below takes
                        // over. ToList builds a new list, and assigning it rebinds the grid.
                        if (e.Order == SortFlags.Descending)
                            flxEmployees.DataSource =
                                ((List<EmployeeTRSJobModel>)flxEmployees.DataSource).OrderByDescending(c =>
                                    c.Position).ToList();
                        else
                            flxEmployees.DataSource = ((List<EmployeeTRSJobModel>)flxEmployees.DataSource)
                                .OrderBy(c => c.Position).ToList();
                        break;
                    case 2:
                        if (e.Order == SortFlags.Descending)
                            flxEmployees.DataSource =
                                ((List<EmployeeTRSJobModel>)flxEmployees.DataSource).OrderByDescending(c =>
                                    c.EmployeeName).ToList();
                        else
                            flxEmployees.DataSource = ((List<EmployeeTRSJobModel>)flxEmployees.DataSource)
                                .OrderBy(c => c.EmployeeName).ToList();
                        break;
                }

                // Formatting and the none-position marking are reapplied after the DataSource is
                // replaced, so the rebound rows get them.
                FormatGridEmployees();
                MarkNonePositions();
            }
            catch (Exception ee)
            {
                // Failures are only written to the console, and the grid keeps whatever DataSource
                // it had when the error occurred.
                Console.WriteLine(ee.Message);
            }
            finally
            {
                flxEmployees.ResumeLayout();
                // DoEvents lets the repaint queued by ResumeLayout run before the handler returns.
                Application.DoEvents();
            }
        }
        #endregion

        #region event handlers
        /// <summary>
        ///     Button Quickentry click eventhandler
        /// </summary>
        private void btnQuickEntryEmployee_Click(object sender, EventArgs e)
        {
            // (0, btn.Height) is the button's lower-left corner in its own coordinates, and
            // PointToScreen converts it so the menu opens just under the button. For a
            // 23-pixel-high button, the menu appears 23 pixels below the button's top edge.
            var btn = (Button)sender;
            var ptLocation = new Point(0, btn.Height);
            ptLocation = btn.PointToScreen(ptLocation);
            ctxOptionsTRSEmployeeSetup.Show(ptLocation);
        }

        private void btnEditEmployeeJob_Click(object sender, EventArgs e)
        {
            // Same caption toggle as the settings tab: "Edit" unlocks the employee controls, and
            // any other caption saves the selected employee's job.
            if (btnEditEmployeeJob.Text == "Edit") SetViewEmployee("Edit");

            else
            {
                // The grid mapping supplies Position, EmployeeName and Empl_Autoinc_Key, and the
                // control mapping then overwrites Position and fills the rest of the same object.
                // This order matters because the second call writes into the object the first one
                // returns.
                var edited = MapEmployeeControlsToModel(MapEmployeeGridToModel());

                // The validation result works as a contract. "" means save, "Abort" means stop
                // silently, and any other text is shown to the user. Both non-empty paths return
                // before the reload, so the tab stays in edit mode with the user's entries intact.
                var msg = ValidateEmployeeSettings(edited);
                using (var wrk = new BLL.TeacherRetirementBLL(Logger, DataAccess))
                {
                    if (msg == "") wrk.UpdateTRSEmployeeJobInfo(HighestYear, edited);
                    else if (msg == "Abort") return;
                    else
                    {
                        MessageBox.Show(msg);
                        return;
                    }
                }

                // The top selected row is read before the reload so that LoadEmployeesGrid can put
                // the selection back at the same index.
                var inx = flxEmployees.Selection.TopRow;
                LoadEmployeesGrid(inx);
                SetViewEmployee("Default");
            }
        }
        /// <summary>  THis method is the click event handler for the menu button
        ///       on the employee setup screen
        /// </summary>

        private void btnOptions_Click(object sender, EventArgs e)
        {
            var btn = (Button)sender;
            var ptLocation = new Point(0, btn.Height);
            ptLocation = btn.PointToScreen(ptLocation);
            ctxTRSEmployeeSetup.Show(ptLocation);
        }

        #endregion

        #region grid methods
        /// <summary>   This method formats the employee point grid for printing horizontal, not flexed
        /// </summary>

        private void FormatGridEmployeesForPrinting()
        {
            // ExtendLastCol stretches the last column to fill the remaining grid width.
            flxEmployees.ExtendLastCol = true;
            // Every column is centered, sized to its content and made visible, including any that
            // are hidden in the normal view; column 0 is hidden again just after.
            foreach (Column col in flxEmployees.Cols)
            {
                col.TextAlign = TextAlignEnum.CenterCenter;
                flxEmployees.AutoSizeCol(col.Index);
                col.Visible = true;
            }

            flxEmployees.Cols[0].Visible = false;
            // Column 2, the employee name column in the sort handler, is left-top aligned rather
            // than centered.
            flxEmployees.Cols[2].TextAlign = TextAlignEnum.LeftTop;
            flxEmployees.ScrollBars = ScrollBars.Vertical;
        }

        /// <summary>This method is the click event handler for the button along the
        ///           bottom of the employee tab. This button loads the full employee
        ///           job list into the grid and prints it, then reloads the grid.
        /// </summary>
        private void btnPrintGridEmployee_Click(object sender, EventArgs e)
        {
            // The title joins the fixed text, the fiscal year combo's text and today's short date.
            // It serves as both the print document name and the page header.
            var title = "TRS Employee Jobs " + cboFY.Text + " " + DateTime.Now.ToShortDateString();
            try
            {
                flxEmployees.SuspendLayout();
                Application.DoEvents();


                // The grid is refilled with the full record set in printing layout before
                // PrintGrid runs, so the printout covers every row.
                LoadEmployeesGridFullRSForPrinting(1);

                // On cloud installs, printing goes straight out without the page setup dialog;
                // locally, the dialog is shown first. The footer is the current date and time in
                // both cases.
                if (modSettings.IsOnCloud)
                    flxEmployees.PrintGrid(
                        title,
                        PrintGridFlags.FitToPageWidth,
                        title,
                        DateTime.Now.ToString());
                else
                    flxEmployees.PrintGrid(
                        title,
                        PrintGridFlags.FitToPageWidth | PrintGridFlags.ShowPageSetupDialog,
                        title,
                        DateTime.Now.ToString());
                // The normal grid is reloaded after printing, at the grid's current top selected
                // row.
                LoadEmployeesGrid(flxEmployees.Selection.TopRow);

            }
            catch (Exception ex)
            {
                // When loading or printing throws, the error is logged and the reload above is
                // skipped, so the grid keeps its printing layout.
                Logger.Here().Error(ex.Message);
               
            }
            finally
            {

                flxEmployees.ResumeLayout();
                Application.DoEvents();
            }
        }

        #endregion

        #region view changes
        /// <summary>  This method ties the exit button without saving any
        ///       changes or reloading the  grid. It will force a selection changed
        ///       fire back so that the controls get the current data they are tied with
        /// </summary>
        private void btnExitEmployee_Click(object sender, EventArgs e)
        {
            if (btnExitEmployee.Text == "Exit") this.Close();
            else
            {
                SetViewEmployee("Default");
                // Forcing a selection change refills the edit controls from the selected row,
                // which discards any values typed since Edit was pressed.
                ForceSelectionChangeEmployees();
            }
        }

        #endregion
        #region mapping controls to model

        /// <summary>
        ///     This method maps the selected row of the employee grid to a data model
        /// </summary>
        private EmployeeTRSJobModel MapEmployeeGridToModel()
        {
            // The method starts from an empty model, so row 0 or a row with an empty column 1
            // yields a blank model rather than null.
            var selected = new EmployeeTRSJobModel();
            try
            {
                var intIndex = flxEmployees.Selection.TopRow;
                var row = flxEmployees.Rows[intIndex];

                if (intIndex > 0 && row[1] != null)
                {
                    selected.Position = row[1].ToString();
                    selected.EmployeeName = row[2].ToString();
                    // Column 3 holds the employee key. Text that int.Parse cannot read throws, and
                    // the catch below returns null.
                    selected.Empl_Autoinc_Key = int.Parse(row[3].ToString());
                }

                return selected;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>  this method maps the employee edit controls onto
        ///       a data model
        /// </summary>
        private EmployeeTRSJobModel MapEmployeeControlsToModel(EmployeeTRSJobModel selected)
        {
            try
            {
                // The position code comes from the PositionTypesModel selected in the combo, not
                // from its display text.
                selected.Position = ((PositionTypesModel)cboPositionsEmployee.SelectedItem).trpos_code;
                // Only the exact text "NO" maps to "N"; any other text maps to "Y". In the next
                // line only "YES" maps to "C", and anything else maps to "N".
                selected.empFlexYN = cboFlexEmployee.Text == "NO" ? "N" : "Y";
                selected.Classified = cboClassifiedEmployee.Text == "YES" ? "C" : "N";
                // Check boxes are stored as 1 or 0 integer flags.
                selected.TRJOB_ftime = chkMandEmployee.Checked ? 1 : 0;
                selected.trjob_trs_optedin = chkTRSOptedInEmployee.Checked ? 1 : 0;
                selected.Trjob_Trs_eligible = chkTRSEligibleEmployee.Checked ? 1 : 0;
                // The display value "None" is stored as an empty retirement code.
                selected.Emby_rtmt_code = txtRetCodeEmployee.Text == "None" ? "" : txtRetCodeEmployee.Text;
                selected.Trjob_firstday = DateTime.Parse(dpFirstDayEmployee.Value.ToString());
                selected.Trjob_lastday = DateTime.Parse(dpLastDayEmployee.Value.ToString());
                // decimal.Parse throws on empty or non-numeric text in any of these boxes, and the
                // whole mapping then returns null.
                selected.Trjob_hrs_pw = decimal.Parse(txtHoursPerDayEmployee.Text);
                selected.empDaysRequired = decimal.Parse(txtDaysRequiredEmployee.Text);
                selected.empDaysDocked = decimal.Parse(txtDaysDockedEmployee.Text);
                selected.empDaysWorked = decimal.Parse(txtDaysWorkedEmployee.Text);
                // The sick balance text is written to both SickBalance and empSickBalance.
                selected.SickBalance = decimal.Parse(txtSickEmployee.Text);
                selected.empSickBalance = decimal.Parse(txtSickEmployee.Text);
                selected.TRJob_Descr = txtPosDescriptionEmployee.Text;
                return selected;
            }
            catch (Exception)
            {
                return null;
            }
        }
        #endregion
        #endregion

        #region position tab
        #region add/edit/Delete
        /// <summary>  THis method is the click event handler on the edit/save button
        ///       on the Positions tab
        /// </summary>
        private void btnEditPos_Click(object sender, EventArgs e)
        {
            // "Edit" unlocks the position controls; any other caption saves changes to the
            // position selected in the grid.
            if (btnEditPos.Text == "Edit") SetViewPositions("Edit");
            else
            {
                // The grid row supplies the position's identity, and the controls overwrite the
                // editable fields on that same object.
                var edited = MapPositionControlsToModel(MapPositionGridToModel());

                // This uses the same "" / "Abort" / message contract as the employee save, so a
                // failed validation keeps the tab in edit mode.
                var msg = ValidatePosition(edited);
                using (var wrk = new BLL.TeacherRetirementBLL(Logger, DataAccess))
                {
                    if (msg == "") wrk.EditTRSPosType(HighestYear, edited);
                    else if (msg == "Abort") return;
                    else
                    {
                        MessageBox.Show(msg);
                        return;
                    }
                }

                var inx = flxPositions.Selection.TopRow;
                LoadPositionGrid(inx);
                SetViewPositions("Default");
            }
        }

        /// <summary>This method is the event handler for the add button
        ///           Which is actually save when add was already pressed
        /// </summary>
        private void btnAddPos_Click(object sender, EventArgs e)
        {
            //new record button
            if (btnAddPos.Text == "Add") SetViewPositions("AddNew");

            //save button : Lock in for database
            else
            {
                // The model starts empty rather than from the grid row, so nothing from the
                // selected row is carried into the insert.
                var edited = MapPositionControlsToModel(new PositionTypesModel());

                var msg = ValidatePosition(edited);
                using (var wrk = new BLL.TeacherRetirementBLL(Logger, DataAccess))
                {
                    if (msg == "") wrk.InsertNewTRSPosType(HighestYear, edited);
                    else if (msg == "Abort") return;
                    else
                    {
                        MessageBox.Show(msg);
                        return;
                    }
                }

                // The grid reloads at the previously selected row, which may not be the row
                // holding the new position.
                var inx = flxPositions.Selection.TopRow;
                LoadPositionGrid(inx);
                SetViewPositions("Default");
            }
        }

        /// <summary>  THis action deletes the position selected in the
        ///       grid, or cancels the current edit
        /// </summary>

        private void btnDeletePos_Click(object sender, EventArgs e)
        {
            // In edit or add mode this button shows "Cancel": it leaves edit mode and refills the
            // controls from the selected row without deleting anything.
            if (btnDeletePos.Text == "Cancel")
            {
                SetViewPositions("Default");
                ForceSelectionChangePositions();
            }

            else
            {
                var selected = MapPositionGridToModel();

                // The position is re-read so that jobrecs reflects the current number of employees
                // tied to it, not the value shown in the grid.
                selected = GetRefreshedPosition(selected);
                // Any nonzero count blocks the delete and returns without calling the BLL.
                if (selected.jobrecs != 0)
                {
                    MessageBox.Show(
                        string.Format(
                            "Cannot delete this job, {0} employees are tied to it. Please assign them different jobs in the employee position setup screen before deleting.",
                            selected.jobrecs));
                    return;
                }

                using (var wrk = new BLL.TeacherRetirementBLL(Logger, DataAccess))
                {
                    // The delete is done by the position's autoinc key alone.
                    wrk.DeletePosition(selected.trpos_autoinc_key);
                }


                // The selection moves up one row after a delete; for example, TopRow 5 reloads at
                // row 4, and TopRow 0 reloads at row 1.
                var inx = flxPositions.Selection.TopRow > 0
                    ? flxPositions.Selection.TopRow - 1
                    : 1;
                LoadPositionGrid(inx);
            }
        }
        #endregion

        #region sorting
        /// <summary>
        ///     This method  reloads the grid with out new sorted data before
        ///       the standard sortcols action is done.
        /// </summary>

        private void flxPositions_BeforeSort(object sender, SortColEventArgs e)
        {
            try
            {
                flxPositions.SuspendLayout();
             
                // Columns 1 to 5 sort by full-time days required, code, object, job class and
                // description; any other column leaves the list as it was.
                switch (e.Col)
                {
                    case 1:
                        if (e.Order == SortFlags.Descending)
                            flxPositions.DataSource = ((List<PositionTypesModel>)flxPositions.DataSource).OrderByDescending(c => c.TRPOS_FT_Days_Req).ToList();
                        else
                            flxPositions.DataSource = ((List<PositionTypesModel>)flxPositions.DataSource).OrderBy(c => c.TRPOS_FT_Days_Req).ToList();
                        break;
                       
                case 2:
                    if (e.Order == SortFlags.Descending)
                        flxPositions.DataSource = ((List<PositionTypesModel>)flxPositions.DataSource).OrderByDescending(c => c.trpos_code).ToList();
                    else
                        flxPositions.DataSource = ((List<PositionTypesModel>)flxPositions.DataSource).OrderBy(c => c.trpos_code).ToList();
                    break;

                case 3:
                    if (e.Order == SortFlags.Descending)
                        flxPositions.DataSource = ((List<PositionTypesModel>)flxPositions.DataSource).OrderByDescending(c => c.trpos_object).ToList();
                    else
                        flxPositions.DataSource = ((List<PositionTypesModel>)flxPositions.DataSource).OrderBy(c => c.trpos_object).ToList();
                    break;

                case 4:
                    if (e.Order == SortFlags.Descending)
                        flxPositions.DataSource = ((List<PositionTypesModel>)flxPositions.DataSource).OrderByDescending(c => c.trpos_jobclass).ToList();
                    else
                        flxPositions.DataSource = ((List<PositionTypesModel>)flxPositions.DataSource).OrderBy(c => c.trpos_jobclass).ToList();
                    break;

                case 5:
                    if (e.Order == SortFlags.Descending)
                        flxPositions.DataSource = ((List<PositionTypesModel>)flxPositions.DataSource).OrderByDescending(c => c.trpos_descr).ToList();
                    else
                        flxPositions.DataSource = ((List<PositionTypesModel>)flxPositions.DataSource).OrderBy(c => c.trpos_descr).ToList();
                    break;
                }

                // Formatting is reapplied after the DataSource is replaced. Unlike the employee
                // grid, no row marking step follows.
                FormatGridPositions();
            }
            catch (Exception ee)
            {
                // Errors here are only written to the console, and the grid keeps whatever
                // DataSource it had at the time.
                Console.WriteLine(ee.Message);
            }
            finally
            {
               
                flxPositions.ResumeLayout();
                Application.DoEvents();
            }
        }
        #endregion

        #region view changes
        /// <summary>
        ///     This method closes the form attched to the exit button on the
        ///       position tab
        /// </summary>
        private void btnExitPos_Click(object sender, EventArgs e)
        {
            // Unlike the other exit buttons, this one checks no caption and always closes the
            // form.
            Close();
        }
        #endregion
        #endregion
        #endregion
    }
}
