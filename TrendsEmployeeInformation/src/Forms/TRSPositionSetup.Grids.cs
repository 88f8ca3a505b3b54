/*
 * Backs the position-setup form's employee and position grids, with their editing, searching and
 * fiscal-year switching. Every data call opens a new TeacherRetirementBLL with the form's Logger
 * and DataAccess and is scoped to HighestYear, so changing the year in cboFY changes what every
 * later load and refresh returns. Loaders bind a grid and then format it, and formatting hides all
 * columns and shows only a chosen set. When the selected row changes, the row is mapped to a
 * model, read again by its key, and copied into the edit controls. Edit state comes from
 * btnEditEmployeeJob showing "Save" or from PosSetupEditMode, and the search boxes share the
 * CharacterCount counters with CommonFormRoutines.SearchSelectGrid.
 */
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.DAL;
using CYBELIO.Trends.Data.Models;
using static CYBELIO.Trends.Data.Models.TeacherRetirementModel;
using CYBELIO.Trends.Data.TrendsGlobals;
using CYBELIO.Trends.Winforms;
using CYBELIO.Winforms;
using C1.Win.C1FlexGrid;
using Microsoft.IdentityModel.Tokens;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Linq;

namespace TrendsEmployeeInformation.Forms
{
    public partial class TRSPositionSetup : Form
    {
        #region Methods
        /// <summary>
        /// Method for loading the employees grid using the store procedure
        /// </summary>
        private void LoadEmployeesGrid(int Index = 1)
        {
            // Index is the grid row to select after the reload and defaults to 1; the filters come
            // from EmployeeGridFilters.
            try
            {
                // Formatting runs again after binding so that the captions, sizes and visibility
                // apply to the columns of the newly bound list.
                flxEmployees.DataSource = null;
                FormatGridEmployees();
                using (TeacherRetirementBLL bll = new TeacherRetirementBLL(Logger, DataAccess))
                {
                    flxEmployees.DataSource = bll.GetEmployeeJobModelListYear(HighestYear, EmployeeGridFilters);
                }

                FormatGridEmployees();

                // Selecting a row that does not exist throws, for example Index 5 on a shorter
                // list; that error is ignored so loading still goes on to the highlighting.
                try
                {
                    CellRange r = flxEmployees.GetCellRange(Index, 0);
                    flxEmployees.Select(r);
                }
                catch (Exception)
                {
                }

                // Highlighting must come after binding because it reads column 1 of the bound
                // rows; DoEvents lets the grid repaint before the method returns.
                MarkNonePositions();
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                // If the BLL call or formatting throws, the grid may be left unbound, since
                // DataSource was cleared first; the error is logged and shown.
                Logger.Here().Error(ex.Message);
                MessageBox.Show("An issue occurred loading employees grid, please try again. Error Message: " + ex.Message);
            }
        }

        /// <summary>
        /// Method for loading the employees grid using the store procedure for the printing version
        /// </summary>
        private void LoadEmployeesGridFullRSForPrinting(int Index = 1)
        {
            // Same sequence as LoadEmployeesGrid, but it binds the FullRS result and applies the
            // printing layout before and after binding.
            try
            {
                flxEmployees.DataSource = null;
                FormatGridEmployeesForPrinting();
                using (TeacherRetirementBLL bll = new TeacherRetirementBLL(Logger, DataAccess))
                {
                    flxEmployees.DataSource = bll.GetEmployeeJobModelListYearFullRS(HighestYear, EmployeeGridFilters);
                }

                FormatGridEmployeesForPrinting();

                try
                {
                    CellRange r = flxEmployees.GetCellRange(Index, 0);
                    flxEmployees.Select(r);
                }
                catch (Exception)
                {
                }

                MarkNonePositions();
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                MessageBox.Show("An issue occurred loading employees grid, please try again. Error Message: " + ex.Message);
            }
        }

        /// <summary>
        /// Method for getting current highest TR year
        /// </summary>
        private int GetHighestYear()
        {
            // Starts from the current HighestYear, so a failed lookup returns the existing year
            // after the message rather than zero.
            int HighYear = HighestYear;
            try
            {
                using (TeacherRetirementBLL bll = new TeacherRetirementBLL(Logger, DataAccess))
                {
                    HighYear = bll.GetHighestTRSYear();
                }
                return HighYear;
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                MessageBox.Show("An issue occurred getting highest TR year, please try again. Error Message: " + ex.Message);
                return HighYear;
            }
        }

        /// <summary>
        /// Method for running the preload updates
        /// </summary>
        private void DoLoadUpdates()
        {
            // Both updates share one BLL instance; if TRSPositionSetupLoadUpdates throws,
            // TRTMT_POSTypeCheck is skipped and the catch runs.
            try
            {
                using (TeacherRetirementBLL bll = new TeacherRetirementBLL(Logger, DataAccess))
                {
                    bll.TRSPositionSetupLoadUpdates(HighestYear);
                    bll.TRTMT_POSTypeCheck();
                }
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                MessageBox.Show("An issue occurred running PreLoad updates, please try again. Error Message: " + ex.Message);
            }
        }

        /// <summary>
        /// Method for formatting the employees grid
        /// </summary>
        private void FormatGridEmployees()
        {
            // There is no try here, so a formatting error goes to the caller's catch, which
            // LoadEmployeesGrid reports to the user.
            flxEmployees.Cols[0].Visible = false;

            flxEmployees.ExtendLastCol = true;

            int c = 0;
            // Splitting "|Position|Employee|" gives four entries ("", "Position", "Employee", ""),
            // so captions go to columns 0 to 3 in order.
            foreach (string s in "|Position|Employee|".Split('|'))
            {
                flxEmployees.Cols[c].Caption = s;
                c = c + 1;
            }

            // Each column is centered, sized to its content and then hidden; only columns 1 and 2
            // are shown again below, so a newly visible column must be shown after this loop.
            foreach (Column cc in flxEmployees.Cols)
            {
                cc.TextAlign = TextAlignEnum.CenterCenter;
                flxEmployees.AutoSizeCol(cc.Index);
                cc.Visible = false;
            }
            flxEmployees.Cols[1].Visible = true;
            flxEmployees.Cols[2].Visible = true;
            // The employee column gets a star width of "2*" and top-left alignment; the other
            // columns stay centered.
            flxEmployees.Cols[2].StarWidth = "2*";
            flxEmployees.Cols[2].TextAlign = TextAlignEnum.LeftTop;
            flxEmployees.ScrollBars = ScrollBars.Vertical;
        }

        /// <summary>
        /// Method for highlighting employees without a position
        /// </summary>
        private void MarkNonePositions()
        {
            // The match is on " NONE" with a leading space, the same code value
            // cboPositionsEmployee_SelectedIndexChanged treats as hourly only; only the Position
            // cell of such a row gets the light red background and black text.
            foreach (Row r in flxEmployees.Rows)
            {
                if (r[1].ToString() == " NONE")
                {
                    flxEmployees.GetCellRange(r.Index, 1, r.Index, 1).StyleNew.BackColor = Color.FromArgb(255, 200, 200);
                    flxEmployees.GetCellRange(r.Index, 1, r.Index, 1).StyleNew.ForeColor = Color.Black;
                }
            }
        }

        /// <summary>
        /// Method for formatting the position grid
        /// </summary>
        private void FormatGridPositions()
        {
            // The six captions cover columns 0 to 5, and columns 1 to 5 are shown with Job
            // Description left-aligned. Errors here are only written to the console, so a grid
            // with fewer columns is left partly formatted and no message is shown.
            try
            {
                flxPositions.Cols[0].Visible = false;

                flxPositions.ExtendLastCol = true;

                int c = 0;
                foreach (string s in "|Days|Job ID|Obj|Job|Job Description".Split('|'))
                {
                    flxPositions.Cols[c].Caption = s;
                    c = c + 1;
                }

                foreach (Column cc in flxPositions.Cols)
                {
                    cc.TextAlign = TextAlignEnum.CenterCenter;
                    flxPositions.AutoSizeCol(cc.Index);
                    cc.Visible = false;
                }
                flxPositions.Cols[1].Visible = true;
                flxPositions.Cols[2].Visible = true;
                flxPositions.Cols[3].Visible = true;
                flxPositions.Cols[4].Visible = true;
                flxPositions.Cols[5].Visible = true;
                flxPositions.Cols[5].TextAlign = TextAlignEnum.LeftCenter;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Method for formatting the position grid for printing
        /// </summary>
        private void FormatGridPositionsForPrinting()
        {
            // The printing layout names ten columns (0 to 9) and shows 1 to 9, labelling column 2
            // "Position" instead of "Job ID". Nothing is caught here, so errors reach
            // btnPrintPosGrid_Click, which logs them.
            flxPositions.Cols[0].Visible = false;

            flxPositions.ExtendLastCol = true;

            int c = 0;
            foreach (string s in "|Days Req.|Position|Obj|Job|Job Description|Hours|Flex|First Day|Last Day".Split('|'))
            {
                flxPositions.Cols[c].Caption = s;
                c = c + 1;
            }

            foreach (Column cc in flxPositions.Cols)
            {
                cc.TextAlign = TextAlignEnum.CenterCenter;
                flxPositions.AutoSizeCol(cc.Index);
                cc.Visible = false;
            }
            flxPositions.Cols[1].Visible = true;
            flxPositions.Cols[2].Visible = true;
            flxPositions.Cols[3].Visible = true;
            flxPositions.Cols[4].Visible = true;
            flxPositions.Cols[5].Visible = true;
            flxPositions.Cols[6].Visible = true;
            flxPositions.Cols[7].Visible = true;
            flxPositions.Cols[8].Visible = true;
            flxPositions.Cols[9].Visible = true;
            flxPositions.Cols[5].TextAlign = TextAlignEnum.LeftCenter;
        }

        /// <summary>
        /// Method for getting position refreshed
        /// </summary>
        private PositionTypesModel GetRefreshedPosition(PositionTypesModel model)
        {
            // The position is read again by trpos_autoinc_key for HighestYear, so the controls
            // show stored values rather than grid cell text; exceptions are not caught here and
            // are logged by flxPositions_RowColChange.
            using (TeacherRetirementBLL bll = new TeacherRetirementBLL(Logger, DataAccess))
            {
                return bll.GetPositionTypesSingle(HighestYear, model.trpos_autoinc_key);
            }
        }

        /// <summary>
        /// Method for getting job pos refreshed
        /// </summary>
        private EmployeeTRSJobModel GetRefreshedJob(EmployeeTRSJobModel model)
        {
            // The job is read again by Empl_Autoinc_Key for HighestYear; exceptions pass to
            // flxEmployees_RowColChange, which logs them.
            using (TeacherRetirementBLL bll = new TeacherRetirementBLL(Logger, DataAccess))
            {
                return bll.GetEmployeeJobModelSingleYear(HighestYear, model.Empl_Autoinc_Key);
            }
        }

        /// <summary>
        /// Method to auto calc days worked
        /// </summary>
        private void calcDaysWorked()
        {
            try
            {
                // Days worked equals days required minus days docked, rounded to two places; for
                // example "180" and "2.5" give 177.5. Any parse failure, such as an empty box
                // while typing, shows "0.00".
                decimal dec = Math.Round((decimal.Parse(txtDaysRequiredEmployee.Text) - decimal.Parse(txtDaysDockedEmployee.Text)), 2);
                txtDaysWorkedEmployee.Text = dec.ToString();
            }
            catch (Exception)
            {
                txtDaysWorkedEmployee.Text = "0.00";
            }
        }

        /// <summary>
        /// Method to clear controls
        /// </summary>
        private void ClearPositionControls()
        {
            // Setting SelectedIndex raises the combo handlers, so in edit mode index 1 fills
            // txtDescrPos from that job class, and the object-series reset can override
            // chkMandPos, which was set just above. Index 1 requires the job-class combo to have
            // at least two items.
            txtFTEDaysPos.Text = "0";
            txtPosId.Text = "";
            cboJobClassPos.SelectedIndex = 1;
            txtHoursPerDayPos.Text = "0.0";
            cboFlexEligPos.SelectedIndex = 0;
            dpFirstDayPos.Value = BeginningFiscalYear;
            dpLastDayPos.Value = EndingFiscalYear;
            chkMandPos.Checked = false;
            cboClassifiedPos.SelectedIndex = 0;
            cboObjSeriesPos.SelectedIndex = 0;
        }

        /// <summary>
        /// With a "Dark" theme the tabs use Office2007Black and white tool strip text; otherwise
        /// they use Silver and black. FindToolStrip returns null for an unregistered name, and any
        /// resulting error is swallowed, which can leave the theme half applied.
        /// </summary>
        private void setTheme()
        {
            try
            {
                c1ThemeController1.Theme = GlobalVars.ThemeName;

                ToolStrip tsEmployees = ToolStripManager.FindToolStrip("ctxTRSEmployeeSetup");
                ToolStrip tsPositions = ToolStripManager.FindToolStrip("ctxOptionsTRSEmployeeSetup");

                if (GlobalVars.ThemeDarkLight == "Dark")
                {
                    c1TabTRS.VisualStyle = C1.Win.C1Command.VisualStyle.Office2007Black;
                    tsEmployees.Renderer = new ToolStripRendererCustom(Color.White, this.BackColor);
                    tsPositions.Renderer = new ToolStripRendererCustom(Color.White, this.BackColor);
                }
                else
                {
                    c1TabTRS.VisualStyle = C1.Win.C1Command.VisualStyle.Office2007Silver;
                    tsEmployees.Renderer = new ToolStripRendererCustom(Color.Black, this.BackColor);
                    tsPositions.Renderer = new ToolStripRendererCustom(Color.Black, this.BackColor);
                }

                tabEmployee.BackColor = this.BackColor;
                tabPos.BackColor = this.BackColor;
                tabSchool.BackColor = this.BackColor;
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region Grid Selected Changed
        /// <summary>
        /// Runs only while the employee edit is active, shown by btnEditEmployeeJob reading "Save",
        /// and copies the chosen position's defaults into the employee fields.
        /// </summary>
        private void cboPositionsEmployee_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                PositionTypesModel model = (PositionTypesModel)cboPositionsEmployee.SelectedItem;
                if (model != null && btnEditEmployeeJob.Text == "Save")
                {
                    // The " NONE" position shows "HOURLY ONLY" in place of its description.
                    if (model.trpos_code == " NONE")
                    {
                        txtPosDescriptionEmployee.Text = "HOURLY ONLY";
                    }
                    else
                    {
                        txtPosDescriptionEmployee.Text = model.trpos_descr;
                    }
                    dpFirstDayEmployee.Value = model.trpos_firstday;
                    dpLastDayEmployee.Value = model.trpos_lastday;
                    chkMandEmployee.Checked = model.trpos_mandatory_sw == 1;
                    // Setting days required fires calcDaysWorked; the next line then sets days
                    // worked to the full requirement, whatever the docked days are.
                    txtDaysRequiredEmployee.Text = model.TRPOS_FT_Days_Req.ToString();
                    txtDaysWorkedEmployee.Text = model.TRPOS_FT_Days_Req.ToString();
                    // An empty flex flag is shown as "NO", and class "C" maps Classified to "YES";
                    // any other class gives "NO".
                    cboFlexEmployee.SelectedItem = model.trpos_flex_yn == "" ? "NO" : model.trpos_flex_yn;
                    cboClassifiedEmployee.SelectedItem = model.trpos_class == "C" ? "YES" : "NO";
                    txtHoursPerDayEmployee.Text = model.trpos_hrs_pw.ToString();
                    txtPosDaysRequiredEmployee.Text = model.TRPOS_FT_Days_Req.ToString();
                    txtPosHoursPerDayEmployee.Text = model.trpos_hrs_pw.ToString();
                    dpPosFirstDayEmployee.Value = model.trpos_firstday;
                    dpPosLastDayEmployee.Value = model.trpos_lastday;
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Rows whose mapped model has no trpos_code, for example a header or empty row, are
        /// skipped.
        /// </summary>
        private void flxPositions_RowColChange(object sender, EventArgs e)
        {
            try
            {
                PositionTypesModel model = MapPositionGridToModel();
                if (model != null && model.trpos_code != null)
                {
                    model = GetRefreshedPosition(model);
                    MapPositionModelToControls(model);
                    if (txtPositionsSearch.Text == "")
                    {
                        txtPositionsSearch.Text = model.trpos_descr;
                    }
                    else
                    {
                        // If the search box holds only digits, it is refilled with the job class
                        // so numeric searching goes on; otherwise it takes the description. For
                        // example, "12" becomes the row's job class.
                        txtPositionsSearch.Text = Regex.IsMatch(txtPositionsSearch.Text, @"^\d+$") ? model.trpos_jobclass.ToString() : model.trpos_descr;
                    }
                    // Focus returns to the search box with all text selected, so the next
                    // keystroke starts a new search.
                    txtPositionsSearch.Focus();
                    txtPositionsSearch.SelectAll();
                }
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }
        private void chkTRSOptedInEmployee_CheckedChanged(object sender, EventArgs e)
        {
            // Only during an edit: checking opted-in also checks eligible, while unchecking it
            // leaves eligible unchanged.
            if (btnEditEmployeeJob.Text == "Save")
            {
                if (chkTRSOptedInEmployee.Checked == true)
                {
                    chkTRSEligibleEmployee.Checked = true;
                }
            }
        }
        private void txtDaysRequiredEmployee_TextChanged(object sender, EventArgs e)
        {
            calcDaysWorked();
        }
        private void txtDaysDockedEmployee_TextChanged(object sender, EventArgs e)
        {
            calcDaysWorked();
        }
        private void cboJobClassPos_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Only in position edit mode: index 0 clears the description, and any other item
                // copies its description with commas replaced by spaces, so "A,B" becomes "A B".
                if (PosSetupEditMode == true)
                {
                    if (cboJobClassPos.SelectedIndex == 0)
                    {
                        txtDescrPos.Text = "";
                        return;
                    }
                    else
                    {
                        DimensionModel m = (DimensionModel)cboJobClassPos.SelectedItem;
                        txtDescrPos.Text = m.Description.Replace(",", " ");
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }
        #endregion

        #region Key Down And Edit

        private void flxEmployees_KeyDown(object sender, KeyEventArgs e)
        {
            // The move is based on the selection's top row; moving past either end makes
            // GetCellRange throw, the error is ignored, and the selection stays where it was.
            int row = flxEmployees.Selection.TopRow;
            if (e.KeyCode == Keys.Return)
            {
                // Enter opens the edit view for the current employee row.
                SetViewEmployee("Edit");
            }
            else
            if (e.KeyCode == Keys.Down)
            {
                try
                {
                    CellRange r = flxEmployees.GetCellRange((row + 1), 0);
                    flxEmployees.Select(r);
                }
                catch
                {
                }
            }
            else
            if (e.KeyCode == Keys.Up)
            {
                try
                {
                    CellRange r = flxEmployees.GetCellRange((row - 1), 0);
                    flxEmployees.Select(r);
                }
                catch
                {
                }
            }
        }

        private void txtPositionsSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Lets the positions search box act on the grid: Enter edits, and the arrow keys move
            // the grid selection while focus stays in the text box.
            int row = flxPositions.Selection.TopRow;
            if (e.KeyCode == Keys.Return)
            {
                SetViewPositions("Edit");
            }
            else
            if (e.KeyCode == Keys.Down)
            {
                try
                {
                    CellRange r = flxPositions.GetCellRange((row + 1), 0);
                    flxPositions.Select(r);
                }
                catch
                {
                }
            }
            else
            if (e.KeyCode == Keys.Up)
            {
                try
                {
                    CellRange r = flxPositions.GetCellRange((row - 1), 0);
                    flxPositions.Select(r);
                }
                catch
                {
                }
            }
        }

        private void txtPositionsSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The typed character goes to SearchSelectGrid together with the shared counter
            // CharacterCountPositions; Handled stops the text box from inserting the character
            // itself, so that routine controls the box text.
            CommonFormRoutines.SearchSelectGrid(ref flxPositions, ref txtPositionsSearch, 5, 4, ref CharacterCountPositions, e.KeyChar);
            e.Handled = true;
        }

        private void flxPositions_MouseClick(object sender, MouseEventArgs e)
        {
            // Resetting the counter makes the next typed character start a new search.
            CharacterCountPositions = 0;
        }

        private void txtPositionsSearch_Click(object sender, EventArgs e)
        {
            // Selects all search text and resets the counter, so typing replaces the old search.
            txtPositionsSearch.SelectionStart = 0;
            txtPositionsSearch.SelectionLength = txtPositionsSearch.TextLength;
            CharacterCountPositions = 0;
        }

        private void cboObjSeriesPos_SelectedIndexChanged(object sender, EventArgs e)
        {
            // In position edit mode, object series "110" checks Mandatory and any other series
            // unchecks it.
            if (PosSetupEditMode == true)
            {
                if (cboObjSeriesPos.SelectedItem.ToString() == "110")
                {
                    chkMandPos.Checked = true;
                }
                else
                {
                    chkMandPos.Checked = false;
                }
            }
        }

        private void btnUpdatePositionsQuick_Click(object sender, EventArgs e)
        {
            try
            {
                using (TeacherRetirementBLL bll = new TeacherRetirementBLL(Logger, DataAccess))
                {
                    // Either parse failure, or a BLL failure, shows one message and skips the grid
                    // reload.
                    bll.QuickUpdateAllPostionsDaysRequired(HighestYear, int.Parse(txtQuickEntryPosFrom.Text), int.Parse(txtQuickEntryPosTo.Text));
                }
                // The grid is reloaded at the previous top row so the user keeps their place.
                int row = flxPositions.Selection.TopRow;
                LoadPositionGrid(row);
            }
            catch (Exception)
            {
                MessageBox.Show("Unable to update days required with quick entry, please check days entered.");
            }
        }

        private void chkQuickPOSUpdateShow_CheckedChanged(object sender, EventArgs e)
        {
            // The quick-update group is visible only while the box is checked.
            gbPosQuickUpdate.Visible = chkQuickPOSUpdateShow.Checked;
        }

        private void cboFY_SelectedIndexChanged(object sender, EventArgs e)
        {
            // HighestYear comes from the combo text and affects every later BLL call in this form;
            // the year data and position controls reload before either grid.
            this.SuspendLayout();
            HighestYear = int.Parse(cboFY.Text);
            LoadFiscalYear();
            LoadFiscalYearSettingsControls();
            LoadPositionControls();

            // On the employee tab, the selected job ID (column 3) is saved so the same row can be
            // selected again after the reload.
            if (c1TabTRS.SelectedTab == tabEmployee)
            {
                int Job_ID = 0;
                try
                {
                    CellRange c = flxEmployees.Selection;
                    int row = c.TopRow;
                    // With no usable selection, or a non-numeric column 3, the parse throws,
                    // Job_ID stays 0 and no row is selected again.
                    Job_ID = int.Parse(flxEmployees.Rows[row][3].ToString());
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                }

                // Sync runs first, then the positions combo, then the grid, so the grid reads the
                // synced data for the new year.
                EmployeeSync();
                LoadEmployeePositionsCombo();
                LoadEmployeesGrid();

                if (Job_ID != 0)
                {
                    // The first row whose column 3 matches the saved ID is selected at column 1;
                    // the loop then stops.
                    foreach (Row r in flxEmployees.Rows)
                    {
                        if (r[3].ToString() == Job_ID.ToString())
                        {
                            CellRange rg = flxEmployees.GetCellRange(r.Index, 1);
                            flxEmployees.Select(rg);
                            break;
                        }
                    }
                }
            }
            else
            if (c1TabTRS.SelectedTab == tabPos)
            {
                // On the positions tab, the row is selected again by its column 2 code, and the
                // first matching row wins; errors are only written to the console.
                string trpos_code = "";
                try
                {
                    CellRange c = flxPositions.Selection;
                    int row = c.TopRow;
                    trpos_code = flxPositions.Rows[row][2].ToString();

                    if (trpos_code != "")
                    {
                        foreach (Row r in flxPositions.Rows)
                        {
                            if (r[2].ToString() == trpos_code)
                            {
                                CellRange rg = flxPositions.GetCellRange(r.Index, 1);
                                flxPositions.Select(rg);
                                break;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                }
            }
            this.ResumeLayout();
            Application.DoEvents();
        }

        private void btnPrintPosGrid_Click(object sender, EventArgs e)
        {
            // The print title is made from the fiscal year and today's short date.
            string fn = "TRS Positions " + cboFY.Text + " " + DateTime.Now.ToShortDateString();
            try
            {
                flxPositions.SuspendLayout();
                Application.DoEvents();
                // The printing layout is applied before printing; cloud sessions print without the
                // preview dialog, while others show it.
                this.FormatGridPositionsForPrinting();

                if (modSettings.IsOnCloud)
                {
                    flxPositions.PrintGrid(fn, PrintGridFlags.FitToPageWidth, fn, DateTime.Now.ToString());
                }
                else
                {
                    flxPositions.PrintGrid(fn, PrintGridFlags.FitToPageWidth | PrintGridFlags.ShowPreviewDialog, fn, DateTime.Now.ToString());
                }
                // Reloading restores the screen layout at the previous top row; if printing
                // throws, this step is skipped and the print layout stays until the next load.
                this.LoadPositionGrid(flxPositions.Selection.TopRow);
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
            finally
            {
                // Layout resumes in finally, so the grid is unsuspended even after a failed print.
                flxPositions.ResumeLayout();
                Application.DoEvents();
            }
        }
        #endregion

        private void tabEmployee_TabClick(object sender, EventArgs e)
        {
            // The employee tab is reloaded only when it is the selected tab.
            if (c1TabTRS.SelectedTab == tabEmployee)
            {
                LoadEmployeeTab();
            }
        }

        private void txtEmployeeSearch_Click(object sender, EventArgs e)
        {
            txtEmployeeSearch.SelectionStart = 0;
            txtEmployeeSearch.SelectionLength = txtEmployeeSearch.TextLength;
            CharacterCountEmployees = 0;
        }

        private void txtEmployeeSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Works like the positions search, with the arguments 2 and 2 and the counter
            // CharacterCountEmployees; Handled keeps the key from being typed into the box.
            CommonFormRoutines.SearchSelectGrid(ref flxEmployees, ref txtEmployeeSearch, 2, 2, ref CharacterCountEmployees, e.KeyChar);
            e.Handled = true;
        }

        private void flxEmployees_Click(object sender, EventArgs e)
        {
            // A click on the grid resets the counter so the next search starts fresh.
            CharacterCountEmployees = 0;
        }

        private void flxEmployees_RowColChange(object sender, EventArgs e)
        {
            try
            {
                // Rows with no employee name are skipped; otherwise the job is read again by key,
                // shown in the controls, and the name goes into the search box with the text
                // selected.
                EmployeeTRSJobModel model = MapEmployeeGridToModel();
                if (model != null && model.EmployeeName != null)
                {
                    model = GetRefreshedJob(model);
                    MapEmployeeJobModelToControls(model);
                    txtEmployeeSearch.Text = model.EmployeeName;
                    txtEmployeeSearch.Focus();
                    txtEmployeeSearch.SelectAll();
                }
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }
    }
}
