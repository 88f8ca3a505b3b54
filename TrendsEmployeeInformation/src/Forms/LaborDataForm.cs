/*
 * A Windows Forms screen lists payroll registers in a grid, lets the user tick some of them, and
 * fills read-only count and gross-wage boxes for the ticked ones. On load it sizes and centres
 * itself, wires up the three pairs of dimension range boxes and binds the grid to the register
 * list from EmployeeInformationBLL. Pressing retrieve zeroes every result box, joins the ticked
 * rows' Register and FY values with commas, and builds a string of SQL conditions from the custom
 * criteria. It passes both strings and the result boxes by ref to FillLaborDataTextBoxes, which
 * writes the figures. The theme follows GlobalVars.ThemeChanged for the life of the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using static CYBELIO.Winforms.CommonFormRoutines;
using CYBELIO.Legacy.Trends.Data;
using C1.Win.C1FlexGrid;
using C1.Win.C1Themes;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Winforms;
using Serilog;
using CYBELIO.Trends.Data.TrendsGlobals;

namespace TrendsEmployeeInformation.Forms
{
    public class LaborDataForm : Form
    {
        /// <summary>
        /// Bounds recorded at load; the CommonFormRoutines resize helpers scale controls relative
        /// to this rectangle together with l_ControlList.
        /// </summary>
        private Rectangle originalFormSize;
        private IContainer components;
        private C1ThemeController c1ThemeController1;
        private C1FlexGrid flxRegisters;
        private Button btnRetrieveData;
        private Button btnExit;
        private Label lblTotalEmployees;
        private Label label1;
        private Label label2;
        private TextBox txtMaleCount;
        private TextBox txtFemaleCount;
        private TextBox txtTotalEmployees;
        private TextBox txtCert110;
        private Label lblCert110;
        private CheckBox chkPacificIslander;
        private CheckBox chkWhite;
        private CheckBox chkBlack;
        private CheckBox chkAsian;
        private CheckBox chkAmericanIndian;
        private CheckBox chkHispanic;
        private GroupBox gbCustom;
        private Label lblByObjectInfo;
        private CheckBox chkByObject;
        private Label lblRaceFilterInfo;
        private ComboBox cboGender;
        private Label lblGender;
        private Label lblBySiteInfo;
        private CheckBox chkBySite;
        private Label lblByJobInfo;
        private CheckBox chkByJob;
        private TextBox txtCustom;
        private Label lblCustomResult;
        private CheckBox chkUseCustom;
        private TextBox txtDim9To;
        private TextBox txtDim9From;
        private TextBox txtDim8To;
        private TextBox txtDim8From;
        private TextBox txtDim5To;
        private TextBox txtDim5From;
        private TextBox txtFullTime;
        private Label lblFullTime;
        private TextBox txtPartTime;
        private Label lblPartTime;
        private TextBox txtPartTimeGross;
        private Label lblPartTimeGross;
        private TextBox txtFullTimeGross;
        private Label lblFullTimeGrossWages;
        private TextBox txtCustomGross;
        private Label lblCustomGross;
        private CheckBox chkPartTime;
        private CheckBox chkFullTime;
        private CheckBox chkSpecialCensusHideNonInstruction;
        private CheckBox chkSpecialCensusHideInstruction;
        private Label lblTip;
        private Label lblMessage;
        /// <summary>
        /// GetOriginalSizeControls fills this with each control's design size, and both resize
        /// routines read it, so it must be filled before either one runs.
        /// </summary>
        List<ControlItem> l_ControlList = new List<ControlItem>();
        private IBusinessLogic BusinessLogic { get; }
        private IDataAccess DataAccess { get; }
        private ILogger Logger { get; }
        /// <summary>
        /// Logger and DataAccess come from the business logic object, and each
        /// EmployeeInformationBLL created later is built from them. The current theme is applied at
        /// once and again on every ThemeChanged event.
        /// </summary>
        public LaborDataForm(IBusinessLogic businessLogic)
        {
            BusinessLogic = businessLogic;
            Logger = businessLogic.Logger;
            DataAccess = businessLogic.DataAccess;
            InitializeComponent();
            TopMost = false;
            GlobalVars.ThemeChanged += new GlobalVars.ThemeChangedEventHandler(setTheme);
            setTheme();
        }

        private void LaborDataForm_Load(object sender, EventArgs e)
        {
            try
            {
                // The size is set before CenterToScreen so centring uses the final size;
                // originalFormSize then records that centred location with the same 1141 by 545
                // size.
                Size = new Size(1141, 545);
                CenterToScreen();
                originalFormSize = new Rectangle(Location.X, Location.Y, 1141, 545);
                CommonFormRoutines.GetOriginalSizeControls(this, l_ControlList);
                // The returned task is not awaited: IsCompleted is read and discarded, so loading
                // goes on while the resize runs.
                _ = CommonFormRoutines.ResizeFormToSmallerMonitorAsync(this, originalFormSize, l_ControlList).IsCompleted;
                // The two special-census boxes are hidden but left unchecked, so CustomResultQuery
                // adds no instruction-job condition for CareerTech.
                if (GlobalVars.CareerTech)
                {
                    chkSpecialCensusHideInstruction.Visible = false;
                    chkSpecialCensusHideNonInstruction.Visible = false;
                }
                // ResizeCustom is passed as the callback so grid columns 2 and 4 are re-fitted to
                // their content after each resize.
                CommonFormRoutines.EnableOptimizedResize(this, originalFormSize, l_ControlList, (form) => ResizeCustom());
                // HookupEvents attaches the text handlers before it writes the "000" defaults, so
                // those writes already pass through DimIntTextChanged, which accepts 0.
                HookupEvents();
                LoadGrid();
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                MessageBox.Show("An issue occurred loading earnings screen, please try again. Error Message: " + ex.Message);
            }
        }
        /// <summary>
        /// Errors here are only logged, so a failed query leaves the grid empty and the result
        /// boxes at zero.
        /// </summary>
        private void LoadGrid()
        {
            ClearFields();
            try
            {
                using EmployeeInformationBLL employeeInformationBLL = new(Logger, DataAccess);
                flxRegisters.DataSource = employeeInformationBLL.LaborDataRegisterList();
                // Column indices follow the data source's column order, and column 0 is hidden by
                // ColumnInfo. Column 1 becomes the editable tick column, which
                // CalculateSelectedRegisters reads as "1" when ticked; columns 2 to 4 are
                // read-only.
                flxRegisters.Cols[1].Caption = "";
                flxRegisters.Cols[1].DataType = typeof(bool);
                flxRegisters.Cols[1].AllowEditing = true;
                flxRegisters.Cols[2].AllowEditing = false;
                flxRegisters.Cols[3].AllowEditing = false;
                flxRegisters.Cols[4].AllowEditing = false;
                flxRegisters.Cols[1].StarWidth = "1*";
                flxRegisters.Cols[2].StarWidth = "1*";
                flxRegisters.Cols[3].StarWidth = "1*";
                flxRegisters.AutoSizeCol(2);
                flxRegisters.AutoSizeCol(4);
                flxRegisters.Cols[1].TextAlign = TextAlignEnum.CenterCenter;
                flxRegisters.Cols[2].TextAlign = TextAlignEnum.CenterCenter;
                flxRegisters.Cols[3].TextAlign = TextAlignEnum.CenterCenter;
                flxRegisters.Cols[4].TextAlign = TextAlignEnum.CenterCenter;
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }
        private void HookupEvents() {
            txtDim5From.TextChanged += DimIntTextChanged;
            txtDim5To.TextChanged += DimIntTextChanged;
            txtDim8From.TextChanged += DimIntTextChanged;
            txtDim8To.TextChanged += DimIntTextChanged;
            txtDim9To.TextChanged += DimIntTextChanged;
            txtDim9From.TextChanged += DimIntTextChanged;
            txtDim5From.Leave += DimIntLeave;
            txtDim5To.Leave += DimIntLeave;
            txtDim8From.Leave += DimIntLeave;
            txtDim8To.Leave += DimIntLeave;
            txtDim9To.Leave += DimIntLeave;
            txtDim9From.Leave += DimIntLeave;

            txtDim5From.Text = "000";
            txtDim5To.Text = "000";
            txtDim8To.Text = "000";
            txtDim8From.Text = "000";
            txtDim9From.Text = "000";
            txtDim9To.Text = "000";

            cboGender.SelectedIndex = 0;
        }

        /// <summary>
        /// Double-clicking toggles the tick on the top selected row: a cell that parses as 1
        /// becomes false, and one that parses as 0 becomes true. A value that int.Parse rejects,
        /// such as null or a non-numeric string, goes to the catch, which sets the cell to true.
        /// </summary>
        private void flxRegisters_DoubleClick(object sender, EventArgs e)
        {
            int row = flxRegisters.Selection.TopRow;
            try
            {
                if (row > -1)
                    flxRegisters[row, 1] = int.Parse(flxRegisters.GetData(row, 1).ToString()) != 1;
            }
            catch (Exception) { flxRegisters[row, 1] = true; }
        }

        /// <summary>
        /// Shows or hides the custom result and gross boxes and enables the criteria group. Each
        /// "To" label is also brought in line with its own checkbox. CustomResultQuery reads the
        /// criteria controls whether or not this box is ticked.
        /// </summary>
        private void chkUseCustom_CheckedChanged(object sender, EventArgs e)
        {
            gbCustom.Enabled = chkUseCustom.Checked;
            lblCustomResult.Visible = chkUseCustom.Checked;
            txtCustom.Visible = chkUseCustom.Checked;
            lblBySiteInfo.Enabled = chkBySite.Checked;
            lblByJobInfo.Enabled = chkByJob.Checked;
            lblByObjectInfo.Enabled = chkByObject.Checked;
            txtCustomGross.Visible = chkUseCustom.Checked;
            lblCustomGross.Visible = chkUseCustom.Checked;
        }

        /// <summary>
        /// The site (Dim9), job (Dim8) and object (Dim5) checkboxes each enable only their own
        /// From/To pair; the designer starts all six boxes disabled.
        /// </summary>
        private void chkBySite_CheckedChanged(object sender, EventArgs e)
        {
            txtDim9From.Enabled = chkBySite.Checked;
            txtDim9To.Enabled = chkBySite.Checked;
            lblBySiteInfo.Enabled = chkBySite.Checked;
        }

        private void chkByJob_CheckedChanged(object sender, EventArgs e)
        {
            txtDim8From.Enabled = chkByJob.Checked;
            txtDim8To.Enabled = chkByJob.Checked;
            lblByJobInfo.Enabled = chkByJob.Checked;
        }

        private void chkByObject_CheckedChanged(object sender, EventArgs e)
        {
            txtDim5From.Enabled = chkByObject.Checked;
            txtDim5To.Enabled = chkByObject.Checked;
            lblByObjectInfo.Enabled = chkByObject.Checked;
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The fields are cleared first because calculation errors are only logged, which leaves
        /// zeros instead of earlier figures.
        /// </summary>
        private void btnRetrieveData_Click(object sender, EventArgs e)
        {
            ClearFields();
            CalculateSelectedRegisters();
        }
        private void CalculateSelectedRegisters()
        {
            List<string> registerLst = new();
            try
            {
                foreach (Row uRow in flxRegisters.Rows)
                {
                    // The key is Register and FY joined with no separator, so Register "12" with
                    // FY "2024" gives "122024". A key already in the list is skipped, so repeated
                    // rows are sent only once.
                    string uRegister = uRow["Register"].ToString() + uRow["FY"].ToString();
                    // The fixed header row is iterated too; its column 1 caption is empty, so it
                    // never matches "1".
                    if (uRow[1].ToString() == "1" && !registerLst.Contains(uRegister))
                    {
                        registerLst.Add(uRegister);
                    }
                }
                Console.WriteLine();
                using EmployeeInformationBLL employeeInformationBLL = new(Logger, DataAccess);
                // With no rows ticked, the joined register string is empty.
                employeeInformationBLL.FillLaborDataTextBoxes(ref txtTotalEmployees,
                    ref txtFemaleCount,
                    ref txtMaleCount,
                    ref txtCert110,
                    ref txtCustom,
                    ref txtFullTime,
                    ref txtFullTimeGross,
                    ref txtPartTime,
                    ref txtPartTimeGross,
                    ref txtCustomGross,
                    string.Join(",", registerLst.ToArray()),
                    CustomResultQuery());
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }
        /// <summary>
        /// Every fragment starts with "and" or "AND", and fragments are joined with single spaces.
        /// With no filters set, the result is only spaces.
        /// </summary>
        private string CustomResultQuery()
        {
            string GenderString = "";
            string RaceCodes = RaceCodeRetrieval();
            string ObjectCode = "";
            string SiteCode = "";
            string JobCode = "";
            string FullTime = "";
            string PartTime = "";
            string SpecialInstructionTypeNO = "";
            string SpecialInstructionTypeNI = "";
            // "All" adds no gender condition.
            if (cboGender.Text == "Male" || cboGender.Text == "Female")
            {
                GenderString = cboGender.Text=="Male" ? "and empl_sex = 'M' " : "and empl_sex = 'F' ";
            }
            // The race value is a six-digit flag string and is inserted unquoted: Asian plus White
            // gives "001001", producing "and empl_race_new = 001001".
            if (RaceCodes!="" && RaceCodes!="000000")
            {
                RaceCodes = "and empl_race_new = " + RaceCodes;
            }
            if (chkByObject.Checked)
            {
                // DimSqlValue turns any non-digit input into "000" before it goes into the quoted
                // BETWEEN bounds, and BETWEEN includes both bounds.
                ObjectCode = "AND (dmv5_number BETWEEN '" + DimSqlValue(txtDim5From.Text) + "' and '" + DimSqlValue(txtDim5To.Text) + "')";
            }
            if (chkByJob.Checked)
            {
                JobCode = "AND (dmv8_number BETWEEN '" + DimSqlValue(txtDim8From.Text) + "' and '" + DimSqlValue(txtDim8To.Text) + "')";
            }
            if (chkBySite.Checked)
            {
                SiteCode = "AND (dmv9_number BETWEEN '" + DimSqlValue(txtDim9From.Text) + "' and '" + DimSqlValue(txtDim9To.Text) + "')";
            }
            // chkFullTime, captioned "Part Time", keeps rows where EMBY_FullTime_YN is not 1;
            // chkPartTime, captioned "Full Time", keeps rows where it is not 0. Ticking both adds
            // both conditions.
            if (chkFullTime.Checked) 
            {
                FullTime = $" and EMBY_FullTime_YN <> 1 ";
            }
            if (chkPartTime.Checked)
            {
                PartTime = $" and EMBY_FullTime_YN <> 0 ";
            }
            // Both instruction boxes use the same dmv8 code list, one with "not in" and one with
            // "in"; ticking both adds both conditions.
            if (chkSpecialCensusHideInstruction.Checked)
            {
                SpecialInstructionTypeNO = $"AND dmv8_number not in (105, 112, 210, 213, 200, 106, 107, 109, 115, 110, 101, 104, 102, 103, 203, 343, 334, 352, 206, 410, 411, 508, 211, 108, 413, 414, 402, 403, 404, 209, 400, 418, 419)";
            }
            if (chkSpecialCensusHideNonInstruction.Checked)
            {
                SpecialInstructionTypeNI = $"AND dmv8_number in (105, 112, 210, 213, 200, 106, 107, 109, 115, 110, 101, 104, 102, 103, 203, 343, 334, 352, 206, 410, 411, 508, 211, 108, 413, 414, 402, 403, 404, 209, 400, 418, 419)";
            }
            return GenderString + " " + RaceCodes + " " + ObjectCode + " " + JobCode + " " + SiteCode + " " + FullTime + " " + PartTime + " " + SpecialInstructionTypeNO + " " + SpecialInstructionTypeNI;
        }
        /// <summary>
        /// Returns the text unchanged only when every character is 0 to 9, so "045" stays "045"
        /// while "12a" or "-5" becomes "000".
        /// </summary>
        private static string DimSqlValue(string text)
        {
            foreach (char ch in text)
            {
                if (ch < '0' || ch > '9') return "000";
            }
            return text;
        }
        /// <summary>
        /// One flag per box, in the order Hispanic, American Indian, Asian, Black, Pacific
        /// Islander, White. With nothing ticked it returns an empty string, so no race condition is
        /// added.
        /// </summary>
        private string RaceCodeRetrieval()
        {
            string RaceCodes = "";
            if (chkHispanic.Checked || chkAmericanIndian.Checked || chkAsian.Checked || chkBlack.Checked || chkPacificIslander.Checked || chkWhite.Checked)
            {
                RaceCodes += chkHispanic.Checked ? "1" : "0";
                RaceCodes += chkAmericanIndian.Checked ? "1" : "0";
                RaceCodes += chkAsian.Checked ? "1" : "0";
                RaceCodes += chkBlack.Checked ? "1" : "0";
                RaceCodes += chkPacificIslander.Checked ? "1" : "0";
                RaceCodes += chkWhite.Checked ? "1" : "0";
            }
            return RaceCodes;
        }

        /// <summary>
        /// Resets all ten result boxes that FillLaborDataTextBoxes writes to.
        /// </summary>
        private void ClearFields()
        {
            txtFemaleCount.Text = "0";
            txtMaleCount.Text = "0";
            txtTotalEmployees.Text = "0";
            txtCert110.Text = "0";
            txtCustom.Text = "0";
            txtFullTime.Text = "0";
            txtPartTime.Text = "0";
            txtPartTimeGross.Text = "0";
            txtFullTimeGross.Text = "0";
            txtCustomGross.Text = "0";
        }
        /// <summary>
        /// Any exception from setting the theme is caught and ignored, so the form still opens and
        /// keeps its current look.
        /// </summary>
        private void setTheme()
        {
            try
            {
                c1ThemeController1.Theme = GlobalVars.ThemeName;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Called by the optimized resize after each resize to re-fit the two content columns.
        /// </summary>
        private void ResizeCustom()
        {
            flxRegisters.AutoSizeCol(2);
            flxRegisters.AutoSizeCol(4);
        }

        /// <summary>
        /// Clamps each range box: "1000" becomes "999", "-5" becomes "000", and an empty or
        /// non-numeric box becomes "000". Writing Text raises this handler once more, which then
        /// parses the new value and leaves it unchanged.
        /// </summary>
        private void DimIntTextChanged(object sender, EventArgs e)
        {
            TextBox txtCtl = (TextBox)sender;
            try
            {
                if (int.Parse(txtCtl.Text) > 999) txtCtl.Text = "999";
                if (int.Parse(txtCtl.Text) < 0) txtCtl.Text = "000";
            }
            catch (Exception)
            {
                txtCtl.Text = "000";
            }
        }

        /// <summary>
        /// Pads on leaving the box so bounds are always three digits: "7" becomes "007".
        /// </summary>
        private void DimIntLeave(object sender, EventArgs e)
        {
            TextBox txtCtl = (TextBox)sender;
            try
            {
                txtCtl.Text = txtCtl.Text.PadLeft(3,'0');
            }
            catch (Exception)
            {
                txtCtl.Text = "000";
            }
        }

        /// <summary>
        /// Disposes the designer container before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The criteria group and all six range boxes start disabled, each range box takes at most
        /// three characters, and the custom result boxes start hidden until chkUseCustom is ticked.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(LaborDataForm));
            c1ThemeController1 = new C1ThemeController();
            flxRegisters = new C1FlexGrid();
            btnRetrieveData = new Button();
            btnExit = new Button();
            lblTotalEmployees = new Label();
            label1 = new Label();
            label2 = new Label();
            txtMaleCount = new TextBox();
            txtFemaleCount = new TextBox();
            txtTotalEmployees = new TextBox();
            txtCert110 = new TextBox();
            lblCert110 = new Label();
            chkPacificIslander = new CheckBox();
            chkWhite = new CheckBox();
            chkBlack = new CheckBox();
            chkAsian = new CheckBox();
            chkAmericanIndian = new CheckBox();
            chkHispanic = new CheckBox();
            gbCustom = new GroupBox();
            chkSpecialCensusHideNonInstruction = new CheckBox();
            chkSpecialCensusHideInstruction = new CheckBox();
            chkPartTime = new CheckBox();
            chkFullTime = new CheckBox();
            cboGender = new ComboBox();
            txtDim9To = new TextBox();
            txtDim9From = new TextBox();
            txtDim8To = new TextBox();
            txtDim8From = new TextBox();
            txtDim5To = new TextBox();
            txtDim5From = new TextBox();
            lblBySiteInfo = new Label();
            chkBySite = new CheckBox();
            lblByJobInfo = new Label();
            chkByJob = new CheckBox();
            lblRaceFilterInfo = new Label();
            lblGender = new Label();
            lblByObjectInfo = new Label();
            chkByObject = new CheckBox();
            txtCustom = new TextBox();
            lblCustomResult = new Label();
            chkUseCustom = new CheckBox();
            txtFullTime = new TextBox();
            lblFullTime = new Label();
            txtPartTime = new TextBox();
            lblPartTime = new Label();
            txtPartTimeGross = new TextBox();
            lblPartTimeGross = new Label();
            txtFullTimeGross = new TextBox();
            lblFullTimeGrossWages = new Label();
            txtCustomGross = new TextBox();
            lblCustomGross = new Label();
            lblMessage = new Label();
            lblTip = new Label();
            ((ISupportInitialize)flxRegisters).BeginInit();
            gbCustom.SuspendLayout();
            SuspendLayout();
            // 
            // flxRegisters
            // 
            flxRegisters.AllowDragging = AllowDraggingEnum.None;
            flxRegisters.ColumnInfo = "10,1,0,0,0,-1,Columns:0{Visible:False;}\t";
            flxRegisters.FocusRect = FocusRectEnum.None;
            flxRegisters.Location = new Point(1, 0);
            flxRegisters.Name = "flxRegisters";
            flxRegisters.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            flxRegisters.SelectionMode = SelectionModeEnum.Row;
            flxRegisters.Size = new Size(300, 461);
            flxRegisters.TabIndex = 11;
            c1ThemeController1.SetTheme(flxRegisters, "(default)");
            flxRegisters.DoubleClick += new EventHandler(flxRegisters_DoubleClick);
            // 
            // btnRetrieveData
            // 
            btnRetrieveData.Location = new Point(686, 411);
            btnRetrieveData.Name = "btnRetrieveData";
            btnRetrieveData.Size = new Size(161, 38);
            btnRetrieveData.TabIndex = 12;
            btnRetrieveData.Text = "Retrieve Labor Data";
            c1ThemeController1.SetTheme(btnRetrieveData, "(default)");
            btnRetrieveData.UseVisualStyleBackColor = true;
            btnRetrieveData.Click += new EventHandler(btnRetrieveData_Click);
            // 
            // btnExit
            // 
            btnExit.Location = new Point(950, 411);
            btnExit.Name = "btnExit";
            btnExit.Size = new Size(161, 38);
            btnExit.TabIndex = 13;
            btnExit.Text = "Exit";
            c1ThemeController1.SetTheme(btnExit, "(default)");
            btnExit.UseVisualStyleBackColor = true;
            btnExit.Click += new EventHandler(btnExit_Click);
            // 
            // lblTotalEmployees
            // 
            lblTotalEmployees.AutoSize = true;
            lblTotalEmployees.Location = new Point(315, 15);
            lblTotalEmployees.Name = "lblTotalEmployees";
            lblTotalEmployees.Size = new Size(124, 21);
            lblTotalEmployees.TabIndex = 14;
            lblTotalEmployees.Text = "Total Employees:";
            c1ThemeController1.SetTheme(lblTotalEmployees, "(default)");
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(315, 75);
            label1.Name = "label1";
            label1.Size = new Size(70, 21);
            label1.TabIndex = 15;
            label1.Text = "Females:";
            c1ThemeController1.SetTheme(label1, "(default)");
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(315, 137);
            label2.Name = "label2";
            label2.Size = new Size(54, 21);
            label2.TabIndex = 16;
            label2.Text = "Males:";
            c1ThemeController1.SetTheme(label2, "(default)");
            // 
            // txtMaleCount
            // 
            txtMaleCount.Location = new Point(319, 161);
            txtMaleCount.Name = "txtMaleCount";
            txtMaleCount.ReadOnly = true;
            txtMaleCount.Size = new Size(95, 29);
            txtMaleCount.TabIndex = 17;
            txtMaleCount.TextAlign = HorizontalAlignment.Center;
            c1ThemeController1.SetTheme(txtMaleCount, "(default)");
            // 
            // txtFemaleCount
            // 
            txtFemaleCount.Location = new Point(319, 99);
            txtFemaleCount.Name = "txtFemaleCount";
            txtFemaleCount.ReadOnly = true;
            txtFemaleCount.Size = new Size(95, 29);
            txtFemaleCount.TabIndex = 18;
            txtFemaleCount.TextAlign = HorizontalAlignment.Center;
            c1ThemeController1.SetTheme(txtFemaleCount, "(default)");
            // 
            // txtTotalEmployees
            // 
            txtTotalEmployees.Location = new Point(319, 39);
            txtTotalEmployees.Name = "txtTotalEmployees";
            txtTotalEmployees.ReadOnly = true;
            txtTotalEmployees.Size = new Size(95, 29);
            txtTotalEmployees.TabIndex = 19;
            txtTotalEmployees.TextAlign = HorizontalAlignment.Center;
            c1ThemeController1.SetTheme(txtTotalEmployees, "(default)");
            // 
            // txtCert110
            // 
            txtCert110.Location = new Point(319, 227);
            txtCert110.Name = "txtCert110";
            txtCert110.ReadOnly = true;
            txtCert110.Size = new Size(95, 29);
            txtCert110.TabIndex = 21;
            txtCert110.TextAlign = HorizontalAlignment.Center;
            c1ThemeController1.SetTheme(txtCert110, "(default)");
            // 
            // lblCert110
            // 
            lblCert110.AutoSize = true;
            lblCert110.Location = new Point(315, 203);
            lblCert110.Name = "lblCert110";
            lblCert110.Size = new Size(132, 21);
            lblCert110.TabIndex = 20;
            lblCert110.Text = "Certified 110 Obj:";
            c1ThemeController1.SetTheme(lblCert110, "(default)");
            // 
            // chkPacificIslander
            // 
            chkPacificIslander.AutoSize = true;
            chkPacificIslander.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkPacificIslander.Location = new Point(35, 125);
            chkPacificIslander.Name = "chkPacificIslander";
            chkPacificIslander.Size = new Size(131, 25);
            chkPacificIslander.TabIndex = 63;
            chkPacificIslander.Text = "Pacific Islander";
            c1ThemeController1.SetTheme(chkPacificIslander, "(default)");
            chkPacificIslander.UseVisualStyleBackColor = true;
            // 
            // chkWhite
            // 
            chkWhite.AutoSize = true;
            chkWhite.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkWhite.Location = new Point(35, 94);
            chkWhite.Name = "chkWhite";
            chkWhite.Size = new Size(146, 25);
            chkWhite.TabIndex = 62;
            chkWhite.Text = "White/Caucasian";
            c1ThemeController1.SetTheme(chkWhite, "(default)");
            chkWhite.UseVisualStyleBackColor = true;
            // 
            // chkBlack
            // 
            chkBlack.AutoSize = true;
            chkBlack.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkBlack.Location = new Point(35, 63);
            chkBlack.Name = "chkBlack";
            chkBlack.Size = new Size(65, 25);
            chkBlack.TabIndex = 61;
            chkBlack.Text = "Black";
            c1ThemeController1.SetTheme(chkBlack, "(default)");
            chkBlack.UseVisualStyleBackColor = true;
            // 
            // chkAsian
            // 
            chkAsian.AutoSize = true;
            chkAsian.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkAsian.Location = new Point(35, 186);
            chkAsian.Name = "chkAsian";
            chkAsian.Size = new Size(67, 25);
            chkAsian.TabIndex = 60;
            chkAsian.Text = "Asian";
            c1ThemeController1.SetTheme(chkAsian, "(default)");
            chkAsian.UseVisualStyleBackColor = true;
            // 
            // chkAmericanIndian
            // 
            chkAmericanIndian.AutoSize = true;
            chkAmericanIndian.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkAmericanIndian.Location = new Point(35, 156);
            chkAmericanIndian.Name = "chkAmericanIndian";
            chkAmericanIndian.Size = new Size(103, 25);
            chkAmericanIndian.TabIndex = 59;
            chkAmericanIndian.Text = "Am. Indian";
            c1ThemeController1.SetTheme(chkAmericanIndian, "(default)");
            chkAmericanIndian.UseVisualStyleBackColor = true;
            // 
            // chkHispanic
            // 
            chkHispanic.AutoSize = true;
            chkHispanic.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkHispanic.Location = new Point(35, 214);
            chkHispanic.Name = "chkHispanic";
            chkHispanic.Size = new Size(88, 25);
            chkHispanic.TabIndex = 58;
            chkHispanic.Text = "Hispanic";
            c1ThemeController1.SetTheme(chkHispanic, "(default)");
            chkHispanic.UseVisualStyleBackColor = true;
            // 
            // gbCustom
            // 
            gbCustom.Controls.Add(chkSpecialCensusHideNonInstruction);
            gbCustom.Controls.Add(chkSpecialCensusHideInstruction);
            gbCustom.Controls.Add(chkPartTime);
            gbCustom.Controls.Add(chkFullTime);
            gbCustom.Controls.Add(cboGender);
            gbCustom.Controls.Add(txtDim9To);
            gbCustom.Controls.Add(txtDim9From);
            gbCustom.Controls.Add(txtDim8To);
            gbCustom.Controls.Add(txtDim8From);
            gbCustom.Controls.Add(txtDim5To);
            gbCustom.Controls.Add(txtDim5From);
            gbCustom.Controls.Add(lblBySiteInfo);
            gbCustom.Controls.Add(chkBySite);
            gbCustom.Controls.Add(lblByJobInfo);
            gbCustom.Controls.Add(chkByJob);
            gbCustom.Controls.Add(lblRaceFilterInfo);
            gbCustom.Controls.Add(lblGender);
            gbCustom.Controls.Add(lblByObjectInfo);
            gbCustom.Controls.Add(chkByObject);
            gbCustom.Controls.Add(chkPacificIslander);
            gbCustom.Controls.Add(chkHispanic);
            gbCustom.Controls.Add(chkWhite);
            gbCustom.Controls.Add(chkAmericanIndian);
            gbCustom.Controls.Add(chkBlack);
            gbCustom.Controls.Add(chkAsian);
            gbCustom.Enabled = false;
            gbCustom.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            gbCustom.Location = new Point(686, 18);
            gbCustom.Name = "gbCustom";
            gbCustom.Size = new Size(425, 385);
            gbCustom.TabIndex = 64;
            gbCustom.TabStop = false;
            gbCustom.Text = "    Use Custom Search Criteria";
            c1ThemeController1.SetTheme(gbCustom, "(default)");
            // 
            // chkSpecialCensusHideNonInstruction
            // 
            chkSpecialCensusHideNonInstruction.AutoSize = true;
            chkSpecialCensusHideNonInstruction.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkSpecialCensusHideNonInstruction.Location = new Point(199, 211);
            chkSpecialCensusHideNonInstruction.Name = "chkSpecialCensusHideNonInstruction";
            chkSpecialCensusHideNonInstruction.Size = new Size(138, 25);
            chkSpecialCensusHideNonInstruction.TabIndex = 90;
            chkSpecialCensusHideNonInstruction.Text = "Instruction Jobs";
            c1ThemeController1.SetTheme(chkSpecialCensusHideNonInstruction, "(default)");
            chkSpecialCensusHideNonInstruction.UseVisualStyleBackColor = true;
            // 
            // chkSpecialCensusHideInstruction
            // 
            chkSpecialCensusHideInstruction.AutoSize = true;
            chkSpecialCensusHideInstruction.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkSpecialCensusHideInstruction.Location = new Point(199, 180);
            chkSpecialCensusHideInstruction.Name = "chkSpecialCensusHideInstruction";
            chkSpecialCensusHideInstruction.Size = new Size(174, 25);
            chkSpecialCensusHideInstruction.TabIndex = 89;
            chkSpecialCensusHideInstruction.Text = "Non-Instruction Jobs";
            c1ThemeController1.SetTheme(chkSpecialCensusHideInstruction, "(default)");
            chkSpecialCensusHideInstruction.UseVisualStyleBackColor = true;
            // 
            // chkPartTime
            // 
            chkPartTime.AutoSize = true;
            chkPartTime.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkPartTime.Location = new Point(286, 125);
            chkPartTime.Name = "chkPartTime";
            chkPartTime.Size = new Size(92, 25);
            chkPartTime.TabIndex = 88;
            chkPartTime.Text = "Full Time";
            c1ThemeController1.SetTheme(chkPartTime, "(default)");
            chkPartTime.UseVisualStyleBackColor = true;
            // 
            // chkFullTime
            // 
            chkFullTime.AutoSize = true;
            chkFullTime.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkFullTime.Location = new Point(286, 94);
            chkFullTime.Name = "chkFullTime";
            chkFullTime.Size = new Size(94, 25);
            chkFullTime.TabIndex = 87;
            chkFullTime.Text = "Part Time";
            c1ThemeController1.SetTheme(chkFullTime, "(default)");
            chkFullTime.UseVisualStyleBackColor = true;
            // 
            // cboGender
            // 
            cboGender.DropDownStyle = ComboBoxStyle.DropDownList;
            cboGender.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cboGender.FormattingEnabled = true;
            cboGender.Items.AddRange(new object[] { "All", "Female", "Male" });
            cboGender.Location = new Point(286, 57);
            cboGender.Name = "cboGender";
            cboGender.Size = new Size(79, 29);
            cboGender.TabIndex = 69;
            c1ThemeController1.SetTheme(cboGender, "(default)");
            // 
            // txtDim9To
            // 
            txtDim9To.Enabled = false;
            txtDim9To.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtDim9To.Location = new Point(325, 329);
            txtDim9To.MaxLength = 3;
            txtDim9To.Name = "txtDim9To";
            txtDim9To.Size = new Size(62, 29);
            txtDim9To.TabIndex = 86;
            txtDim9To.TextAlign = HorizontalAlignment.Center;
            c1ThemeController1.SetTheme(txtDim9To, "(default)");
            // 
            // txtDim9From
            // 
            txtDim9From.Enabled = false;
            txtDim9From.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtDim9From.Location = new Point(325, 294);
            txtDim9From.MaxLength = 3;
            txtDim9From.Name = "txtDim9From";
            txtDim9From.Size = new Size(62, 29);
            txtDim9From.TabIndex = 85;
            txtDim9From.TextAlign = HorizontalAlignment.Center;
            c1ThemeController1.SetTheme(txtDim9From, "(default)");
            // 
            // txtDim8To
            // 
            txtDim8To.Enabled = false;
            txtDim8To.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtDim8To.Location = new Point(199, 329);
            txtDim8To.MaxLength = 3;
            txtDim8To.Name = "txtDim8To";
            txtDim8To.Size = new Size(62, 29);
            txtDim8To.TabIndex = 84;
            txtDim8To.TextAlign = HorizontalAlignment.Center;
            c1ThemeController1.SetTheme(txtDim8To, "(default)");
            // 
            // txtDim8From
            // 
            txtDim8From.Enabled = false;
            txtDim8From.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtDim8From.Location = new Point(199, 294);
            txtDim8From.MaxLength = 3;
            txtDim8From.Name = "txtDim8From";
            txtDim8From.Size = new Size(62, 29);
            txtDim8From.TabIndex = 83;
            txtDim8From.TextAlign = HorizontalAlignment.Center;
            c1ThemeController1.SetTheme(txtDim8From, "(default)");
            // 
            // txtDim5To
            // 
            txtDim5To.Enabled = false;
            txtDim5To.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtDim5To.Location = new Point(65, 329);
            txtDim5To.MaxLength = 3;
            txtDim5To.Name = "txtDim5To";
            txtDim5To.Size = new Size(62, 29);
            txtDim5To.TabIndex = 82;
            txtDim5To.TextAlign = HorizontalAlignment.Center;
            c1ThemeController1.SetTheme(txtDim5To, "(default)");
            // 
            // txtDim5From
            // 
            txtDim5From.Enabled = false;
            txtDim5From.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtDim5From.Location = new Point(65, 294);
            txtDim5From.MaxLength = 3;
            txtDim5From.Name = "txtDim5From";
            txtDim5From.Size = new Size(62, 29);
            txtDim5From.TabIndex = 81;
            txtDim5From.TextAlign = HorizontalAlignment.Center;
            c1ThemeController1.SetTheme(txtDim5From, "(default)");
            // 
            // lblBySiteInfo
            // 
            lblBySiteInfo.AutoSize = true;
            lblBySiteInfo.Location = new Point(293, 332);
            lblBySiteInfo.Name = "lblBySiteInfo";
            lblBySiteInfo.Size = new Size(28, 21);
            lblBySiteInfo.TabIndex = 77;
            lblBySiteInfo.Text = "To";
            c1ThemeController1.SetTheme(lblBySiteInfo, "(default)");
            // 
            // chkBySite
            // 
            chkBySite.AutoSize = true;
            chkBySite.Location = new Point(292, 266);
            chkBySite.Name = "chkBySite";
            chkBySite.Size = new Size(124, 25);
            chkBySite.TabIndex = 75;
            chkBySite.Text = "By Site Code";
            c1ThemeController1.SetTheme(chkBySite, "(default)");
            chkBySite.UseVisualStyleBackColor = true;
            chkBySite.CheckedChanged += new EventHandler(chkBySite_CheckedChanged);
            // 
            // lblByJobInfo
            // 
            lblByJobInfo.AutoSize = true;
            lblByJobInfo.Location = new Point(167, 332);
            lblByJobInfo.Name = "lblByJobInfo";
            lblByJobInfo.Size = new Size(28, 21);
            lblByJobInfo.TabIndex = 73;
            lblByJobInfo.Text = "To";
            c1ThemeController1.SetTheme(lblByJobInfo, "(default)");
            // 
            // chkByJob
            // 
            chkByJob.AutoSize = true;
            chkByJob.Location = new Point(163, 266);
            chkByJob.Name = "chkByJob";
            chkByJob.Size = new Size(122, 25);
            chkByJob.TabIndex = 71;
            chkByJob.Text = "By Job Code";
            c1ThemeController1.SetTheme(chkByJob, "(default)");
            chkByJob.UseVisualStyleBackColor = true;
            chkByJob.CheckedChanged += new EventHandler(chkByJob_CheckedChanged);
            // 
            // lblRaceFilterInfo
            // 
            lblRaceFilterInfo.AutoSize = true;
            lblRaceFilterInfo.Location = new Point(31, 35);
            lblRaceFilterInfo.Name = "lblRaceFilterInfo";
            lblRaceFilterInfo.Size = new Size(50, 21);
            lblRaceFilterInfo.TabIndex = 70;
            lblRaceFilterInfo.Text = "Race:";
            c1ThemeController1.SetTheme(lblRaceFilterInfo, "(default)");
            // 
            // lblGender
            // 
            lblGender.AutoSize = true;
            lblGender.Location = new Point(289, 33);
            lblGender.Name = "lblGender";
            lblGender.Size = new Size(70, 21);
            lblGender.TabIndex = 68;
            lblGender.Text = "Gender:";
            c1ThemeController1.SetTheme(lblGender, "(default)");
            // 
            // lblByObjectInfo
            // 
            lblByObjectInfo.AutoSize = true;
            lblByObjectInfo.Location = new Point(33, 332);
            lblByObjectInfo.Name = "lblByObjectInfo";
            lblByObjectInfo.Size = new Size(28, 21);
            lblByObjectInfo.TabIndex = 66;
            lblByObjectInfo.Text = "To";
            c1ThemeController1.SetTheme(lblByObjectInfo, "(default)");
            // 
            // chkByObject
            // 
            chkByObject.AutoSize = true;
            chkByObject.Location = new Point(11, 266);
            chkByObject.Name = "chkByObject";
            chkByObject.Size = new Size(145, 25);
            chkByObject.TabIndex = 64;
            chkByObject.Text = "By Object Code";
            c1ThemeController1.SetTheme(chkByObject, "(default)");
            chkByObject.UseVisualStyleBackColor = true;
            chkByObject.CheckedChanged += new EventHandler(chkByObject_CheckedChanged);
            // 
            // txtCustom
            // 
            txtCustom.Location = new Point(319, 420);
            txtCustom.Name = "txtCustom";
            txtCustom.ReadOnly = true;
            txtCustom.Size = new Size(95, 29);
            txtCustom.TabIndex = 66;
            txtCustom.TextAlign = HorizontalAlignment.Center;
            c1ThemeController1.SetTheme(txtCustom, "(default)");
            txtCustom.Visible = false;
            // 
            // lblCustomResult
            // 
            lblCustomResult.AutoSize = true;
            lblCustomResult.Location = new Point(315, 396);
            lblCustomResult.Name = "lblCustomResult";
            lblCustomResult.Size = new Size(165, 21);
            lblCustomResult.TabIndex = 65;
            lblCustomResult.Text = "Custom Search Result:";
            c1ThemeController1.SetTheme(lblCustomResult, "(default)");
            lblCustomResult.Visible = false;
            // 
            // chkUseCustom
            // 
            chkUseCustom.AutoSize = true;
            chkUseCustom.Location = new Point(695, 22);
            chkUseCustom.Name = "chkUseCustom";
            chkUseCustom.Size = new Size(15, 14);
            chkUseCustom.TabIndex = 80;
            c1ThemeController1.SetTheme(chkUseCustom, "(default)");
            chkUseCustom.UseVisualStyleBackColor = true;
            chkUseCustom.CheckedChanged += new EventHandler(chkUseCustom_CheckedChanged);
            // 
            // txtFullTime
            // 
            txtFullTime.Location = new Point(319, 290);
            txtFullTime.Name = "txtFullTime";
            txtFullTime.ReadOnly = true;
            txtFullTime.Size = new Size(95, 29);
            txtFullTime.TabIndex = 82;
            txtFullTime.TextAlign = HorizontalAlignment.Center;
            c1ThemeController1.SetTheme(txtFullTime, "(default)");
            // 
            // lblFullTime
            // 
            lblFullTime.AutoSize = true;
            lblFullTime.Location = new Point(315, 266);
            lblFullTime.Name = "lblFullTime";
            lblFullTime.Size = new Size(76, 21);
            lblFullTime.TabIndex = 81;
            lblFullTime.Text = "Full Time:";
            c1ThemeController1.SetTheme(lblFullTime, "(default)");
            // 
            // txtPartTime
            // 
            txtPartTime.Location = new Point(319, 350);
            txtPartTime.Name = "txtPartTime";
            txtPartTime.ReadOnly = true;
            txtPartTime.Size = new Size(95, 29);
            txtPartTime.TabIndex = 84;
            txtPartTime.TextAlign = HorizontalAlignment.Center;
            c1ThemeController1.SetTheme(txtPartTime, "(default)");
            // 
            // lblPartTime
            // 
            lblPartTime.AutoSize = true;
            lblPartTime.Location = new Point(315, 326);
            lblPartTime.Name = "lblPartTime";
            lblPartTime.Size = new Size(78, 21);
            lblPartTime.TabIndex = 83;
            lblPartTime.Text = "Part Time:";
            c1ThemeController1.SetTheme(lblPartTime, "(default)");
            // 
            // txtPartTimeGross
            // 
            txtPartTimeGross.Location = new Point(498, 350);
            txtPartTimeGross.Name = "txtPartTimeGross";
            txtPartTimeGross.ReadOnly = true;
            txtPartTimeGross.Size = new Size(116, 29);
            txtPartTimeGross.TabIndex = 88;
            txtPartTimeGross.TextAlign = HorizontalAlignment.Center;
            c1ThemeController1.SetTheme(txtPartTimeGross, "(default)");
            // 
            // lblPartTimeGross
            // 
            lblPartTimeGross.AutoSize = true;
            lblPartTimeGross.Location = new Point(494, 326);
            lblPartTimeGross.Name = "lblPartTimeGross";
            lblPartTimeGross.Size = new Size(122, 21);
            lblPartTimeGross.TabIndex = 87;
            lblPartTimeGross.Text = "Part Time Gross:";
            c1ThemeController1.SetTheme(lblPartTimeGross, "(default)");
            // 
            // txtFullTimeGross
            // 
            txtFullTimeGross.Location = new Point(498, 290);
            txtFullTimeGross.Name = "txtFullTimeGross";
            txtFullTimeGross.ReadOnly = true;
            txtFullTimeGross.Size = new Size(116, 29);
            txtFullTimeGross.TabIndex = 86;
            txtFullTimeGross.TextAlign = HorizontalAlignment.Center;
            c1ThemeController1.SetTheme(txtFullTimeGross, "(default)");
            // 
            // lblFullTimeGrossWages
            // 
            lblFullTimeGrossWages.AutoSize = true;
            lblFullTimeGrossWages.Location = new Point(494, 266);
            lblFullTimeGrossWages.Name = "lblFullTimeGrossWages";
            lblFullTimeGrossWages.Size = new Size(120, 21);
            lblFullTimeGrossWages.TabIndex = 85;
            lblFullTimeGrossWages.Text = "Full Time Gross:";
            c1ThemeController1.SetTheme(lblFullTimeGrossWages, "(default)");
            // 
            // txtCustomGross
            // 
            txtCustomGross.Location = new Point(498, 420);
            txtCustomGross.Name = "txtCustomGross";
            txtCustomGross.ReadOnly = true;
            txtCustomGross.Size = new Size(116, 29);
            txtCustomGross.TabIndex = 91;
            txtCustomGross.TextAlign = HorizontalAlignment.Center;
            c1ThemeController1.SetTheme(txtCustomGross, "(default)");
            txtCustomGross.Visible = false;
            // 
            // lblCustomGross
            // 
            lblCustomGross.AutoSize = true;
            lblCustomGross.Location = new Point(494, 396);
            lblCustomGross.Name = "lblCustomGross";
            lblCustomGross.Size = new Size(111, 21);
            lblCustomGross.TabIndex = 90;
            lblCustomGross.Text = "Custom Gross:";
            c1ThemeController1.SetTheme(lblCustomGross, "(default)");
            lblCustomGross.Visible = false;
            // 
            // lblMessage
            // 
            lblMessage.Font = new Font("Segoe UI Semibold", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblMessage.Location = new Point(137, 466);
            lblMessage.Name = "lblMessage";
            lblMessage.Size = new Size(929, 31);
            lblMessage.TabIndex = 93;
            lblMessage.Text = "Employees may have multiple jobs per payroll, when running job class filters they could count as more than one.";
            lblMessage.TextAlign = ContentAlignment.TopCenter;
            c1ThemeController1.SetTheme(lblMessage, "(default)");
            // 
            // lblTip
            // 
            lblTip.AutoSize = true;
            lblTip.Font = new Font("Segoe UI Semibold", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblTip.ForeColor = Color.Blue;
            lblTip.Location = new Point(123, 466);
            lblTip.Name = "lblTip";
            lblTip.Size = new Size(51, 21);
            lblTip.TabIndex = 92;
            lblTip.Text = "Note:";
            // 
            // LaborDataForm
            // 
            AutoScaleDimensions = new SizeF(9F, 21F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1125, 506);
            Controls.Add(lblTip);
            Controls.Add(lblMessage);
            Controls.Add(txtCustomGross);
            Controls.Add(lblCustomGross);
            Controls.Add(txtPartTimeGross);
            Controls.Add(lblPartTimeGross);
            Controls.Add(txtFullTimeGross);
            Controls.Add(lblFullTimeGrossWages);
            Controls.Add(txtPartTime);
            Controls.Add(lblPartTime);
            Controls.Add(txtFullTime);
            Controls.Add(lblFullTime);
            Controls.Add(txtCustom);
            Controls.Add(txtCert110);
            Controls.Add(txtTotalEmployees);
            Controls.Add(txtFemaleCount);
            Controls.Add(txtMaleCount);
            Controls.Add(chkUseCustom);
            Controls.Add(lblCustomResult);
            Controls.Add(gbCustom);
            Controls.Add(lblCert110);
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(lblTotalEmployees);
            Controls.Add(btnExit);
            Controls.Add(btnRetrieveData);
            Controls.Add(flxRegisters);
            Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Margin = new Padding(4, 5, 4, 5);
            Name = "LaborDataForm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Labor Information by Register";
            c1ThemeController1.SetTheme(this, "(default)");
            Load += new EventHandler(LaborDataForm_Load);
            ((ISupportInitialize)flxRegisters).EndInit();
            gbCustom.ResumeLayout(false);
            gbCustom.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
