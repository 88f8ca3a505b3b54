/*
 * Lets the user move employees between numbered pay groups using two grids. The left grid lists
 * employees under the chosen direct-deposit filter, and the right grid lists only those in the
 * group picked in cboPayGroup. Add writes the selected left-grid employees into that group, and
 * Remove writes the selected right-grid employees into group "A". Changing the group, the filter
 * or membership always ends in LoadPayGroupsGrid, which re-queries and reformats both grids. On
 * load the form is sized and hooked to resizing before the combo and grids are filled, and its
 * theme follows GlobalVars.ThemeChanged.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CYBELIO.Legacy.Trends.Data.DAL;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.TrendsGlobals;
using CYBELIO.Trends.Winforms;
using CYBELIO.Utils.Nacha;
using CYBELIO.Winforms;
using C1.Win.C1FlexGrid;
using Serilog;

namespace TrendsEmployeeInformation.Forms;

public partial class PayGroupForm : Form
{
    /// <summary>
    /// Original control bounds, captured on load and handed to every resize routine as their
    /// scaling baseline.
    /// </summary>
    List<ControlItem> l_ControlList = new List<ControlItem>();
    /// <summary>
    /// Baseline form bounds (735x529 at the centered location) that the resize routines scale from.
    /// </summary>
    private Rectangle originalFormSize;

    /// <summary>
    /// Logger and data access come from the business logic and are reused for each short-lived
    /// EmployeeInformationBLL the handlers create.
    /// </summary>
    public PayGroupForm(IBusinessLogic businessLogic)
    {
        BusinessLogic = businessLogic;
        Logger = businessLogic.Logger;
        DataAccess = businessLogic.DataAccess;
        InitializeComponent();
        TopMost = false;
        // Reapplies the theme whenever the global theme changes; the direct call below applies it
        // once at start.
        GlobalVars.ThemeChanged += setTheme;
        setTheme();
    }

    private IBusinessLogic BusinessLogic { get; }
    private IDataAccess DataAccess { get; }
    private ILogger Logger { get; }

    #region Misc PayGroup Event

    private void PayGroupForm_Load(object sender, EventArgs e)
    {
        try
        {
            // The size is fixed before centering so the baseline rectangle records the centered
            // position with the designed dimensions.
            Size = new Size(735, 529);
            CenterToScreen();
            originalFormSize = new Rectangle(Location.X, Location.Y, 735, 529);
            // Control sizes must be captured before either resize routine runs, since both scale
            // from this list.
            CommonFormRoutines.GetOriginalSizeControls(this, l_ControlList);

            // The returned task isn't awaited, so loading continues while the shrink to a smaller
            // monitor runs.
            var unusedTask1 =
                CommonFormRoutines.ResizeFormToSmallerMonitorAsync(this, originalFormSize, l_ControlList);

            // After each optimized resize the Group column is re-fitted through ResizeCustom.
            CommonFormRoutines.EnableOptimizedResize(this, originalFormSize, l_ControlList,
                form => { ResizeCustom(); }, null);

            LoadControlsPayGroup();
        }
        catch (Exception ex)
        {
            Logger.Here().Error(ex.Message);
            MessageBox.Show("An issue occurred loading group editor, please try again. Error Message: " + ex.Message);
        }
    }

    /// <summary>
    /// The combo is filled first because the grid query reads cboPayGroup.Text for the group's
    /// members.
    /// </summary>
    private void LoadControlsPayGroup()
    {
        try
        {
            LoadPayGroups();
            LoadPayGroupsGrid();
        }
        catch (Exception ex)
        {
            Logger.Here().Error(ex.Message);
        }
    }

    #endregion

    #region Misc PayGroup Controls

    private void cboPayGroup_SelectedIndexChanged(object sender, EventArgs e)
    {
        LoadPayGroupsGrid();
    }

    /// <summary>
    /// Point (0, button height) is the button's bottom-left corner; converted to screen coordinates
    /// it opens the menu just below the button.
    /// </summary>
    private void btnDisplayMenu_Click(object sender, EventArgs e)
    {
        Button button = (Button)sender;
        var menuPosition = new Point(0, button.Height);
        menuPosition = button.PointToScreen(menuPosition);
        contextMenuStrip1.Show(menuPosition);
    }

    /// <summary>
    /// Gathers empl_autoinc_key from every left-grid row inside the selection, skipping duplicates,
    /// and sends them as one comma-joined string such as "12,15" with the group number shown in the
    /// combo.
    /// </summary>
    private void btnAdd_Click(object sender, EventArgs e)
    {
        var selectedKeys = new List<string>();
        try
        {
            foreach (Row row in flxAllSearch.Rows)
                if (flxAllSearch.Selection.ContainsRow(row.Index))
                {
                    var item = row["empl_autoinc_key"].ToString();
                    if (!selectedKeys.Contains(item))
                        selectedKeys.Add(item);
                }

            // With nothing selected no update or reload happens.
            if (selectedKeys.Count > 0)
            {
                using (var bl = new EmployeeInformationBLL(Logger, DataAccess))
                {
                    bl.UpdateEmployeePayGroup(string.Join(",", selectedKeys.ToArray()), cboPayGroup.Text);
                }

                LoadPayGroupsGrid();
            }
        }
        catch (Exception ex)
        {
            Logger.Here().Error(ex.Message);
        }
    }

    /// <summary>
    /// Same collection as Add but from the group grid, and the keys are written to group "A"
    /// instead of the selected number.
    /// </summary>
    private void btnRemove_Click(object sender, EventArgs e)
    {
        var selectedKeys = new List<string>();
        try
        {
            foreach (Row row in flxPayGroup.Rows)
                if (flxPayGroup.Selection.ContainsRow(row.Index))
                {
                    var item = row["empl_autoinc_key"].ToString();
                    if (!selectedKeys.Contains(item))
                        selectedKeys.Add(item);
                }

            if (selectedKeys.Count > 0)
            {
                using (var bl = new EmployeeInformationBLL(Logger, DataAccess))
                {
                    bl.UpdateEmployeePayGroup(string.Join(",", selectedKeys.ToArray()), "A");
                }

                LoadPayGroupsGrid();
            }
        }
        catch (Exception ex)
        {
            Logger.Here().Error(ex.Message);
        }
    }

    /// <summary>
    /// On cloud the grid prints straight away; otherwise a preview dialog is shown first. The title
    /// is both the document name and header, with the current date and time passed as the last
    /// argument.
    /// </summary>
    private void btnPrintFlxEmployeeAll_Click(object sender, EventArgs e)
    {
        string title = "All Employees (Pay Groups) printed at: " + DateTime.Now.ToShortDateString();

        if (modSettings.IsOnCloud)
        {
            flxAllSearch.PrintGrid(title, PrintGridFlags.FitToPage, title,
                DateTime.Now.ToString());
        }
        else
        {
            flxAllSearch.PrintGrid(title, PrintGridFlags.FitToPage | PrintGridFlags.ShowPreviewDialog, title,
                DateTime.Now.ToString());
        }
    }

    /// <summary>
    /// Same print choice for the group grid, with the group number placed in the title.
    /// </summary>
    private void btnPrintBySelGroup_Click(object sender, EventArgs e)
    {
        string title = "All Employees in Pay Group " + cboPayGroup.Text + " printed at: " +
                       DateTime.Now.ToShortDateString();
        if (modSettings.IsOnCloud)
        {
            flxPayGroup.PrintGrid(title, PrintGridFlags.FitToPage, title, DateTime.Now.ToString());
        }
        else
        {
            flxPayGroup.PrintGrid(title, PrintGridFlags.FitToPage | PrintGridFlags.ShowPreviewDialog, title, DateTime.Now.ToString());
        }
    }

    private void btnExit_Click(object sender, EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// The three menu items act as one exclusive choice: CheckOnClick has already toggled the
    /// clicked item, so when it is now checked the other two are cleared.
    /// </summary>
    private void showAllEmployeeToolStripMenuItem_Click(object sender, EventArgs e)
    {
        if (showAllEmployeeToolStripMenuItem.Checked)
        {
            showDirectDepositOnlyToolStripMenuItem.Checked = false;
            showNonDirectDepositOnlyToolStripMenuItem.Checked = false;
        }

        CheckAllUnchecked();
    }


    private void showDirectDepositOnlyToolStripMenuItem_Click(object sender, EventArgs e)
    {
        if (showDirectDepositOnlyToolStripMenuItem.Checked)
        {
            showNonDirectDepositOnlyToolStripMenuItem.Checked = false;
            showAllEmployeeToolStripMenuItem.Checked = false;
        }

        CheckAllUnchecked();
    }


    private void showNonDirectDepositOnlyToolStripMenuItem_Click(object sender, EventArgs e)
    {
        if (showNonDirectDepositOnlyToolStripMenuItem.Checked)
        {
            showDirectDepositOnlyToolStripMenuItem.Checked = false;
            showAllEmployeeToolStripMenuItem.Checked = false;
        }

        CheckAllUnchecked();
    }

    /// <summary>
    /// If the user unchecked the only checked item, "Show All" is re-checked so one filter is
    /// always active; every menu click then reloads the grids.
    /// </summary>
    private void CheckAllUnchecked()
    {
        if (!showAllEmployeeToolStripMenuItem.Checked && !showDirectDepositOnlyToolStripMenuItem.Checked &&
            !showNonDirectDepositOnlyToolStripMenuItem.Checked)
            showAllEmployeeToolStripMenuItem.Checked = true;
        LoadPayGroupsGrid();
    }

    /// <summary>
    /// Filter code passed to the queries: 0 for all, 1 for direct deposit only, 2 for non direct
    /// deposit only.
    /// </summary>
    private void LoadPayGroupsGrid()
    {
        try
        {
            var showDirectDeposit = 0;
            if (showDirectDepositOnlyToolStripMenuItem.Checked) showDirectDeposit = 1;
            if (showNonDirectDepositOnlyToolStripMenuItem.Checked) showDirectDeposit = 2;
            using (var bl = new EmployeeInformationBLL(Logger, DataAccess))
            {
                // Two queries: every employee under the filter, and the members of the group in
                // cboPayGroup.Text under the same filter.
                flxAllSearch.DataSource = bl.GetEmployeeListPayGroups(showDirectDeposit);
                flxPayGroup.DataSource = bl.GetEmployeeListPayGroups(cboPayGroup.Text, showDirectDeposit);
            }

            // Column 0 is hidden by the designer's column info; the left grid shows columns 1 and
            // 2 (name, group) and the right grid only column 1.
            foreach (Column col in flxAllSearch.Cols)
                if (col.Index > 2)
                    col.Visible = false;
            foreach (Column col in flxPayGroup.Cols)
                if (col.Index > 1)
                    col.Visible = false;
            flxAllSearch.Cols[1].Caption = "Employee Name";
            flxAllSearch.Cols[2].Caption = "Group";
            flxAllSearch.Cols[1].AllowEditing = false;
            flxAllSearch.Cols[2].AllowEditing = false;
            flxAllSearch.Cols[1].StarWidth = "2*";
            flxAllSearch.AutoSizeCol(2);
            flxAllSearch.Cols[1].TextAlign = TextAlignEnum.LeftCenter;
            flxAllSearch.Cols[2].TextAlign = TextAlignEnum.CenterCenter;

            flxPayGroup.Cols[1].Caption = "Employee Name";
            flxPayGroup.Cols[1].AllowEditing = false;
            flxPayGroup.Cols[2].AllowEditing = false;
            flxPayGroup.Cols[1].StarWidth = "2*";
            flxPayGroup.Cols[1].TextAlign = TextAlignEnum.LeftCenter;
            // One header row is subtracted, so a grid with 41 rows reports 40 employees.
            lblTotalEmployees.Text = string.Format("{0} Employees Listed", flxAllSearch.Rows.Count - 1);
            lblEmployeesInGroup.Text = string.Format("{0} Employees in Group {1}", flxPayGroup.Rows.Count - 1,
                cboPayGroup.Text);
        }
        catch (Exception ex)
        {
            Logger.Here().Error(ex.Message);
        }
    }

    #endregion

    #region Misc Routines

    /// <summary>
    /// Dark themes get white menu text and other themes black, both drawn over the form's back
    /// color; any exception here is ignored so the form still opens.
    /// </summary>
    private void setTheme()
    {
        try
        {
            c1ThemeController1.Theme = GlobalVars.ThemeName;
            // The context menu is looked up by its designer name to swap its renderer.
            ToolStrip ts = ToolStripManager.FindToolStrip("contextMenuStrip1");
            if (GlobalVars.ThemeDarkLight == "Dark")
                ts.Renderer = new ToolStripRendererCustom(Color.White, BackColor);
            else
                ts.Renderer = new ToolStripRendererCustom(Color.Black, BackColor);
            contextMenuStrip1.BackColor = Color.Transparent;
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Group choices are the numbers 0 to 998, and the first one, 0, is selected.
    /// </summary>
    private void LoadPayGroups()
    {
        try
        {
            cboPayGroup.DataSource = Enumerable.Range(0, 999).ToList();
            cboPayGroup.SelectedIndex = 0;
        }
        catch (Exception ex)
        {
            Logger.Here().Error(ex.Message);
        }
    }
    
    /// <summary>
    /// Only the Group column is auto-sized; the name column's 2* star width takes the remaining
    /// space.
    /// </summary>
    private void ResizeCustom()
    {
        flxAllSearch.AutoSizeCol(2);
    }
    #endregion
}
