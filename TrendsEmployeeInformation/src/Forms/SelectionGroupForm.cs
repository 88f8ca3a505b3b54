/*
 * Runs an editor that moves employees into lettered selection groups and prints the two employee
 * lists. On load the form fixes its size, hands its controls to the shared resize routines, fills
 * the group combo with letters and binds both grids through EmployeeInformationBLL. The add and
 * remove buttons collect the selected rows' employee keys and write a new group for them, then
 * rebind both grids. Every grid reload reads the group from cboSelectionGroup.Text, so the combo
 * has to be filled before any reload. Closing the form raises CallBackRefresh so subscribers can
 * refresh their own data.
 */
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.DAL;
using CYBELIO.Trends.Data.TrendsGlobals;
using CYBELIO.Winforms;
using C1.Win.C1FlexGrid;
using Serilog;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using TrendsEmployeeInformation.Properties;

namespace TrendsEmployeeInformation.Forms
{
    public partial class SelectionGroupForm : Form
    {
        /// <summary>
        /// Filled by GetOriginalSizeControls on load with each control's starting bounds, then read
        /// by the resize routines to scale controls from those bounds.
        /// </summary>
        List<ControlItem> l_ControlList = new List<ControlItem>();
        /// <summary>
        /// Base rectangle for scaling: the centred location with the fixed 735 by 529 size set in
        /// Load.
        /// </summary>
        private Rectangle originalFormSize;
        private IBusinessLogic BusinessLogic { get; }
        private IDataAccess DataAccess { get; }
        
        private ILogger Logger { get; }
        public SelectionGroupForm(IBusinessLogic businessLogic)
        {
            this.BusinessLogic = businessLogic;
            this.Logger = businessLogic.Logger;
            this.DataAccess = businessLogic.DataAccess;
            InitializeComponent();
            this.TopMost = false;
            // Hooks the global theme event before applying the current theme once, so later theme
            // switches also reach this form.
            GlobalVars.ThemeChanged += new GlobalVars.ThemeChangedEventHandler(this.setTheme);
            this.setTheme();
        }
        private void SelectionGroupAndPayGroupForm_Load(object sender, EventArgs e)
        {
            try
            {
                // The size is set and the form centred before originalFormSize is captured, so the
                // recorded location matches the centred 735 by 529 window.
                Size = new Size(735, 529);
                CenterToScreen();
                originalFormSize = new Rectangle(Location.X, Location.Y, 735, 529);
                CommonFormRoutines.GetOriginalSizeControls(this, l_ControlList);
                // The returned task is discarded, so loading continues while the resize runs, and
                // exceptions from that task do not reach this catch.
                _ = CommonFormRoutines.ResizeFormToSmallerMonitorAsync(this, originalFormSize, l_ControlList);
                CommonFormRoutines.EnableOptimizedResize(this, originalFormSize, l_ControlList, form =>
                {
                    // Call your custom logic here
                    ResizeCustom();
                });
                // Data is loaded after the resize setup; failures inside it are logged there and
                // do not reach the message box below.
                LoadControlsSelectionGroup();
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                MessageBox.Show("An issue occurred loading group editor, please try again." +
                    " Error Message: " + ex.Message);
            }
        }
        private void LoadControlsSelectionGroup()
        {
            try
            {
                // Groups must come first because the grid query filters on the combo's text, which
                // is empty until a letter is selected.
                LoadSelectionGroups();
                LoadSelectionGroupsGrid();
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }

        private void cboSelectionGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadSelectionGroupsGrid();
        }
        public event EventHandler<CallBackRefreshEventArgs> CallBackRefresh;
        /// <summary>
        /// Carries no data; subscribers only learn that a refresh is due.
        /// </summary>
        public class CallBackRefreshEventArgs : EventArgs
        {
            public CallBackRefreshEventArgs() : base() { }
        }
        private void SelectionGroupForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            RaiseCallBackRefresh();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            List<string> selectedEmplIDs = new List<string>();
            try
            {
                //Add selected employee to selection group
                foreach (Row r in flxAllSearch.Rows)
                {
                    // Only rows inside the current row-range selection are taken; the list check
                    // keeps each key once, so the BLL receives no duplicate IDs.
                    if (flxAllSearch.Selection.ContainsRow(r.Index))
                    {
                        string getEmpl_autoinc_key = r["empl_autoinc_key"].ToString();
                        if (!selectedEmplIDs.Contains(getEmpl_autoinc_key))
                        {
                            selectedEmplIDs.Add(getEmpl_autoinc_key);
                        }
                    }
                }
                if (selectedEmplIDs.Count > 0)
                {
                    using (EmployeeInformationBLL empl = new EmployeeInformationBLL(Logger, DataAccess))
                    {
                        // Keys are sent as one comma-joined string, e.g. selected keys 12 and 15
                        // become "12,15", assigned to the group shown in the combo.
                        empl.UpdateEmployeeSelectionGroup(string.Join(",", selectedEmplIDs.ToArray()), cboSelectionGroup.Text);
                    }
                    LoadSelectionGroupsGrid();
                }

            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            List<string> selectedEmplIDs = new List<string>();
            try
            {
                //Remove selected employee from selection group
                foreach (Row r in flxSelectionGroup.Rows)
                {
                    if (flxSelectionGroup.Selection.ContainsRow(r.Index))
                    {
                        string getEmpl_autoinc_key = r["empl_autoinc_key"].ToString();
                        if (!selectedEmplIDs.Contains(getEmpl_autoinc_key))
                        {
                            selectedEmplIDs.Add(getEmpl_autoinc_key);
                        }
                    }
                }
                if (selectedEmplIDs.Count > 0)
                {
                    using (EmployeeInformationBLL empl = new EmployeeInformationBLL(Logger, DataAccess))
                    {
                        // Removal reassigns the selected employees to group "A" rather than
                        // clearing their group, so removing from group A leaves them in A.
                        empl.UpdateEmployeeSelectionGroup(string.Join(",", selectedEmplIDs.ToArray()), "A");
                    }
                    LoadSelectionGroupsGrid();
                }
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }

        private void btnPrintFlxEmployeeAll_Click(object sender, EventArgs e)
        {
            //Print all employees list in the flxEmployeeAllList Grid
            string strSubTitle = "All Employees (Selection Groups) printed at: " + System.DateTime.Now.ToShortDateString();
            // On cloud the grid prints straight away; otherwise the preview dialog flag is added
            // so the user sees a preview first.
            if (modSettings.IsOnCloud)
            {
                flxAllSearch.PrintGrid(strSubTitle,
                    PrintGridFlags.FitToPageWidth,
                    strSubTitle,
                    DateTime.Now.ToString());
            }
            else
            {
                flxAllSearch.PrintGrid(strSubTitle,
                    PrintGridFlags.FitToPageWidth | PrintGridFlags.ShowPreviewDialog,
                    strSubTitle,
                    DateTime.Now.ToString());
            }
        }

        private void btnPrintBySelGroup_Click(object sender, EventArgs e)
        {
            //Print employees list in the flxSelectionGroup Grid
            string strSubTitle = "All Employees in Selection Group " + cboSelectionGroup.Text + " printed at: " + System.DateTime.Now.ToShortDateString();
            if (modSettings.IsOnCloud)
            {
                flxSelectionGroup.PrintGrid(strSubTitle,
                    PrintGridFlags.FitToPageWidth,
                    strSubTitle,
                    DateTime.Now.ToString());
            }
            else
            {
                flxSelectionGroup.PrintGrid(strSubTitle,
                    PrintGridFlags.FitToPageWidth | PrintGridFlags.ShowPreviewDialog,
                    strSubTitle,
                    DateTime.Now.ToString());
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void LoadSelectionGroupsGrid()
        {
            try
            {
                using (EmployeeInformationBLL empl = new EmployeeInformationBLL(Logger, DataAccess))
                {
                    // The left grid gets the unfiltered list and the right grid the list for the
                    // combo's current letter, both from one BLL instance that the using block
                    // disposes afterwards.
                    flxAllSearch.DataSource = empl.GetEmployeeListSelectionTypes();
                    flxSelectionGroup.DataSource = empl.GetEmployeeListSelectionTypes(cboSelectionGroup.Text);
                }
                //Hide the columns after the displayed ones
                foreach (Column c in flxAllSearch.Cols)
                {
                    // Only columns 0 to 2 stay visible on the left and 0 to 1 on the right; the
                    // designer's column info already hides column 0.
                    if (c.Index > 2) { c.Visible = false; }
                }
                foreach (Column c in flxSelectionGroup.Cols)
                {
                    if (c.Index > 1) { c.Visible = false; }
                }
                //Set column caption names to meaning full text
                flxAllSearch.Cols[1].Caption = "Employee Name";
                flxAllSearch.Cols[2].Caption = "Group";
                flxAllSearch.Cols[1].AllowEditing = false;
                flxAllSearch.Cols[2].AllowEditing = false;
                // Column 1 takes the width left over after column 2 is auto-sized to its content;
                // ResizeCustom repeats that auto-size when the form is resized.
                flxAllSearch.Cols[1].StarWidth = "2*";
                flxAllSearch.AutoSizeCol(2);
                flxAllSearch.Cols[1].TextAlign = TextAlignEnum.LeftCenter;
                flxAllSearch.Cols[2].TextAlign = TextAlignEnum.CenterCenter;
                flxSelectionGroup.Cols[1].Caption = "Employee Name";
                flxSelectionGroup.Cols[1].AllowEditing = false;
                flxSelectionGroup.Cols[2].AllowEditing = false;
                flxSelectionGroup.Cols[1].StarWidth = "2*";
                flxSelectionGroup.Cols[1].TextAlign = TextAlignEnum.LeftCenter;
                //Display total number of rows in grid
                lblTotalEmployees.Text = $"{flxAllSearch.Rows.Count - 1} Employees Listed";
                // Rows.Count includes the header row, hence the minus one: a grid with 41 rows
                // reports 40 employees.
                lblEmployeesInGroup.Text = $"{flxSelectionGroup.Rows.Count - 1} Employees in Group {cboSelectionGroup.Text}";

            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }
        private void RaiseCallBackRefresh()
        {
            try
            {
                // Copying the delegate to a local means a subscriber detaching between the null
                // check and the call cannot make the invocation fail.
                EventHandler<CallBackRefreshEventArgs> handler = CallBackRefresh;
                handler?.Invoke(this, new CallBackRefreshEventArgs());
            }
            catch (Exception ex)
            {
                // Exceptions from subscribers are logged and swallowed, so closing the form is not
                // interrupted by a failing handler.
                Logger.Here().Error(ex.Message);
            }
        }
        private void setTheme()
        {
           
            try
            {
                // Runs from the constructor and from every global theme change; failures are
                // swallowed because the theme may not be created yet.
                c1ThemeController1.Theme = GlobalVars.ThemeName;
                bool darkmode = GlobalVars.ThemeDarkLight == "Dark";
                


            }
            catch (Exception)
            {
                //ignore because the theme may not be created yet
            }
        }
        private void LoadSelectionGroups()
        {
            try
            {
                // A, B, C, etc..                
                for (int i = 65; i <= 90; i++)
                {
                    // Adds the 26 characters 'A' through 'Z' as items; the combo's Text is then
                    // the single letter used as the group code.
                    cboSelectionGroup.Items.Add((char)i);
                }
                // Changing the index from -1 to 0 raises SelectedIndexChanged, which already binds
                // the grids with group "A".
                cboSelectionGroup.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }
        private void ResizeCustom()
        {
            // Re-fits the group column after a resize so the star-sized name column can take up
            // the rest of the width.
            flxAllSearch.AutoSizeCol(2);
        }
    }
}
