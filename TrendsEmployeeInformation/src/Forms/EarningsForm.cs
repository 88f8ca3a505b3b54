/*
 * Shows one employee's payroll earnings for a chosen month range. On load the form shrinks so only
 * the period panel shows, stacks the grid panel in the same spot, and fills the year lists from
 * the employee's earliest through latest payroll history dates, then the month lists. Show
 * Earnings and Back swap the two panels through SetView, and showing the grid reloads it from the
 * business layer using the current selections. The Loaded flag keeps the year-change handlers
 * quiet while LoadYears sets the first selections. Theme changes come through a static GlobalVars
 * event, which the form drops when it is disposed.
 */
using System;
using System.Windows.Forms;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using System.Runtime.ConstrainedExecution;
using CYBELIO.Trends.Data.Models.LookupModels;
using static CYBELIO.Trends.Data.Models.EmployeeInformationModels;
using CYBELIO.Winforms;
using System.Collections.Generic;
using CYBELIO.Trends.Data.TrendsGlobals;
using System.Drawing;
using C1.Win.C1FlexGrid.Util;
using C1.Win.C1FlexGrid;

namespace TrendsEmployeeInformation.Forms
{
    public partial class EarningsForm : Form
    {
        /// <summary>
        /// Design-time bounds given to the shared resize routines. Load sets it from the current
        /// location and a fixed 1149x446 size.
        /// </summary>
        private Rectangle originalFormSize;
        /// <summary>
        /// Stays false until Load finishes, so the year SelectedIndexChanged handlers ignore the
        /// selections LoadYears makes. Without it, they would call LoadMonths(1, 12) and could
        /// replace the min/max months.
        /// </summary>
        private bool Loaded = false;
        /// <summary>
        /// Filled by GetOriginalSizeControls and shared with the resize routines, which read the
        /// recorded sizes.
        /// </summary>
        private List<ControlItem> l_ControlList = new List<ControlItem>();
        /// <summary>
        /// InitializeComponent must run before setTheme, because setTheme uses c1ThemeController1.
        /// The Disposed handler unsubscribes from the static event so it no longer holds this form.
        /// </summary>
        public EarningsForm(IBusinessLogic businessLogic, EmployeeRecsAndPrivateModel employee)
        {
            BusinessLogic = businessLogic;
            Logger = businessLogic.Logger;
            DataAccess = businessLogic.DataAccess;
            Employee = employee;
            InitializeComponent();
            TopMost = false;
            GlobalVars.ThemeChanged += setTheme;
            Disposed += (s, e) => GlobalVars.ThemeChanged -= setTheme;
            setTheme();
        }
        private Serilog.ILogger Logger { get; }
        private IDataAccess DataAccess { get; }
        private IBusinessLogic BusinessLogic { get; }
        private EmployeeRecsAndPrivateModel Employee { get; }
        private void EarningsForm_Load(object sender, EventArgs e)
        {
            try
            {
                // The designer client area stacks both panels; 1149x446 leaves room for only the
                // top one.
                this.Size = new System.Drawing.Size(1149, 446);
                CenterToScreen();

                // Both panels now share one location, and SetView decides which one is visible.
                pnlEarningsGrid.Location = pnlPeriod.Location;

                originalFormSize = new Rectangle(Location.X, Location.Y, 1149, 446);

                // Original control sizes must be recorded before the resize calls below read
                // l_ControlList.
                CommonFormRoutines.GetOriginalSizeControls(this, l_ControlList);

                // Not awaited, so Load goes on while the resize runs.
                _ = CommonFormRoutines.ResizeFormToSmallerMonitorAsync(this, originalFormSize, l_ControlList);

                lblEmployeeName.Text = "Employee: " + Employee.ToString();

                // After each resize, ResizeCustom spreads the grid columns again.
                CommonFormRoutines.EnableOptimizedResize(this, originalFormSize, l_ControlList
                         , (form) => { ResizeCustom(); });

                LoadControls();

                // Set only after the year and month lists are filled. If anything above throws,
                // Loaded stays false and later year changes never reload the months.
                Loaded = true;
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                MessageBox.Show("An issue occurred loading employee earnings screen, please try again. Error Message: " + ex.Message);
            }
        }
        private void LoadControls()
        {
            LoadYears();
        }
        /// <summary>
        /// Both month lists are rebound whenever either year changes. Each list gets the months of
        /// its own selected year. The indices are saved first because a new DataSource resets the
        /// selection. When chkAuto is checked, months are chosen by MonthNumber, so the year
        /// handlers' (1, 12) gives January and December. Otherwise the saved positions are set
        /// again.
        /// </summary>
        private void LoadMonths(int MonthNumberMin, int MonthNumberMax)
        {
            try
            {
                int FromMonthIndex = cboFromMonth.SelectedIndex;
                int ToMonthIndex = cboToMonth.SelectedIndex;

                using (GeneralLookupsBLL oBLL = new GeneralLookupsBLL(Logger, DataAccess))
                {
                    cboFromMonth.ValueMember = "MonthNumber";
                    cboFromMonth.DisplayMember = "MonthName";
                    // If no year is selected, SelectedItem.ToString throws, and the catch only
                    // logs it.
                    cboFromMonth.DataSource = oBLL.GetMonthsCalendarYear(int.Parse(cboFromYear.SelectedItem.ToString()));

                    cboToMonth.ValueMember = "MonthNumber";
                    cboToMonth.DisplayMember = "MonthName";
                    cboToMonth.DataSource = oBLL.GetMonthsCalendarYear(int.Parse(cboToYear.SelectedItem.ToString()));
                }
                if (chkAuto.Checked)
                {
                    cboFromMonth.SelectedValue = MonthNumberMin;
                    cboToMonth.SelectedValue = MonthNumberMax;
                }
                else
                {
                    //keep same month in the years even the months differ in the dropdown
                    cboFromMonth.SelectedIndex = FromMonthIndex;
                    cboToMonth.SelectedIndex = ToMonthIndex;
                }
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }

        /// <summary>
        /// Adds one entry per year from the first to the last payroll history year. For example,
        /// dates of 2019-09 and 2023-03 give 2019 through 2023, with From set to 2019 and To set to
        /// 2023. With chkAuto checked, the months become September and March.
        /// </summary>
        private void LoadYears()
        {
            try
            {
                // Clearing first keeps a repeated load from adding the same years twice.
                cboFromYear.Items.Clear();
                cboToYear.Items.Clear();
                using (EmployeeInformationBLL oBLL = new EmployeeInformationBLL(Logger, DataAccess))
                {
                    DateTime MinPHTRDate = oBLL.GetMinPHTRDate(Employee.EMPL_autoinc_key);
                    DateTime MaxPHTRDate = oBLL.GetMaxPHTRDate(Employee.EMPL_autoinc_key);

                    // add the range of years starting with the minimum year from payroll history and ending at the current year
                    for (int i = MinPHTRDate.Year; i < MaxPHTRDate.Year + 1; i++)
                    {
                        cboFromYear.Items.Add(i.ToString());
                        cboToYear.Items.Add(i.ToString());
                    }

                    cboFromYear.SelectedItem = MinPHTRDate.Year.ToString();
                    cboToYear.SelectedItem = MaxPHTRDate.Year.ToString();
                    // load the months for the first selected item in the Years check boxes
                    LoadMonths(MinPHTRDate.Month, MaxPHTRDate.Month);
                }
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }

        /// <summary>
        /// Any year change after load asks for the full January through December range. Those
        /// bounds are used only when chkAuto is checked.
        /// </summary>
        private void cboFromYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Loaded)
            {
                LoadMonths(1, 12);
            }
        }

        private void cboToYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Loaded)
            {
                LoadMonths(1, 12);
            }
        }

        /// <summary>
        /// Formats the last grid row from column 2 onward. The designer sets up a fixed footer that
        /// sums columns 2 to 10. For example, 12345.6 is shown in bold as "12,345.60". Text that
        /// cannot be read as a number makes Convert throw, and the cell is left blank.
        /// </summary>
        private void flxEarnings_OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
        {
            if ((e.Col > 1) && (e.Row == flxEarnings.Rows.Count - 1))
            {
                try
                {
                    double val = Convert.ToDouble(e.Text);
                    e.Text = string.Format("{0:#,##0.00}", val);
                    e.Style.Font = new Font(e.Style.Font, FontStyle.Bold);
                }
                catch { e.Text = ""; }
            }
        }
        /// <summary>
        /// The range runs from DateFrom of the From month to DateTo of the To month. Both are
        /// passed as short date strings in the current culture. Captions, alignment and widths then
        /// address columns 1 to 10 by position.
        /// </summary>
        private void FormatAndFillGrid()
        {
            try
            {
                MonthModel oFromSelectedMonth = (MonthModel)cboFromMonth.SelectedItem;
                MonthModel oToSelectedMonth = (MonthModel)cboToMonth.SelectedItem;

                using (EmployeeInformationBLL oBLL = new EmployeeInformationBLL(Logger, DataAccess))
                {
                    flxEarnings.DataSource = oBLL.EmployeeEarnings(oFromSelectedMonth.DateFrom.ToShortDateString(), oToSelectedMonth.DateTo.ToShortDateString(), Employee.EMPL_autoinc_key, chkIncludeExtra.Checked ? true : false);
                }
                // Owner draw is needed for flxEarnings_OwnerDrawCell to run.
                flxEarnings.DrawMode = DrawModeEnum.OwnerDraw;
                flxEarnings.Cols[1].Caption = "Date Paid";
                flxEarnings.Cols[2].Caption = "Gross Salary";
                flxEarnings.Cols[3].Caption = "Taxable Salary";
                flxEarnings.Cols[4].Caption = "Fica Salary";
                flxEarnings.Cols[5].Caption = "Medicare Salary";
                flxEarnings.Cols[6].Caption = "Federal Tax";
                flxEarnings.Cols[7].Caption = "State Tax";
                flxEarnings.Cols[8].Caption = "Fica Tax";
                flxEarnings.Cols[9].Caption = "Medicare Tax";
                flxEarnings.Cols[10].Caption = "Net Pay";
                flxEarnings.Cols[1].TextAlign = TextAlignEnum.CenterCenter;
                flxEarnings.Cols[2].TextAlign = TextAlignEnum.RightCenter;
                flxEarnings.Cols[3].TextAlign = TextAlignEnum.RightCenter;
                flxEarnings.Cols[4].TextAlign = TextAlignEnum.RightCenter;
                flxEarnings.Cols[5].TextAlign = TextAlignEnum.RightCenter;
                flxEarnings.Cols[6].TextAlign = TextAlignEnum.RightCenter;
                flxEarnings.Cols[7].TextAlign = TextAlignEnum.RightCenter;
                flxEarnings.Cols[8].TextAlign = TextAlignEnum.RightCenter;
                flxEarnings.Cols[9].TextAlign = TextAlignEnum.RightCenter;
                flxEarnings.Cols[10].TextAlign = TextAlignEnum.RightCenter;
                // Net Pay is hidden here only when unchecked; nothing in this method shows it
                // again.
                if (!chkShowNet.Checked)
                {
                    flxEarnings.Cols[10].Visible = false;
                }
                // Column 1 is sized to its content. Columns 2 to 10 share the remaining width
                // equally through "1*" star widths.
                flxEarnings.AutoSizeCols(1, 1, 0);
                flxEarnings.Cols[2].StarWidth = "1*";
                flxEarnings.Cols[3].StarWidth = "1*";
                flxEarnings.Cols[4].StarWidth = "1*";
                flxEarnings.Cols[5].StarWidth = "1*";
                flxEarnings.Cols[6].StarWidth = "1*";
                flxEarnings.Cols[7].StarWidth = "1*";
                flxEarnings.Cols[8].StarWidth = "1*";
                flxEarnings.Cols[9].StarWidth = "1*";
                flxEarnings.Cols[10].StarWidth = "1*";
            }
            catch (Exception ex)  // an exception will occur when 2 months are selected where  the dates do not cover any payroll periods
            {                     // instead of a message box, the grid will just be empty
                Logger.Here().Error(ex.Message);
            }
        }

        /// <summary>
        /// Any other view string changes nothing. The grid is refilled every time it is shown, so
        /// it picks up the current range and check boxes.
        /// </summary>
        private void SetView(string View)
        {
            switch (View)
            {
                case "PeriodSelection":
                    {
                        pnlPeriod.Visible = true;
                        pnlEarningsGrid.Visible = false;
                        break;
                    }
                case "EarningsGrid":
                    {
                        pnlPeriod.Visible = false;
                        pnlEarningsGrid.Visible = true;
                        FormatAndFillGrid();
                        break;
                    }
            }
        }
        /// <summary>
        /// Applies the global theme name. Any exception is swallowed, so a bad theme leaves the
        /// current look in place.
        /// </summary>
        private void setTheme()
        {
            try
            {
                c1ThemeController1.Theme = GlobalVars.ThemeName;
                bool isDarkMode = GlobalVars.ThemeDarkLight == "Dark";
            }
            catch { }
        }

        /// <summary>
        /// Repeats the column sizing from FormatAndFillGrid after a resize. If the grid has fewer
        /// columns than indexed, the exception is swallowed.
        /// </summary>
        private void ResizeCustom()
        {
            try
            {
                flxEarnings.AutoSizeCols(1, 1, 0);
                flxEarnings.Cols[2].StarWidth = "1*";
                flxEarnings.Cols[3].StarWidth = "1*";
                flxEarnings.Cols[4].StarWidth = "1*";
                flxEarnings.Cols[5].StarWidth = "1*";
                flxEarnings.Cols[6].StarWidth = "1*";
                flxEarnings.Cols[7].StarWidth = "1*";
                flxEarnings.Cols[8].StarWidth = "1*";
                flxEarnings.Cols[9].StarWidth = "1*";
                flxEarnings.Cols[10].StarWidth = "1*";
            }
            catch { }
        }

        /// <summary>
        /// Builds a title such as "Employee: X Earnings January-2022 to December-2023" from the
        /// selected months and years. Both month lists must have a selected item, or the casts
        /// fail.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {

            var title = "Employee: " + Employee.ToString() + " Earnings " +((MonthModel)cboFromMonth.SelectedItem).MonthName + "-" + cboFromYear.Text + " to "
                      + ((MonthModel)cboToMonth.SelectedItem).MonthName + "-" + cboToYear.Text;

             // In the cloud setting, the grid prints to fit the page width with no page setup
             // dialog. Otherwise the dialog is shown first.
             if (modSettings.IsOnCloud)
                flxEarnings.PrintGrid(title, PrintGridFlags.FitToPageWidth,
                    title, DateTime.Now.ToString());
            else
                flxEarnings.PrintGrid(title,PrintGridFlags.FitToPageWidth |
                                             PrintGridFlags.ShowPageSetupDialog,
                                             title, DateTime.Now.ToString());
        }
        #region Controls Events

        /// <summary>
        /// Both Cancel buttons, on the period panel and on the grid panel, close the form.
        /// </summary>
        private void btnCancelPeriodPanel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnCancelEarnings_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Switches to the grid panel and loads earnings for the selected range.
        /// </summary>
        private void btnShowEarnings_Click(object sender, EventArgs e)
        {
            SetView("EarningsGrid");
        }

        /// <summary>
        /// Returns to period selection. The grid keeps its data until the next Show Earnings.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            SetView("PeriodSelection");
        }

        #endregion
    }
}
