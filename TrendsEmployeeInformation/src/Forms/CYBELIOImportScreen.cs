/*
 * A form that imports five kinds of delimited text files and writes their rows through
 * EmployeeInformationBLL. Census rows edit existing employees, vendor rows go to InsertAPVendor,
 * 941 rows add new employees and payroll totals, direct-deposit rows set bank fields, and offset
 * rows set certificate and service data. Each button handler gets a path from the cloud selector
 * or the shared Com1Open dialog and passes it to a matching Get… parser. It then loops over the
 * returned models calling the BLL, updating a progress label and calling Application.DoEvents.
 * Each parser checks the field count of every line, fills models and lists rejected lines in its
 * own results box. The retirement-code and fiscal-year combo boxes are loaded in the Load handler
 * and feed the per-year record, and the 941 parser fills the shared PayrollHistory list that its
 * handler then applies.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CYBELIO.Trends.Business;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.Models;
using static CYBELIO.Trends.Data.Models.EmployeeInformationModels;
using CYBELIO.Trends.Data.TrendsGlobals;
using CYBELIO.Winforms;
using CYBELIO.Trends.Data.BLL;
using C1.Win.Calendar;
using CYBELIO.Trends.Winforms.Forms;
using Microsoft.IdentityModel.Tokens;
using Serilog;

namespace TrendsEmployeeInformation.Forms;

public partial class CYBELIOImportScreen : Form
{
    /// <summary>
    /// Set in the Load handler from the centred form's location and a 1707 by 502 size, then passed
    /// with l_ControlList to the CommonFormRoutines resize helpers.
    /// </summary>
    private Rectangle originalFormSize;

    /// <summary>
    /// Designer container that owns the tooltip component; Dispose releases it with the form.
    /// </summary>
    private IContainer components;

    /// <summary>
    /// Filled by CommonFormRoutines.GetOriginalSizeControls during Load and handed to both resize
    /// helpers, so it has to be filled before they run.
    /// </summary>
    private List<ControlItem> l_ControlList = new List<ControlItem>();

    /// <summary>
    /// Payroll totals shared by btnImport941_Click and GetEmployeesFrom941File. The handler swaps
    /// in an empty list, the parser appends one entry per parsed 941 row, and the handler then
    /// applies every entry. Nothing clears it after the import.
    /// </summary>
    private List<PayrollHistoryImport> PayrollHistory = new List<PayrollHistoryImport>();

    /// <summary>
    /// The logger and data access are taken from the business logic object, so every
    /// EmployeeInformationBLL this form creates later shares them.
    /// </summary>
    public CYBELIOImportScreen(IBusinessLogic businessLogic, Pyrl_Fisyr_Model year, int employeeType,
        bool careerTech, string defaultState)
    {
        BusinessLogic = businessLogic;
        Logger = businessLogic.Logger;
        DataAccess = businessLogic.DataAccess;
        EmployeeType = employeeType;
        DefaultState = defaultState;
        CareerTech = careerTech;
        Year = year;
        InitializeComponent();
        TopMost = false;
        // Subscribing keeps the form in step with later global theme changes. The direct call
        // applies the current theme, and it has to follow InitializeComponent because setTheme
        // uses c1ThemeController1, which is created there.
        GlobalVars.ThemeChanged += setTheme;
        setTheme();
    }

    private IBusinessLogic BusinessLogic { get; }

    /// <summary>
    /// Handed, with Logger, to each EmployeeInformationBLL opened by the import helpers.
    /// </summary>
    private IDataAccess DataAccess { get; }

    private Serilog.ILogger Logger { get; }

    /// <summary>
    /// Copied into EMBY_Emp_Type of the per-year record built for census and 941 rows.
    /// </summary>
    private int EmployeeType { get; }

    /// <summary>
    /// Passed to the BLL's general-info and personal-info edits.
    /// </summary>
    private bool CareerTech { get; }

    /// <summary>
    /// Becomes EMPL_state of every employee created from a 941 row.
    /// </summary>
    private string DefaultState { get; }

    /// <summary>
    /// Its PYFY_Fisyr sets the fiscal-year list and the year passed to the personal-info edit.
    /// </summary>
    private Pyrl_Fisyr_Model Year { get; }


    /// <summary>
    ///     Size the form and load the option boxes
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void CYBELIOImportScreen_Load(object sender, EventArgs e)
    {
        // The steps run in this order: size and centre the form, record its location, capture the
        // controls, start the smaller-monitor resize, register the throttled resize handler and
        // load the combo boxes. The resize task is started without being awaited, so loading
        // continues while it runs. Any failure is logged and shown, and the form stays open.
        try
        {
            //Resize form to ensure that entire form fits on screen
            Size = new Size(1653, 481);
            CenterToScreen();

            // Store the original size of the form
            originalFormSize = new Rectangle(Location.X, Location.Y, 1707, 502);

            // Get Controls on the form
            CommonFormRoutines.GetOriginalSizeControls(this, l_ControlList);

            // Auto Resize form to smaller monitor async (needed for high resolution monitors or scaling above 100%)
            _ = CommonFormRoutines.ResizeFormToSmallerMonitorAsync(this, originalFormSize, l_ControlList).IsCompleted;

            // Enable optimized resizing with throttling and custom resize logic
            CommonFormRoutines.EnableOptimizedResize(
                this,
                originalFormSize,
                l_ControlList,
                form =>
                {
                    // Custom resizing logic if needed
                    ResizeCustom();
                },
                null
            );

            //Show these the retirement codes
            LoadRetirementCodes();
            // Both combo boxes must hold values before an import. The census and 941 parsers call
            // int.Parse on cboFiscalYear.Text, which throws on empty text.
            LoadFiscalYears();
        }
        catch (Exception ex)
        {
            Logger.Here().Error(ex.Message);
            MessageBox.Show("An issue occurred loading employee info import screen, please try again. Error Message: " +
                            ex.Message);
        }
    }

    /// <summary>
    ///     Load retirement codes into cbo
    /// </summary>
    private void LoadRetirementCodes()
    {
        try
        {
            cboRetCode.Items.Add("F");
            cboRetCode.Items.Add("R");
            // Index 0 makes F the default retirement code for each per-year record until the user
            // picks R.
            cboRetCode.SelectedIndex = 0;
        }
        catch (Exception ex)
        {
            Logger.Here().Error(ex.Message);
            MessageBox.Show("An issue occurred loading retirement codes, please try again. Error Message: " +
                            ex.Message);
        }
    }

    private void LoadFiscalYears()
    {
        try
        {
            // Range(fy - 7, 7) yields the seven years before the current one. For a PYFY_Fisyr of
            // 2025 the list is 2018 through 2024, and 2025 itself is not offered.
            cboFiscalYear.DataSource = Enumerable.Range(int.Parse(Year.PYFY_Fisyr.ToString()) - 7, 7).ToList();

            // Preselects the prior year, 2024 in that example.
            cboFiscalYear.SelectedItem = Year.PYFY_Fisyr - 1;
            
        }
        catch (Exception ex)
        {
            Logger.Here().Error(ex.Message);
            MessageBox.Show("An issue occurred loading exemptions boxes, please try again. Error Message: " +
                            ex.Message);
        }
    }

    /// <summary>
    /// Runs from the callback that the Load handler passes to EnableOptimizedResize.
    /// </summary>
    private void ResizeCustom()
    {
    }

    private void setTheme()
    {
        try
        {
            // Applies the global theme name to the form and to each control registered with
            // SetTheme in InitializeComponent. Any exception is swallowed, so a theme problem
            // neither blocks opening nor breaks later ThemeChanged calls.
            c1ThemeController1.Theme = GlobalVars.ThemeName;

            var dark = GlobalVars.ThemeDarkLight == "Dark";
        }
        catch (Exception)
        {
        }
    }


    /// <summary>
    ///     Import Census
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnCensusImport_Click(object sender, EventArgs e)
    {
        // Counts records sent to the two edits. A record whose edit fails still counts, because
        // the edit helpers catch their own exceptions.
        var examplecount = 0;
        try
        {
            // Select file
            string filePath;
            // On cloud installs the path comes from SelectFilesCloudForm. Otherwise it comes from
            // Com1Open, which is set up again here because the other import buttons change its
            // title.
            if (modSettings.IsOnCloud)
            {
                var selectFilesCloudForm = new SelectFilesCloudForm();
                selectFilesCloudForm.FileType = 6;
                selectFilesCloudForm.ShowDialog();

                filePath = selectFilesCloudForm.FullFilePath;
            }
            else
            {
                Com1Open.InitialDirectory = modSettings.GetDocsFolder(modSettings.ExportFileType.Import,
                        modSettings.ValidationOptions.ValidateDirectory, modSettings.InvalidPathOptions.getDocsPath)
                    .DocPath;
                Com1Open.Title = @"Load Employee CSV File";
                Com1Open.Filter = @"Text Files (*.csv;*.txt)|*.csv;*.txt";
                Com1Open.CheckFileExists = true;
                Com1Open.CheckPathExists = true;
                Com1Open.ShowReadOnly = false;
                // Cancelling returns before any label or results box is touched.
                if (Com1Open.ShowDialog() != DialogResult.OK) return;

                filePath = Com1Open.FileName;
            }


            // Matches the placeholder that InitializeComponent puts in Com1Open.FileName, so no
            // import starts on a path that was never picked.
            if (filePath == "Please select a file") return;

            lblEmpInfoProgress.Text = "";
            lblEmpInfoProgress.Visible = true;
            var lineCheck = new List<EmployeeRecsAndPrivateModel>();
            //Import all of the employee contact information from census import
            lineCheck = GetEmployeeInfoFromEmployeeCSV(filePath);
            lblEmpInfoProgress.Text = "";
            foreach (var model in lineCheck)
            {
                lblEmpInfoProgress.Text = $@"Updating info {examplecount} out of {lineCheck.Count}";
                // General info is edited before personal info, and each call opens and disposes
                // its own BLL instance.
                EditEmployeeGeneralInfo(model);
                EditEmployeePersonalInfo(model);
                examplecount += 1;
                // The loop runs on the UI thread, so DoEvents lets the progress label repaint
                // between records.
                Application.DoEvents();
            }


            Text = $@"CYBELIO Employee info Import (added {examplecount} successfully)";
            lblEmpInfoProgress.Text = "";
            lblEmpInfoProgress.Visible = false;
            MessageBox.Show($@"Successfully imported information for {examplecount} employees.");
        }
        catch (Exception ex)
        {
            // Errors that escape, such as an unreadable file, are only written to the console, and
            // the user sees no message.
            Console.WriteLine(ex.Message);
        }
    }

    /// <summary>
    ///     Import vendors
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnImportVendors_Click(object sender, EventArgs e)
    {
        var examplecount = 0;
        try
        {
            string filePath;
            if (modSettings.IsOnCloud)
            {
                var selectFilesCloudForm = new SelectFilesCloudForm();
                // The cloud selector is shown here without setting FileType, unlike the other four
                // handlers.
                selectFilesCloudForm.ShowDialog();

                filePath = selectFilesCloudForm.FullFilePath;
            }
            else
            {
                Com1Open.InitialDirectory = modSettings.GetDocsFolder(modSettings.ExportFileType.Import,
                        modSettings.ValidationOptions.ValidateDirectory, modSettings.InvalidPathOptions.getDocsPath)
                    .DocPath;
                Com1Open.Title = @"Load Vendor CSV/TXT File";
                Com1Open.Filter = @"Text Files (*.csv;*.txt)|*.csv;*.txt";
                Com1Open.CheckFileExists = true;
                Com1Open.CheckPathExists = true;
                Com1Open.ShowReadOnly = false;
                if (Com1Open.ShowDialog() != DialogResult.OK) return;

                filePath = Com1Open.FileName;
            }

            if (filePath == "Please select a file") return;

            lblVendorProgress.Text = "";
            lblVendorProgress.Visible = true;
            var lineCheck = new List<VendorImport>();
            // An exception from InsertAPVendor is not caught per vendor. It leaves the loop and
            // reaches the catch below, so later vendors are not inserted.
            lineCheck = GetVendorsFromVendorCSV(filePath);
            lblVendorProgress.Text = "";
            foreach (var model in lineCheck)
            {
                lblVendorProgress.Text = $@"Updating info {examplecount} out of {lineCheck.Count}";
                // Each vendor gets its own BLL instance, which is disposed right after the insert.
                using (var bll = new EmployeeInformationBLL(Logger, DataAccess))
                {
                    bll.InsertAPVendor(model);
                }

                examplecount += 1;
                Application.DoEvents();
            }

            Text = $@"CYBELIO Employee info Import (added {examplecount} successfully)";
            lblVendorProgress.Text = "";
            lblVendorProgress.Visible = false;
            MessageBox.Show($@"Successfully imported information for {examplecount} vendors.");
        }
        catch (Exception ex)
        {
            Console.WriteLine(ex.Message);
        }
    }

    /// <summary>
    ///     Import new employees and their payroll history from a 941 file
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnImport941_Click(object sender, EventArgs e)
    {
        var examplecount = 0;
        // Reset before the file is chosen, so totals from an earlier run are not applied again.
        PayrollHistory = new List<PayrollHistoryImport>();
        try
        {
            string filePath;
            if (modSettings.IsOnCloud)
            {
                var selectFilesCloudForm = new SelectFilesCloudForm();
                selectFilesCloudForm.FileType = 6;
                selectFilesCloudForm.ShowDialog();

                filePath = selectFilesCloudForm.FullFilePath;
            }
            else
            {
                Com1Open.InitialDirectory = modSettings.GetDocsFolder(modSettings.ExportFileType.Import,
                        modSettings.ValidationOptions.ValidateDirectory, modSettings.InvalidPathOptions.getDocsPath)
                    .DocPath;
                Com1Open.Title = @"Load 941 file";
                Com1Open.Filter = @"Text Files (*.csv;*.txt)|*.csv;*.txt";
                Com1Open.CheckFileExists = true;
                Com1Open.CheckPathExists = true;
                Com1Open.ShowReadOnly = false;
                if (Com1Open.ShowDialog() != DialogResult.OK) return;

                filePath = Com1Open.FileName;
            }


            if (filePath == "Please select a file") return;

            lbl941Progress.Text = "";
            lbl941Progress.Visible = true;
            var lineCheck = new List<EmployeeRecsAndPrivateModel>();
            // Returns only rows whose SSN has no employee key yet. Null comes back if the file
            // cannot be read, and the IsNullOrEmpty check then skips the inserts.
            lineCheck = GetEmployeesFrom941File(filePath);
            if (!lineCheck.IsNullOrEmpty())
                foreach (var model in lineCheck)
                {
                    lbl941Progress.Text = $@"Adding employee {examplecount} out of {lineCheck.Count}";
                    // SaveNewEmployee catches its own errors, so a failed insert shows a message
                    // and the loop moves on.
                    SaveNewEmployee(model);
                    examplecount += 1;
                    Application.DoEvents();
                }

            // Payroll updates start only after every insert has run. They cover every parsed row,
            // including employees that already existed.
            var payrollCount = 1;
            foreach (var model in PayrollHistory)
                using (var bll = new EmployeeInformationBLL(Logger, DataAccess))
                {
                    lbl941Progress.Text =
                        $@"Updating payroll history {payrollCount} out of {PayrollHistory.Count}";
                    
                    // Passes the fixed code F, not the value of cboRetCode, along with the fiscal
                    // year chosen in cboFiscalYear.
                    bll.UpdatePayrollHistoryCYBELIOImport(model,"F", int.Parse(cboFiscalYear.Text));
                    payrollCount += 1;
                    Application.DoEvents();
                }
            Text = $@"CYBELIO Employee info Import (added {examplecount} successfully)";
            lbl941Progress.Text = "";
            lbl941Progress.Visible = false;
            MessageBox.Show(
                $@"Successfully added and updated 941 information for {examplecount} employees, please close employee information and open again.");
        }
        catch (Exception ex)
        {
            Console.WriteLine(ex.Message);
        }
    }

    /// <summary>
    /// Reads a pipe-separated vendor file of eight fields per line: tax ID, name, address, two
    /// parts of the second address line, a combined city-state-zip field, phone and a 1099 flag.
    /// </summary>
    private List<VendorImport> GetVendorsFromVendorCSV(string filePath)
    {
        var lines = new List<VendorImport>();
        var missedLines = new List<string>();
        var count = 1;
        // The file is read once here only to count lines for the progress text, and the loop reads
        // it again.
        var csvTotal = File.ReadLines(filePath).Count();
        txtResults3.Text = "";
        try
        {
            foreach (var line in File.ReadLines(filePath))
            {
                var vendor = new VendorImport();

                var values = line.Split('|');

                lblVendorProgress.Text =
                    $@"Reading info {count} out of {csvTotal}";
                // count advances only after a line parses, so rejected lines do not move the
                // Reading figure.
                Application.DoEvents();

                // Any other field count, including one caused by a pipe inside a value, rejects
                // the line.
                if (values.Length != 8)
                {
                    missedLines.Add(line);
                }
                else
                {
                    try
                    {
                        // Keeps only digits and dots, so 12-3456789 is stored as 123456789.
                        vendor.FedTaxID = Regex.Replace(values[0], "[^0-9.]", "");
                        vendor.VendorName = values[1].ToUpper();
                        vendor.Address1 = values[2];
                        // The two fields are joined with a space and passed through Truncate(50).
                        vendor.Address2 = (values[3] + " " + values[4]).Truncate(50);
                        // For a field of SPRINGFIELD, XY 12345, the city is the text before the
                        // first comma, trimmed: SPRINGFIELD, 11 characters.
                        vendor.City = values[5].Substring(0, values[5].IndexOf(',')).Trim();
                        // The state is the two characters after the comma and space. It starts at
                        // index 11 + 2 = 13, giving XY.
                        vendor.State = values[5].Substring(vendor.City.Length + 2, 2);
                        // The zip starts after city, comma, space, state and space, at index 11 +
                        // 2 + 3 = 16, and takes five characters: 12345. A shorter field makes
                        // Substring throw, and the line is listed as an error.
                        vendor.ZipCode = values[5].Substring(vendor.City.Length + vendor.State.Length + 3, 5).Trim();
                        vendor.Phone = values[6];
                        // Only a 10-character phone is reformatted, so 5551234567 becomes (555)
                        // 123-4567. Other lengths are kept as given.
                        if (vendor.Phone.Length == 10)
                            vendor.Phone = "(" + vendor.Phone.Substring(0, 3) + ") " + vendor.Phone.Substring(3, 3) +
                                           "-" + vendor.Phone.Substring(6, 4);
                        // Only the exact text TRUE sets the flag; True or true give 0.
                        vendor.Is1099Vendor = values[7] == "TRUE" ? 1 : 0;
                        // A blank name drops the vendor without listing the line as an error,
                        // though count still advances.
                        if (vendor.VendorName.Trim() != "") lines.Add(vendor);

                        count++;
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.Message);
                        missedLines.Add(line);
                    }
                }
            }
        }
        catch (Exception)
        {
            // Null comes back when reading the file fails outside a single line's try block, and
            // rejected lines found so far are not shown.
            return null;
        }

        // Joins rejected lines with CRLF, so each one sits on its own line of the multiline box.
        foreach (var lineApplied in missedLines)
            if (txtResults3.Text != "")
                txtResults3.Text += "\r\n" + "Error On: " + lineApplied;
            else
                txtResults3.Text += "Error On: " + lineApplied;
        return lines;
    }

    /// <summary>
    /// Reads a comma-separated census file of exactly 21 fields per line. Each line fills an
    /// EmployeeRecsAndPrivateModel with one per-year record for the chosen fiscal year, and the
    /// existing employee and vendor keys are looked up by SSN. Rejected lines are listed in
    /// txtResults2.
    /// </summary>
    private List<EmployeeRecsAndPrivateModel> GetEmployeeInfoFromEmployeeCSV(string filePath)
    {
        var lines = new List<EmployeeRecsAndPrivateModel>();
        var missedLines = new List<string>();
        var count = 1;
        var csvTotal = File.ReadLines(filePath).Count();
        txtResults2.Text = "";
        try
        {
            foreach (var line in File.ReadLines(filePath))
            {
                var info = new EmployeeRecsAndPrivateModel();

                // A plain Split on commas with no quote handling, so a quoted value containing a
                // comma changes the field count and the line is rejected.
                var values = line.Split(',');

                lblEmpInfoProgress.Text =
                    $@"Reading info {count} out of {csvTotal}";
                Application.DoEvents();

                if (values.Length != 21)
                {
                    missedLines.Add(line);
                }
                else
                {
                    try
                    {
                        // Dashes are removed, so 123-45-6789 is stored and looked up as 123456789.
                        info.EMPL_SSN = values[0].Replace("-", "");
                        info.EMPL_fname = values[1];
                        info.EMPL_mi = values[2].Truncate(1);
                        info.EMPL_lname = values[3];
                        info.EMPL_addr = values[4].Truncate(30);
                        info.EMPL_Addr2 = "";
                        info.Empv_Comments = "";
                        info.EMPV_term_date = DateTime.Parse("1/1/1900 12:00:00 AM");
                        info.EMPL_city = values[5].Truncate(30);
                        info.EMPL_state = values[6];
                        info.EMPL_zip_code = values[7];
                        info.EMPL_zip_code_ext = "";
                        info.PEML_Email = values[8];
                        // Dashes and parentheses are stripped first. Both (555) 123-4567 and
                        // 555-123-4567 reduce to ten digits and are rebuilt as (555) 123-4567.
                        info.EMPL_phone1 = values[9].Trim().Replace("-", "").Replace("(", "").Replace(")", "");
                        if (info.EMPL_phone1.Length == 10)
                            info.EMPL_phone1 = "(" + info.EMPL_phone1.Substring(0, 3) + ") " +
                                               info.EMPL_phone1.Substring(3, 3) + "-" + info.EMPL_phone1.Substring(6, 4);
                        info.EMPL_phone2 = "";
                        // A blank date becomes null. Non-blank text that DateTime.Parse cannot
                        // read throws and rejects the whole line.
                        info.EMPV_birth_date = values[10].Trim() == "" ? null : DateTime.Parse(values[10].Trim());
                        info.EMPL_sex = values[11].Trim();
                        // Field 12 holds the text Checked when the Hispanic box was set, and field
                        // 13 holds the race description; both race helpers read these two fields.
                        info.RACE_code = RaceDefaultCodeRetrieval(values[12] == "Checked" ? true : false, values[13]);
                        info.Empl_race_new = RaceCodeRetrieval(values[12] == "Checked" ? true : false, values[13]);
                        info.EMPL_hire_date = values[14].Trim() == "" ? null : DateTime.Parse(values[14].Trim());
                        info.Empv_NO_StateTax = (byte)(values[16] == "Checked" ? 1 : 0);
                        info.Empv_NO_FedTax = 0;
                        info.EMPV_martl_stat = values[17];
                        // A blank dependant count becomes 0. Text that does not parse throws and
                        // rejects the line, as does a blank or bad count in field 20 below.
                        info.EMPV_num_deps = values[19] == "" ? 0 : decimal.Parse(values[19]);
                        info.Empv_Use_Okla_W4 = 0;
                        info.Empv_Okla_Martl_Stat = values[18];
                        info.Empv_Okla_Num_Deps = values[20] == "" ? (short)0 : Int16.Parse(values[20]);
                        info.Empv_Fed_W4_Step1 = 0;
                        info.Empv_Use_Fed_W4 = 0;
                        info.EMPL_Pay_Grp = 0;
                        info.Empl_sel_type = "A";
                        info.Empv_Substitute = 0;
                        info.Emergency_Contact_Name = "";
                        info.Emergency_Contact_Phone = "";
                        info.Emergency_Contact_Relationship = "";
                        // The per-year record takes the retirement code and fiscal year chosen on
                        // the form. An empty fiscal-year text makes int.Parse throw, and then
                        // every line is rejected.
                        var model = new EmployeeByYearModel();
                        model.EMBY_frac_day = 1;
                        model.EMBY_rtmt_code = cboRetCode.Text;
                        model.EMBY_times_pd = 0;
                        model.EMBY_Fis_Year = int.Parse(cboFiscalYear.Text);
                        model.EMBY_Emp_Type = EmployeeType;
                        model.EMBY_Cont_Months = 12;
                        model.EMBY_FullTime_YN = short.Parse("0");
                        model.EMBY_Comments = "";
                        model.EMBY_yrs_in_service = 0;
                        var emblist = new List<EmployeeByYearModel>();
                        emblist.Add(model);
                        info.EmployeeYears = emblist;

                        using (var bll = new EmployeeInformationBLL(Logger, DataAccess))
                        {
                            // Both keys are looked up by the dash-free SSN using one BLL instance,
                            // which is disposed straight after.
                            info.EMPL_autoinc_key = bll.GetEmployeeKeyBySocial(info.EMPL_SSN);
                            info.VEND_id_num = bll.GetVendorKeyBySocial(info.EMPL_SSN);
                        }


                        // Only rows with both keys and both names are kept. Rows for unknown SSNs
                        // are dropped without being listed as errors.
                        if (info.EMPL_autoinc_key != 0 && info.VEND_id_num != 0 && info.EMPL_fname != "" &&
                            info.EMPL_lname != "")
                            lines.Add(info);

                        count++;
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.Message);
                        missedLines.Add(line);
                    }
                }
            }
        }
        catch (Exception ex)
        {
            Logger.Here().Error(ex.Message);
            // The error is logged and null returned, and the rejected-line list is not written.
            return null;
        }

        foreach (var lineApplied in missedLines)
            if (txtResults2.Text != "")
                txtResults2.Text += "\r\n" + "Error On: " + lineApplied;
            else
                txtResults2.Text += "Error On: " + lineApplied;
        return lines;
    }

    /// <summary>
    ///     Retrieve race code
    ///     Hispanic, Am Indian/Alask Native, Asian, Black/Afric Amer,
    ///     Islander, White/Caucasian, apparently 1 and 0 based on what was checked off
    /// </summary>
    /// <param name="Hispanic"></param>
    /// <param name="RaceDescription"></param>
    /// <returns></returns>
    private string RaceCodeRetrieval(bool Hispanic, string RaceDescription)
    {
        // Builds one character per flag in the fixed order Hispanic, American Indian, Asian,
        // Black, Pacific, White/Caucasian, using case-sensitive Contains. With Hispanic true and
        // the description Black/African American the result is 100100.
        var raceCode = "";
        raceCode += Hispanic ? "1" : "0";
        raceCode += RaceDescription.Contains("American Indian") ? "1" : "0";
        raceCode += RaceDescription.Contains("Asian") ? "1" : "0";
        raceCode += RaceDescription.Contains("Black") ? "1" : "0";
        raceCode += RaceDescription.Contains("Pacific") ? "1" : "0";
        raceCode += RaceDescription.Contains("White/Caucasian") ? "1" : "0";
        if (raceCode == "" || raceCode.Length != 6) return "000001";
        return raceCode;
        //next there is a default race code
        //0 nothing, 1 black/afr am, 2 am indian, 3 Hispanic, 4 Asian, 5, White, 6 Pacfic Islnd, 7	Two or More Races
    }

    /// <summary>
    ///     Retrieve default race code for year
    /// </summary>
    /// <param name="Hispanic"></param>
    /// <param name="RaceDescription"></param>
    /// <returns></returns>
    private decimal RaceDefaultCodeRetrieval(bool Hispanic, string RaceDescription)
    {
        // The checks run in this order and the first match wins. A description naming both
        // White/Caucasian and Black gives 5, one naming Black and Asian gives 1, and anything
        // unmatched, including empty text, also gives 5.
        if (RaceDescription.Contains("White/Caucasian"))
            return 5;
        if (RaceDescription.Contains("Black"))
            return 1;
        if (RaceDescription.Contains("American Indian"))
            return 2;
        if (RaceDescription.Contains("Asian"))
            return 4;
        if (RaceDescription.Contains("Pacific"))
            return 6;
        return 5;
    }

    /// <summary>
    /// Reads a comma-separated 941 file of ten fields: full name, SSN and eight amounts. Every
    /// parsed row adds its totals to PayrollHistory, but only rows whose SSN has no employee key
    /// are returned for insertion. Rejected lines go to txtResults, and no per-line progress is
    /// shown.
    /// </summary>
    private List<EmployeeRecsAndPrivateModel> GetEmployeesFrom941File(string filePath)
    {
        var lines = new List<EmployeeRecsAndPrivateModel>();
        var missedLines = new List<string>();
        txtResults.Text = "";
        try
        {
            foreach (var line in File.ReadLines(filePath))
            {
                var info = new EmployeeRecsAndPrivateModel();
                var totalPayrollHistory = new PayrollHistoryImport();
                var values = line.Split(',');
                var key = 0;
                Console.Write(values.Length);
                // The full name is a single field, so a name written as Last, First adds a field
                // and the line is rejected.
                if (values.Length != 10)
                {
                    missedLines.Add(line);
                }
                else
                {
                    try
                    {
                        //Default Values
                        info.EMPL_SSN = values[1].Replace("-","");
                        // The name is "First M Last" or "First Last". The first name is everything before the
                        // first space. A name with no space makes IndexOf return -1, Substring
                        // throws, and the row is listed as an error.
                        info.EMPL_fname = values[0].Substring(0, values[0].IndexOf(' '));
                        // The middle initial is the single character after the first space, taken
                        // only when the name has more than two parts. In "JOHN A SMITH" it is "A".
                        info.EMPL_mi = values[0].Split(' ').Length > 2
                            ? values[0].Substring(values[0].IndexOf(' ') + 1, 1)
                            : "";
                        // Every occurrence of the first name is removed, then two characters (the
                        // space and the initial) are skipped. For example, "JOHN A SMITH" becomes
                        // " A SMITH", then " SMITH", then "SMITH". The two characters are skipped
                        // only when an initial was found.
                        info.EMPL_lname = values[0].Replace(info.EMPL_fname, "")
                            .Substring(!string.IsNullOrEmpty(info.EMPL_mi) ? 2 : 0, values[0].Replace(info.EMPL_fname, "").Length - (!string.IsNullOrEmpty(info.EMPL_mi) ? 2 : 0)).Trim();
                        //Payroll history values
                        totalPayrollHistory.SSN = info.EMPL_SSN;
                        // Each amount must parse as a decimal. A failure throws before the entry
                        // reaches PayrollHistory, and the line is rejected.
                        totalPayrollHistory.GrossSalary = decimal.Parse(values[2]);
                        totalPayrollHistory.TaxableSalary = decimal.Parse(values[3]);
                        totalPayrollHistory.FedTaxDeduction = decimal.Parse(values[4]);
                        totalPayrollHistory.StateTaxDeduction = decimal.Parse(values[5]);
                        totalPayrollHistory.FICASalary = decimal.Parse(values[6]);
                        totalPayrollHistory.WithheldFICA = decimal.Parse(values[7]);
                        totalPayrollHistory.MedicareSalary = decimal.Parse(values[8]);
                        totalPayrollHistory.WithheldMedicare = decimal.Parse(values[9]);

                        // The entry is added before the key lookup, so employees who already exist
                        // also get their totals applied by the handler. The entry stays in the
                        // list even if a later step in this row throws and the line is listed as
                        // an error.
                        PayrollHistory.Add(totalPayrollHistory);
                        // New employees get the constructor's default state, single status and no
                        // dependants.
                        info.EMPL_state = DefaultState;
                        info.EMPL_Pay_Grp = 0;
                        info.Empl_sel_type = "A";
                        info.Empv_Substitute = 0;
                        info.Empv_NO_StateTax = 0;
                        info.EMPV_martl_stat = "S";
                        info.EMPV_num_deps = 0;
                        info.Empv_Use_Okla_W4 = 0;
                        info.Empv_Okla_Martl_Stat = "S";
                        info.Empv_Okla_Num_Deps = 0;
                        info.Empv_Fed_W4_Step1 = 0;
                        info.Empv_Use_Fed_W4 = 0;
                        var model = new EmployeeByYearModel();
                        model.EMBY_frac_day = 1;
                        model.EMBY_rtmt_code = cboRetCode.Text;
                        model.EMBY_times_pd = 0;
                        // Built the same way as the census per-year record, from the form's
                        // retirement code and fiscal year.
                        model.EMBY_Fis_Year = int.Parse(cboFiscalYear.Text);
                        model.EMBY_Emp_Type = EmployeeType;
                        model.EMBY_Cont_Months = 12;
                        model.EMBY_FullTime_YN = short.Parse("0");
                        model.EMBY_Comments = "";
                        model.EMBY_yrs_in_service = 0;
                        var emblist = new List<EmployeeByYearModel>();
                        emblist.Add(model);
                        info.EmployeeYears = emblist;

                        using (var bll = new EmployeeInformationBLL(Logger, DataAccess))
                        {
                            key = bll.GetEmployeeKeyBySocial(info.EMPL_SSN);
                        }


                        // Only unknown SSNs with both names are returned. Known SSNs are skipped
                        // here, while their totals stay in PayrollHistory.
                        if (key == 0 && info.EMPL_fname != "" && info.EMPL_lname != "")
                            lines.Add(info);
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.Message);
                        missedLines.Add(line);
                    }
                }
            }
        }
        catch (Exception ex)
        {
            Logger.Here().Error(ex.Message);
            return null;
        }

        foreach (var lineApplied in missedLines)
            if (txtResults.Text != "")
                txtResults.Text += "\r\n" + "Error On: " + lineApplied;
            else
                txtResults.Text += "Error On: " + lineApplied;
        return lines;
    }

    /// <summary>
    ///     return true if able to save, false if not
    /// </summary>
    /// <param name="model"></param>
    /// <returns></returns>
    private bool SaveNewEmployee(EmployeeRecsAndPrivateModel model)
    {
        // Runs InsertNewEmployee in its own BLL instance. A failure is logged and shown and
        // returns false, so the calling loop carries on.
        try
        {
            using (var bll = new EmployeeInformationBLL(Logger, DataAccess))
            {
                bll.InsertNewEmployee(model);
            }
        }
        catch (Exception ex)
        {
            Logger.Here().Error(ex.Message);
            MessageBox.Show("An issue occurred saving new employee, please try again. Error Message: " + ex.Message);
            return false;
        }

        return true;
    }

    /// <summary>
    ///     return true if able to save, false if not
    /// </summary>
    /// <param name="model"></param>
    /// <returns></returns>
    private bool EditEmployeeGeneralInfo(EmployeeRecsAndPrivateModel model)
    {
        try
        {
            using (var bll = new EmployeeInformationBLL(Logger, DataAccess))
            {
                // Passes the form's CareerTech flag with the model.
                bll.EditEmployeeGeneralInfo(model, CareerTech);
            }
        }
        catch (Exception ex)
        {
            Logger.Here().Error(ex.Message);
            MessageBox.Show("An issue occurred editing employee general info, please try again. Error Message: " +
                            ex.Message);
            return false;
        }

        return true;
    }

    /// <summary>
    ///     return true if able to save, false if not
    /// </summary>
    /// <param name="model"></param>
    /// <returns></returns>
    private bool EditEmployeePersonalInfo(EmployeeRecsAndPrivateModel model)
    {
        try
        {
            using (var bll = new EmployeeInformationBLL(Logger, DataAccess))
            {
                // Uses the current fiscal year from the constructor, not the year selected in
                // cboFiscalYear.
                bll.EditEmployeePesonalInfo(model, CareerTech, int.Parse(Year.PYFY_Fisyr.ToString()));
            }
        }
        catch (Exception ex)
        {
            Logger.Here().Error(ex.Message);
            MessageBox.Show("An issue occurred editing employee personal info, please try again. Error Message: " +
                            ex.Message);
            return false;
        }

        return true;
    }

    /// <summary>
    ///     return true if able to save, false if not
    /// </summary>
    /// <param name="model"></param>
    /// <returns></returns>
    private bool EditEmployeeBankInfo(EmployeeRecsAndPrivateModel model)
    {
        // Called only by the direct-deposit import.
        try
        {
            using (var bll = new EmployeeInformationBLL(Logger, DataAccess))
            {
                bll.EditEmployeeBankInfo(model);
            }
        }
        catch (Exception ex)
        {
            Logger.Here().Error(ex.Message);
            MessageBox.Show("An issue occurred editing employee bank info, please try again. Error Message: " +
                            ex.Message);
            return false;
        }

        return true;
    }

    /// <summary>
    ///     Import direct deposit info
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnImportDDInfo_Click(object sender, EventArgs e)
    {
        // Counts records sent to EditEmployeeBankInfo, including any whose edit failed.
        var examplecount = 0;
        try
        {
            string filePath;
            if (modSettings.IsOnCloud)
            {
                var selectFilesCloudForm = new SelectFilesCloudForm();
                selectFilesCloudForm.FileType = 6;
                selectFilesCloudForm.ShowDialog();

                filePath = selectFilesCloudForm.FullFilePath;
            }
            else
            {
                Com1Open.InitialDirectory = modSettings.GetDocsFolder(modSettings.ExportFileType.Import,
                        modSettings.ValidationOptions.ValidateDirectory, modSettings.InvalidPathOptions.getDocsPath)
                    .DocPath;
                Com1Open.Title = @"Load DD CSV/TXT File";
                Com1Open.Filter = @"Text Files (*.csv;*.txt)|*.csv;*.txt";
                Com1Open.CheckFileExists = true;
                Com1Open.CheckPathExists = true;
                Com1Open.ShowReadOnly = false;
                if (Com1Open.ShowDialog() != DialogResult.OK) return;

                filePath = Com1Open.FileName;
            }

            if (filePath == "Please select a file") return;

            lblDDProgress.Text = "";
            lblDDProgress.Visible = true;
            var lineCheck = new List<EmployeeRecsAndPrivateModel>();
            // Each returned model is the stored employee record found by name, with the bank
            // fields from the file set on it.
            lineCheck = GetDDInfo(filePath);
            lblDDProgress.Text = "";
            foreach (var model in lineCheck)
            {
                lblDDProgress.Text = $@"Updating info {examplecount} out of {lineCheck.Count}";
                EditEmployeeBankInfo(model);
                examplecount += 1;
                Application.DoEvents();
            }


            Text = $@"CYBELIO Employee info Import (added {examplecount} successfully)";
            lblDDProgress.Text = "";
            lblDDProgress.Visible = false;
            MessageBox.Show($@"Successfully imported information for {examplecount} vendors.");
        }
        catch (Exception ex)
        {
            Console.WriteLine(ex.Message);
        }
    }

    /// <summary>
    /// Reads a comma-separated direct-deposit file of four fields: full name, transit number,
    /// account number and account type. Each employee is found by name, the stored record is
    /// fetched, and the bank fields are set on that record. Rejected lines are listed in
    /// txtResults4.
    /// </summary>
    private List<EmployeeRecsAndPrivateModel> GetDDInfo(string filePath)
    {
        var lines = new List<EmployeeRecsAndPrivateModel>();
        var missedLines = new List<string>();
        var count = 1;
        var csvTotal = File.ReadLines(filePath).Count();
        txtResults4.Text = "";
        try
        {
            foreach (var line in File.ReadLines(filePath))
            {
                var info = new EmployeeRecsAndPrivateModel();

                var values = line.Split(',');

                lblDDProgress.Text =
                    $@"Reading info {count} out of {csvTotal}";
                Application.DoEvents();

                if (values.Length != 4)
                {
                    missedLines.Add(line);
                }
                else
                {
                    try
                    {
                        // The first name is the text before the first space. A name with no space
                        // throws, and the line is rejected.
                        info.EMPL_fname = values[0].Substring(0, values[0].IndexOf(' '));
                        try
                        {
                            // An initial is taken only when the name holds exactly two whitespace
                            // characters. JANE Q DOE gives Q, while JANE DOE and MARY ANN Q DOE
                            // give none; the inner catch falls back to no initial.
                            info.EMPL_mi = values[0].Count(char.IsWhiteSpace) == 2
                                ? values[0].Substring(values[0].IndexOf(' ') + 1, 1)
                                : "";
                        }
                        catch (Exception)
                        {
                            info.EMPL_mi = "";
                        }

                        // Uses the same last-name rule as the 941 import. JANE Q DOE becomes " Q
                        // DOE" once the first name is removed, then " DOE" after skipping two
                        // characters, and DOE after trimming.
                        info.EMPL_lname = values[0].Replace(info.EMPL_fname, "")
                            .Substring(!string.IsNullOrEmpty(info.EMPL_mi) ? 2 : 0,
                                values[0].Replace(info.EMPL_fname, "").Length - (!string.IsNullOrEmpty(info.EMPL_mi) ? 2 : 0)).Trim();
                        using (var bll = new EmployeeInformationBLL(Logger, DataAccess))
                        {
                            // The key comes from the parsed names, then info is replaced by the
                            // stored record for that key. From here on the checks test the stored
                            // names, not the parsed ones.
                            info.EMPL_autoinc_key = bll.GetEmployeeKeyByName(info);
                            info = bll.GetEmployee(info.EMPL_autoinc_key);
                        }

                        // The bank fields are set only after the fetch. Set before it, they would
                        // be lost when info is replaced.
                        info.EMPV_DD_acctname1 = "Bank";
                        info.EMPV_DD_acctnum1 = values[2];
                        info.EMPV_DD_transnum1 = values[1];
                        info.EMPV_DD_accttype1 = values[3];


                        // Rows whose name lookup finds no employee, or whose record has no vendor
                        // key, are dropped without being listed.
                        if (info.EMPL_autoinc_key != 0 && info.VEND_id_num != 0 && info.EMPL_fname != "" &&
                            info.EMPL_lname != "")
                            lines.Add(info);

                        count++;
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.Message);
                        missedLines.Add(line);
                    }
                }
            }
        }
        catch (Exception ex)
        {
            Logger.Here().Error(ex.Message);
            return null;
        }

        foreach (var lineApplied in missedLines)
            if (txtResults4.Text != "")
                txtResults4.Text += "\r\n" + "Error On: " + lineApplied;
            else
                txtResults4.Text += "Error On: " + lineApplied;
        return lines;
    }

    private void btnImportOffsetInfo_Click(object sender, EventArgs e)
    {
        var examplecount = 0;
        try
        {
            string filePath;
            if (modSettings.IsOnCloud)
            {
                var selectFilesCloudForm = new SelectFilesCloudForm();
                selectFilesCloudForm.FileType = 6;
                selectFilesCloudForm.ShowDialog();

                filePath = selectFilesCloudForm.FullFilePath;
            }
            else
            {
                Com1Open.InitialDirectory = modSettings.GetDocsFolder(modSettings.ExportFileType.Import,
                        modSettings.ValidationOptions.ValidateDirectory, modSettings.InvalidPathOptions.getDocsPath)
                    .DocPath;
                Com1Open.Title = @"Load Offset CSV/TXT File";
                Com1Open.Filter = @"Text Files (*.csv;*.txt)|*.csv;*.txt";
                Com1Open.CheckFileExists = true;
                Com1Open.CheckPathExists = true;
                Com1Open.ShowReadOnly = false;
                if (Com1Open.ShowDialog() != DialogResult.OK) return;

                filePath = Com1Open.FileName;
            }

            if (filePath == "Please select a file") return;

            lblOffsetProgress.Text = "";
            lblOffsetProgress.Visible = true;
            var lineCheck = new List<EmployeeRecsAndPrivateModel>();
            lineCheck = GetOffsetInfo(filePath);
            lblOffsetProgress.Text = "";
            foreach (var model in lineCheck)
            {
                lblOffsetProgress.Text = $@"Updating info {examplecount} out of {lineCheck.Count}";
                // Each record gets general, personal and certificate edits in that order, each
                // through its own BLL instance.
                EditEmployeeGeneralInfo(model);
                EditEmployeePersonalInfo(model);
                EditEmployeeCertnfo(model);
                examplecount += 1;
                Application.DoEvents();
            }


            Text = $@"CYBELIO Employee info Import (added {examplecount} successfully)";
            lblOffsetProgress.Text = "";
            lblOffsetProgress.Visible = false;
            MessageBox.Show($@"Successfully imported information for {examplecount} offset info.");
        }
        catch (Exception ex)
        {
            Console.WriteLine(ex.Message);
        }
    }

    /// <summary>
    ///     return true if able to save, false if not
    /// </summary>
    /// <param name="model"></param>
    /// <returns></returns>
    private bool EditEmployeeCertnfo(EmployeeRecsAndPrivateModel model)
    {
        try
        {
            using (var bll = new EmployeeInformationBLL(Logger, DataAccess))
            {
                bll.EditEmployeeCertInfo(model);
            }
        }
        catch (Exception ex)
        {
            Logger.Here().Error(ex.Message);
            MessageBox.Show("An issue occurred editing employee cert info, please try again. Error Message: " +
                            ex.Message);
            return false;
        }

        return true;
    }

    /// <summary>
    ///     Get offset info: cert number, degree code, years of service, last name and first name
    /// </summary>
    /// <param name="filePath"></param>
    /// <returns></returns>
    private List<EmployeeRecsAndPrivateModel> GetOffsetInfo(string filePath)
    {
        var lines = new List<EmployeeRecsAndPrivateModel>();
        var missedLines = new List<string>();
        var count = 1;
        var csvTotal = File.ReadLines(filePath).Count();
        txtResults5.Text = "";
        try
        {
            foreach (var line in File.ReadLines(filePath))
            {
                var info = new EmployeeRecsAndPrivateModel();

                var values = line.Split(',');

                lblOffsetProgress.Text =
                    $@"Reading info {count} out of {csvTotal}";
                Application.DoEvents();

                // Fields by position: 0 certificate number, 1 degree code, 2 years, 3 last name, 4
                // first name.
                if (values.Length != 5)
                {
                    missedLines.Add(line);
                }
                else
                {
                    try
                    {
                        info.EMPL_fname = values[4];
                        info.EMPL_lname = values[3];
                        info.EMPL_mi = "";
                        using (var bll = new EmployeeInformationBLL(Logger, DataAccess))
                        {
                            // As in the direct-deposit import, info is replaced by the stored
                            // record, so the certificate fields have to be set after this call.
                            info.EMPL_autoinc_key = bll.GetEmployeeKeyByName(info);
                            info = bll.GetEmployee(info.EMPL_autoinc_key);
                        }

                        info.EMPV_Cert_YN = 1;
                        info.EMPV_Cert_Num = values[0];
                        // Every per-year record of the employee gets the same values, not only the
                        // selected fiscal year.
                        foreach (var yearRecord in info.EmployeeYears)
                        {
                            yearRecord.EMBY_Degr_Code = byte.Parse(values[1]);
                            // Both fields store the file value plus one, so 7 becomes 8.
                            // EMBY_Dist_Yrs goes through byte.Parse, so a value such as 7.5 throws
                            // and rejects the line even though the decimal field could hold it.
                            yearRecord.EMBY_yrs_in_service = decimal.Parse(values[2]) + 1;
                            yearRecord.EMBY_Dist_Yrs = (byte)(byte.Parse(values[2]) + 1);
                        }


                        if (info.EMPL_autoinc_key != 0 && info.VEND_id_num != 0 && info.EMPL_fname != "" &&
                            info.EMPL_lname != "")
                            lines.Add(info);

                        count++;
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.Message);
                        missedLines.Add(line);
                    }
                }
            }
        }
        catch (Exception ex)
        {
            Logger.Here().Error(ex.Message);
            return null;
        }

        foreach (var lineApplied in missedLines)
            if (txtResults5.Text != "")
                txtResults5.Text += "\r\n" + "Error On: " + lineApplied;
            else
                txtResults5.Text += "Error On: " + lineApplied;
        return lines;
    }

    /// <summary>
    ///     Clean up any resources being used.
    /// </summary>
    /// <param name="disposing"></param>
    protected override void Dispose(bool disposing)
    {
        // Releases the designer container, and with it the tooltip component, before the base form
        // disposes its controls.
        if (disposing && (components != null)) components.Dispose();
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    ///     Required method for Designer support - do not modify
    ///     the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        var resources = new System.ComponentModel.ComponentResourceManager(typeof(CYBELIOImportScreen));
        c1ThemeController1 = new C1.Win.C1Themes.C1ThemeController();
        btnCensusImport = new Button();
        txtResults = new TextBox();
        lblResults = new Label();
        btnImport941 = new Button();
        txtResults2 = new TextBox();
        cboRetCode = new ComboBox();
        lblRetirementCode = new Label();
        cboFiscalYear = new ComboBox();
        label1 = new Label();
        lbl941Progress = new Label();
        lblEmpInfoProgress = new Label();
        btnImportVendors = new Button();
        txtResults3 = new TextBox();
        lblVendorProgress = new Label();
        lblDDProgress = new Label();
        txtResults4 = new TextBox();
        btnImportDDInfo = new Button();
        lblOffsetProgress = new Label();
        txtResults5 = new TextBox();
        btnImportOffsetInfo = new Button();
        panel1 = new Panel();
        Com1Open = new OpenFileDialog();
        lblInfo = new Label();
        c1SuperTooltip1 = new C1.Win.C1SuperTooltip.C1SuperTooltip(components);
        panel1.SuspendLayout();
        SuspendLayout();
        //
        // btnCensusImport
        //
        btnCensusImport.Location = new Point(297, 378);
        btnCensusImport.Name = "btnCensusImport";
        btnCensusImport.Size = new Size(257, 32);
        btnCensusImport.TabIndex = 0;
        btnCensusImport.Text = "Import Info from Employee CSV";
        c1ThemeController1.SetTheme(btnCensusImport, "(default)");
        btnCensusImport.UseVisualStyleBackColor = true;
        btnCensusImport.Click += btnCensusImport_Click;
        //
        // txtResults
        //
        txtResults.Location = new Point(12, 29);
        txtResults.Multiline = true;
        txtResults.Name = "txtResults";
        txtResults.Size = new Size(258, 343);
        txtResults.TabIndex = 1;
        c1ThemeController1.SetTheme(txtResults, "(default)");
        //
        // lblResults
        //
        lblResults.AutoSize = true;
        lblResults.Location = new Point(8, 5);
        lblResults.Name = "lblResults";
        lblResults.Size = new Size(482, 21);
        lblResults.TabIndex = 2;
        lblResults.Text = "Results (Issues with different imports will appear here for reference):";
        c1ThemeController1.SetTheme(lblResults, "(default)");
        //
        // btnImport941
        //
        btnImport941.Location = new Point(12, 378);
        btnImport941.Name = "btnImport941";
        btnImport941.Size = new Size(258, 32);
        btnImport941.TabIndex = 3;
        btnImport941.Text = "Import Employees From 941 CSV";
        c1ThemeController1.SetTheme(btnImport941, "(default)");
        c1SuperTooltip1.SetToolTip(btnImport941, resources.GetString("btnImport941.ToolTip"));
        btnImport941.UseVisualStyleBackColor = true;
        btnImport941.Click += btnImport941_Click;
        //
        // txtResults2
        //
        txtResults2.Location = new Point(297, 29);
        txtResults2.Multiline = true;
        txtResults2.Name = "txtResults2";
        txtResults2.Size = new Size(258, 343);
        txtResults2.TabIndex = 4;
        c1ThemeController1.SetTheme(txtResults2, "(default)");
        //
        // cboRetCode
        //
        cboRetCode.DropDownStyle = ComboBoxStyle.DropDownList;
        cboRetCode.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        cboRetCode.FormattingEnabled = true;
        cboRetCode.Location = new Point(60, 89);
        cboRetCode.Name = "cboRetCode";
        cboRetCode.Size = new Size(76, 29);
        cboRetCode.TabIndex = 23;
        c1ThemeController1.SetTheme(cboRetCode, "(default)");
        //
        // lblRetirementCode
        //
        lblRetirementCode.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lblRetirementCode.Location = new Point(31, 20);
        lblRetirementCode.Name = "lblRetirementCode";
        lblRetirementCode.Size = new Size(167, 66);
        lblRetirementCode.TabIndex = 24;
        lblRetirementCode.Text = "Default Retirement Code For Entered Employees:";
        c1ThemeController1.SetTheme(lblRetirementCode, "(default)");
        //
        // cboFiscalYear
        //
        cboFiscalYear.DropDownStyle = ComboBoxStyle.DropDownList;
        cboFiscalYear.FormattingEnabled = true;
        cboFiscalYear.Location = new Point(60, 186);
        cboFiscalYear.Name = "cboFiscalYear";
        cboFiscalYear.Size = new Size(76, 29);
        cboFiscalYear.TabIndex = 25;
        c1ThemeController1.SetTheme(cboFiscalYear, "(default)");
        //
        // label1
        //
        label1.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        label1.Location = new Point(27, 138);
        label1.Name = "label1";
        label1.Size = new Size(171, 45);
        label1.TabIndex = 26;
        label1.Text = "Fiscal Year Payroll History is to Import To:";
        c1ThemeController1.SetTheme(label1, "(default)");
        //
        // lbl941Progress
        //
        lbl941Progress.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold | FontStyle.Italic,
            GraphicsUnit.Point, 0);
        lbl941Progress.Location = new Point(12, 413);
        lbl941Progress.Name = "lbl941Progress";
        lbl941Progress.Size = new Size(258, 24);
        lbl941Progress.TabIndex = 28;
        lbl941Progress.Text = "0 out of 685 added";
        lbl941Progress.TextAlign = ContentAlignment.TopCenter;
        c1ThemeController1.SetTheme(lbl941Progress, "(default)");
        lbl941Progress.Visible = false;
        //
        // lblEmpInfoProgress
        //
        lblEmpInfoProgress.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold | FontStyle.Italic,
            GraphicsUnit.Point, 0);
        lblEmpInfoProgress.Location = new Point(294, 413);
        lblEmpInfoProgress.Name = "lblEmpInfoProgress";
        lblEmpInfoProgress.Size = new Size(258, 24);
        lblEmpInfoProgress.TabIndex = 29;
        lblEmpInfoProgress.Text = "0 out of 685 added";
        lblEmpInfoProgress.TextAlign = ContentAlignment.TopCenter;
        c1ThemeController1.SetTheme(lblEmpInfoProgress, "(default)");
        lblEmpInfoProgress.Visible = false;
        //
        // btnImportVendors
        //
        btnImportVendors.Location = new Point(574, 378);
        btnImportVendors.Name = "btnImportVendors";
        btnImportVendors.Size = new Size(270, 32);
        btnImportVendors.TabIndex = 30;
        btnImportVendors.Text = "Import Info from Vendor CSV(Pipe)";
        c1ThemeController1.SetTheme(btnImportVendors, "(default)");
        btnImportVendors.UseVisualStyleBackColor = true;
        btnImportVendors.Click += btnImportVendors_Click;
        //
        // txtResults3
        //
        txtResults3.Location = new Point(574, 29);
        txtResults3.Multiline = true;
        txtResults3.Name = "txtResults3";
        txtResults3.Size = new Size(270, 343);
        txtResults3.TabIndex = 31;
        c1ThemeController1.SetTheme(txtResults3, "(default)");
        //
        // lblVendorProgress
        //
        lblVendorProgress.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold | FontStyle.Italic,
            GraphicsUnit.Point, 0);
        lblVendorProgress.Location = new Point(571, 413);
        lblVendorProgress.Name = "lblVendorProgress";
        lblVendorProgress.Size = new Size(273, 24);
        lblVendorProgress.TabIndex = 32;
        lblVendorProgress.Text = "0 out of 685 added";
        lblVendorProgress.TextAlign = ContentAlignment.TopCenter;
        c1ThemeController1.SetTheme(lblVendorProgress, "(default)");
        lblVendorProgress.Visible = false;
        //
        // lblDDProgress
        //
        lblDDProgress.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold | FontStyle.Italic,
            GraphicsUnit.Point, 0);
        lblDDProgress.Location = new Point(861, 413);
        lblDDProgress.Name = "lblDDProgress";
        lblDDProgress.Size = new Size(273, 24);
        lblDDProgress.TabIndex = 35;
        lblDDProgress.Text = "0 out of 685 added";
        lblDDProgress.TextAlign = ContentAlignment.TopCenter;
        c1ThemeController1.SetTheme(lblDDProgress, "(default)");
        lblDDProgress.Visible = false;
        //
        // txtResults4
        //
        txtResults4.Location = new Point(864, 29);
        txtResults4.Multiline = true;
        txtResults4.Name = "txtResults4";
        txtResults4.Size = new Size(270, 343);
        txtResults4.TabIndex = 34;
        c1ThemeController1.SetTheme(txtResults4, "(default)");
        //
        // btnImportDDInfo
        //
        btnImportDDInfo.Location = new Point(864, 378);
        btnImportDDInfo.Name = "btnImportDDInfo";
        btnImportDDInfo.Size = new Size(270, 32);
        btnImportDDInfo.TabIndex = 33;
        btnImportDDInfo.Text = "Import Info from DD info CSV";
        c1ThemeController1.SetTheme(btnImportDDInfo, "(default)");
        btnImportDDInfo.UseVisualStyleBackColor = true;
        btnImportDDInfo.Click += btnImportDDInfo_Click;
        //
        // lblOffsetProgress
        //
        lblOffsetProgress.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold | FontStyle.Italic,
            GraphicsUnit.Point, 0);
        lblOffsetProgress.Location = new Point(1137, 413);
        lblOffsetProgress.Name = "lblOffsetProgress";
        lblOffsetProgress.Size = new Size(273, 24);
        lblOffsetProgress.TabIndex = 38;
        lblOffsetProgress.Text = "0 out of 685 added";
        lblOffsetProgress.TextAlign = ContentAlignment.TopCenter;
        c1ThemeController1.SetTheme(lblOffsetProgress, "(default)");
        lblOffsetProgress.Visible = false;
        //
        // txtResults5
        //
        txtResults5.Location = new Point(1140, 29);
        txtResults5.Multiline = true;
        txtResults5.Name = "txtResults5";
        txtResults5.Size = new Size(270, 343);
        txtResults5.TabIndex = 37;
        c1ThemeController1.SetTheme(txtResults5, "(default)");
        //
        // btnImportOffsetInfo
        //
        btnImportOffsetInfo.Location = new Point(1140, 378);
        btnImportOffsetInfo.Name = "btnImportOffsetInfo";
        btnImportOffsetInfo.Size = new Size(270, 32);
        btnImportOffsetInfo.TabIndex = 36;
        btnImportOffsetInfo.Text = "Import Info from Offset info CSV";
        c1ThemeController1.SetTheme(btnImportOffsetInfo, "(default)");
        btnImportOffsetInfo.UseVisualStyleBackColor = true;
        btnImportOffsetInfo.Click += btnImportOffsetInfo_Click;
        //
        // panel1
        //
        panel1.BorderStyle = BorderStyle.FixedSingle;
        panel1.Controls.Add(label1);
        panel1.Controls.Add(cboFiscalYear);
        panel1.Controls.Add(cboRetCode);
        panel1.Controls.Add(lblRetirementCode);
        panel1.Location = new Point(1416, 29);
        panel1.Name = "panel1";
        panel1.Size = new Size(214, 242);
        panel1.TabIndex = 39;
        c1ThemeController1.SetTheme(panel1, "(default)");
        //
        // Com1Open
        //
        Com1Open.FileName = "Please select a file";
        //
        // lblInfo
        //
        lblInfo.Font = new Font("Segoe UI", 9.75F, FontStyle.Italic | FontStyle.Underline, GraphicsUnit.Point, 0);
        lblInfo.ForeColor = Color.Blue;
        lblInfo.Location = new Point(1416, 283);
        lblInfo.Name = "lblInfo";
        lblInfo.Size = new Size(214, 89);
        lblInfo.TabIndex = 27;
        lblInfo.Text =
            "These imports can be created from wengage prior to a school moving to CYBELIO. Please click here to see how to make the imports.";
        lblInfo.TextAlign = ContentAlignment.TopCenter;
        //
        // c1SuperTooltip1
        //
        c1SuperTooltip1.AutoPopDelay = 25000;
        c1SuperTooltip1.BackColor = SystemColors.GradientInactiveCaption;
        c1SuperTooltip1.Font = new Font("Tahoma", 8F);
        c1SuperTooltip1.Images.Add(new C1.Win.C1SuperTooltip.ImageEntry("941 Format import.png",
            (Image)resources.GetObject("c1SuperTooltip1.Images")));
        c1SuperTooltip1.IsBalloon = true;
        c1SuperTooltip1.RightToLeft = RightToLeft.Inherit;
        c1SuperTooltip1.RoundedCorners = true;
        c1ThemeController1.SetTheme(c1SuperTooltip1, "(default)");
        //
        // CYBELIOImportScreen
        //
        AutoScaleDimensions = new SizeF(9F, 21F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(1637, 442);
        Controls.Add(panel1);
        Controls.Add(lblOffsetProgress);
        Controls.Add(txtResults5);
        Controls.Add(btnImportOffsetInfo);
        Controls.Add(lblDDProgress);
        Controls.Add(txtResults4);
        Controls.Add(btnImportDDInfo);
        Controls.Add(lblVendorProgress);
        Controls.Add(txtResults3);
        Controls.Add(btnImportVendors);
        Controls.Add(lblEmpInfoProgress);
        Controls.Add(lbl941Progress);
        Controls.Add(lblInfo);
        Controls.Add(txtResults2);
        Controls.Add(btnImport941);
        Controls.Add(txtResults);
        Controls.Add(lblResults);
        Controls.Add(btnCensusImport);
        Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        Icon = (Icon)resources.GetObject("$this.Icon");
        Margin = new Padding(4, 5, 4, 5);
        Name = "CYBELIOImportScreen";
        StartPosition = FormStartPosition.CenterScreen;
        Text = "CYBELIO Employee Info Import";
        c1ThemeController1.SetTheme(this, "(default)");
        Load += CYBELIOImportScreen_Load;
        panel1.ResumeLayout(false);
        ResumeLayout(false);
        PerformLayout();
    }

    /// <summary>
    /// Applies the theme chosen in setTheme to the form and each control registered with SetTheme.
    /// </summary>
    private C1.Win.C1Themes.C1ThemeController c1ThemeController1;

    #endregion

    #region Controls

    private Button btnCensusImport;
    /// <summary>
    /// Shared by all five local imports; each handler sets its title, filter and start folder
    /// before showing it. Its FileName starts as the placeholder the handlers compare against.
    /// </summary>
    private OpenFileDialog Com1Open;
    /// <summary>
    /// Lists rejected lines of the 941 import.
    /// </summary>
    private TextBox txtResults;
    private Label lblResults;
    private Button btnImport941;
    /// <summary>
    /// Lists rejected lines of the census import.
    /// </summary>
    private TextBox txtResults2;
    /// <summary>
    /// Holds F or R, and its text becomes EMBY_rtmt_code for census and 941 rows.
    /// </summary>
    private ComboBox cboRetCode;
    private Label lblRetirementCode;
    /// <summary>
    /// Holds the seven years from LoadFiscalYears, and its text is parsed as the import year.
    /// </summary>
    private ComboBox cboFiscalYear;
    private Label label1;
    private Label lblInfo;
    /// <summary>
    /// Progress labels like this one stay hidden until their import starts and are hidden again
    /// when it finishes.
    /// </summary>
    private Label lbl941Progress;
    private Label lblEmpInfoProgress;
    private Button btnImportVendors;
    /// <summary>
    /// Lists rejected lines of the vendor import.
    /// </summary>
    private TextBox txtResults3;
    private Label lblVendorProgress;
    private Label lblDDProgress;
    /// <summary>
    /// Lists rejected lines of the direct-deposit import.
    /// </summary>
    private TextBox txtResults4;
    private Button btnImportDDInfo;
    private Label lblOffsetProgress;
    /// <summary>
    /// Lists rejected lines of the offset import.
    /// </summary>
    private TextBox txtResults5;
    private Button btnImportOffsetInfo;
    /// <summary>
    /// Groups the retirement-code and fiscal-year combo boxes with their labels.
    /// </summary>
    private Panel panel1;
    /// <summary>
    /// Shows the image tooltip on the 941 import button.
    /// </summary>
    private C1.Win.C1SuperTooltip.C1SuperTooltip c1SuperTooltip1;

    #endregion
}
