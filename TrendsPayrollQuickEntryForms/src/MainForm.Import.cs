/*
 * Imports hour entries from a CSV file into the hourly grid flxEmployees, and loads dimension
 * lists 8 and 9 in the background. btnImport_Click picks a file and then chooses a parser by
 * GlobalVars.SysIdNum. Each parser splits rows on commas and checks them against the grid's
 * PRAT_autoinc_key column. Each one adds rejected rows, with their reasons, to the shared BadLines
 * list and returns the accepted rows. The click handler then adds each accepted row's Units to
 * column 4 of every grid row with the same key, adds a summary string to GoodLines for each match,
 * and keeps the accepted rows in LinesRead. ParseCsvWithMultilineFields is called only to count
 * the file's records for the total in the final message.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using CYBELIO.Trends.Common;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.TrendsGlobals;
using CYBELIO.Trends.Winforms.Forms;
using Serilog;

namespace TrendsPayrollQuickEntry.Forms
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Loads dimension 8 for the fiscal year shown in cboFY into LstDimension8 on a worker
        /// thread, and does nothing while Loading is set. Being async void, it cannot be awaited,
        /// so LstDimension8 keeps its previous value until Fill completes. A failure inside the try
        /// is logged by its message only and leaves the list unchanged.
        /// </summary>
        private async void FillDimension8Async()
        {
            if (!(Loading))
            {
                // int.Parse of cboFY.Text runs before the try, so a non-numeric year is not
                // handled by the catch below. The using declaration keeps bll alive across the
                // await and disposes it when the if block ends.
                using var bll = new DimensionBLL(Logger, DataAccess, int.Parse(cboFY.Text));
                try
                {
                    // ToList runs inside Task.Run, so the query executes off the UI thread. The
                    // property is assigned after the await returns.
                    LstDimension8 = await Task.Run(() => bll.Fill(8, "").ToList());
                }
                catch (Exception ex)
                {
                    Logger.Here().Error(ex.Message);
                }

            }
        }
        /// <summary>
        /// Same steps as FillDimension8Async, but for dimension 9 into LstDimension9, with the same
        /// Loading guard and logging.
        /// </summary>
        private async void FillDimension9Async()
        {
            if (!(Loading))
            {
                using var bll = new DimensionBLL(Logger, DataAccess, int.Parse(cboFY.Text));
                try
                {
                    LstDimension9 = await Task.Run(() => bll.Fill(9, "").ToList());
                }
                catch (Exception ex)
                {
                    Logger.Here().Error(ex.Message);
                }

            }
        }

        /// <summary>
        /// Rejected import rows. Each entry is an optional employee name, the error text or
        /// exception message, and the raw line in brackets. It is reset on each import, and the
        /// parsers append to it.
        /// </summary>
        private List<string> BadLines { get; set; }
        /// <summary>
        /// One summary string for each grid update made by btnImport_Click. A file row whose key
        /// matches several grid rows adds several entries.
        /// </summary>
        private List<string> GoodLines { get; set; }
        /// <summary>
        /// Accepted rows of the last import. It is assigned only after all of them have been added
        /// to the grid.
        /// </summary>
        private List<EmployeeQuickEntryHourlyImport> LinesRead { get; set; }
        /// <summary>
        /// Runs one import: it guards against unsaved edits, gets a path, parses the file with the
        /// site's parser, adds the units to the grid and reports matched rows against the file's
        /// record count. Any exception ends the import before the summary message. Grid cells
        /// already updated stay updated.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            var lines = 0;
            var linesSuccessful = 0;
            try
            {
                // Stops the import while the grid has unsaved edits, so imported units are never
                // mixed into changes that have not been saved.
                if (ChangesMadeToGrid())
                {
                    MessageBox.Show("Please save current changes before importing another file.", "Payroll Quick Entry");
                    return;
                }

                // These must be new lists before a parser runs, because the parsers add to
                // BadLines directly and do not create it.
                BadLines = new List<string>();
                GoodLines = new List<string>();
                string fullFilePath;

                // Cloud installs pick the file through SelectFilesCloudForm. Local installs use
                // the Com1Open dialog, which starts in the configured documents folder and accepts
                // .csv or .txt.
                if (modSettings.IsOnCloud)
                {
                    var SelectFilesCloudForm = new SelectFilesCloudForm();
                    SelectFilesCloudForm.FileType = (short)CYBELIO.Trends.Winforms.Forms.SelectFilesCloudForm.ImportFileType.LeaveFile;
                    SelectFilesCloudForm.ShowDialog();
                    fullFilePath = SelectFilesCloudForm.FullFilePath;
                }
                else
                {
                    string strLoadPath;

                    var modSettingsValidateDB =
                        modSettings.GetDocsFolder(modSettings.ExportFileType.All, modSettings.ValidationOptions.Edited,
                            modSettings.InvalidPathOptions.None);
                    strLoadPath = modSettingsValidateDB.DocPath;
                    Com1Open.InitialDirectory = strLoadPath;

                    Com1Open.Title = "Load Hours CSV File";
                    Com1Open.Filter = "Text Files (*.csv;*.txt)|*.csv;*.txt";
                    Com1Open.CheckFileExists = true;
                    Com1Open.CheckPathExists = true;
                    Com1Open.ShowReadOnly = false;

                    Com1Open.ShowDialog();
                    fullFilePath = Com1Open.FileName;
                }
                

                // Only this placeholder text stops the import here. Any other path, including
                // whatever the dialog leaves after being closed, goes on to the parsers.
                if (fullFilePath == "Please select a file")
                {
                    return;
                }

                var LinesReadInCSVFile = new List<EmployeeQuickEntryHourlyImport>();
                // Negative offset that removes non-data rows, such as a header, from the record
                // total shown to the user.
                var linesOffsetCount = 0;
                // The site number picks the file layout. Each case fills LinesReadInCSVFile and
                // sets the offset that matches that layout.
                switch (GlobalVars.SysIdNum)
                {
                    case 134:
                        LinesReadInCSVFile =  GetEmployeeInfoFromCSVReadySubTylerTech(fullFilePath);
                        linesOffsetCount = -2;
                        break;
                    case 31:
                        // An 8-field file uses the Soldezo layout with a one-row offset. Any other
                        // field count uses the subbed-file parser with no offset.
                        if(GetCsvFileFieldLength(fullFilePath) == 8)
                        {
                            linesOffsetCount= -1;
                            LinesReadInCSVFile =  GetEmployeeInfoFromCSVRedRoverHoursFileSoldezo(fullFilePath);
                        }
                        else
                        {
                            LinesReadInCSVFile =  GetEmployeeInfoFromCSVRedRoverHoursSubbedFile(fullFilePath);
                        }
                       
                        break;
                    case 637:
                        // A 637 file without 8 fields leaves the list empty. Nothing is applied,
                        // but the summary message still shows the file's total.
                        if(GetCsvFileFieldLength(fullFilePath) == 8)
                        {
                            linesOffsetCount= -1;
                            LinesReadInCSVFile =  GetEmployeeInfoFromCSVRedRoverHoursFileMelrira(fullFilePath);
                        }
                        break;
                    // Unknown site numbers return without a message and without changing the grid.
                    default:
                        return;
                }

                // Example: a file with a header and 10 data rows gives 11 records, and with an
                // offset of -1 the total is 10. Blank lines also count as records, so they raise
                // the total.
                lines = ParseCsvWithMultilineFields(fullFilePath).Count() + linesOffsetCount;

                // Row 0 is skipped, and the loop bound leaves out the last grid row, so only the
                // rows in between are matched.
                for (var i = 0; i < flxEmployees.Rows.Count - 1; i++)
                {
                    if (flxEmployees.Rows[i].Index != 0 && flxEmployees.Rows[i].Index != flxEmployees.Rows.Count - 1)
                    {
                        foreach (var Line in LinesReadInCSVFile)
                        {

                            // Every import row is checked against every grid row, and nothing
                            // stops after the first match. A row that matches twice adds its units
                            // twice and counts twice. A grid key that is not an integer throws
                            // here, and the catch below then skips the summary.
                            if (int.Parse(flxEmployees.Rows[i]["PRAT_autoinc_key"].ToString()) == Line.PayLineKey)
                            {
                                // Units are added to the value already in column 4, so several
                                // rows for one key add up. For example, 3 + 2 + 1.5 gives 6.5.
                                flxEmployees.Rows[i][4] = decimal.Parse(flxEmployees.Rows[i][4].ToString()) + Line.Units;
                                GoodLines.Add($"Employee:{Line.Name} Subbed For:{Line.NameSubedFor} Pay Line:{Line.PayLineKey} Units:{Line.Units} Date From:{Line.BeginDate.ToShortDateString()} Date To:{Line.EndDate.ToShortDateString()}");
                                linesSuccessful++;
                            }
                        }
                    }
                }
                LinesRead = LinesReadInCSVFile;
                // linesSuccessful counts grid updates and lines counts file records, so the two
                // numbers do not have to match for any given file.
                MessageBox.Show($"Successfully imported information for {linesSuccessful} out of {lines} lines. Print the import reports to see more information on who failed to import/why.");
            }
            catch (Exception ex)
            {
                // Errors are written to the console and shown to the user, and the summary
                // message is not shown when one occurs.
                Console.WriteLine(ex.Message);
                MessageBox.Show(ex.Message, "Payroll Quick Entry");
            }
        }

        /// <summary>
        /// Counts the lines that hold anything other than whitespace. Unlike
        /// ParseCsvWithMultilineFields, it ignores quotes, so a quoted field that spans lines adds
        /// one for each non-blank line.
        /// </summary>
        public int NonBlankLinesInFile(string filePath)
        {
            int count = 0;
            using (StreamReader reader = new StreamReader(filePath))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    // Check if the line is not empty
                    if (!string.IsNullOrWhiteSpace(line))
                    {
                        count++;
                    }
                }
            }
            return count;
        }
        /// <summary>
        /// Parses the layout used for site 134. Columns: 0 is the ID of the employee being
        /// substituted for (may be empty), 1 is the employee ID, 2 is the pay line key, 4 is the
        /// amount, and 5 and 6 are the begin and end dates. It returns the accepted rows, or null
        /// if an exception escapes the per-line handling.
        /// </summary>
        private List<CYBELIO.Trends.Data.Models.EmployeeQuickEntryHourlyImport> GetEmployeeInfoFromCSVReadySubTylerTech(string filePath)
        {
            var LinesRead = new List<EmployeeQuickEntryHourlyImport>();
            var currentLineIndex = 1;
            var totalLines = File.ReadLines(filePath).Count();
            try
            {
                using var employeeInformationBLL = new
                EmployeeInformationBLL(Logger, DataAccess);
                foreach (var line in File.ReadLines(filePath))
                {
                    var newLine = new EmployeeQuickEntryHourlyImport();
                    // Plain comma split with no quote handling, so a quoted field that contains a
                    // comma shifts the columns after it.
                    var lineValues = line.Split(',');
                    // Lets the form repaint and handle other UI events between lines while a long
                    // file is read on the UI thread.
                    Application.DoEvents();
                    // Lines with fewer than 8 fields are skipped without a BadLines entry.
                    if (lineValues.Length >= 8)
                    {
                        try
                        {

                            var errorStr = "";
                            // The checks add their messages to errorStr, so one rejected line can
                            // list several reasons.
                            if (lineValues[1] == null || lineValues[1] == "")
                            {
                                errorStr = errorStr + "Employee ID not readable. \r\n";
                            }
                            if (lineValues[2] == null || lineValues[2] == "")
                            {
                                errorStr = errorStr + "Employee Payline key not readable. \r\n";
                            }
                            if (lineValues[4] == null || lineValues[4] == "")
                            {
                                errorStr = errorStr + "Employee line amount not readable. \r\n";
                            }
                            var validDimension = false;
                            // The pay line key must match the PRAT_autoinc_key of a grid row in
                            // the same range the click handler uses. The match is a string
                            // comparison, so "07" does not match a key of 7.
                            for (var i = 0; i < flxEmployees.Rows.Count - 1; i++)
                            {
                                if (flxEmployees.Rows[i].Index != 0 && flxEmployees.Rows[i].Index != flxEmployees.Rows.Count - 1)
                                {
                                    if (flxEmployees.Rows[i]["PRAT_autoinc_key"].ToString() == lineValues[2].ToString())
                                    {
                                        validDimension = true;
                                        break;
                                    }
                                }
                            }
                            if (!validDimension)
                            {
                                errorStr = errorStr + "Employee payroll line key doesn't exist in hourly grid. \r\n";
                            }
                            // Dates are parsed before the error check, so an unparsable date
                            // throws. The inner catch then adds the line to BadLines.
                            newLine.BeginDate = DateTime.Parse(lineValues[5].ToString());
                            newLine.EndDate = DateTime.Parse(lineValues[6].ToString());
                            // A line is rejected when GetNumberOfDaysBetweenDates returns more
                            // than 5 for its two dates.
                            if (GetNumberOfDaysBetweenDates(newLine.BeginDate, newLine.EndDate) > 5)
                            {
                                errorStr = errorStr + "Employee has more than 5 units in entry. \r\n";
                            }
                            // A header row whose columns 5 or 6 are not dates never gets this far:
                            // it throws at the date parse above and is recorded by the inner
                            // catch.
                            if (errorStr != "")
                            {
                                // The employee name is looked up only when the ID cell is
                                // non-empty. A non-numeric ID throws here and the inner catch
                                // reports the line.
                                BadLines.Add((lineValues[1] == null || lineValues[1] == "" ? "" : employeeInformationBLL.GetEmployee(int.Parse(lineValues[1].ToString())) + " ") + errorStr + " Line:[" + line + "]");
                                continue;
                            }

                            // An empty first column means there is no substituted employee and is
                            // stored as 0. Any other value must parse as an integer, or the line
                            // goes to BadLines.
                            newLine.EmployeeIDSubingFor = lineValues[0] == "" ? 0 : int.Parse(lineValues[0].ToString());
                            newLine.EmployeeID = int.Parse(lineValues[1].ToString());
                            newLine.PayLineKey = int.Parse(lineValues[2].ToString());
                            // The amount is divided by 7.50, passed through RoundUp and multiplied
                            // by the day count. For example, an amount of 15 gives 15 / 7.50 = 2
                            // before RoundUp, and a day count of 3 triples the result.
                            newLine.Units = decimal.Parse(RoundUp(double.Parse(lineValues[4].ToString()) / 7.50).ToString()) * (decimal)GetNumberOfDaysBetweenDates(newLine.BeginDate, newLine.EndDate);
                            newLine.Name = employeeInformationBLL.GetEmployee(int.Parse(lineValues[1].ToString())).ToString();
                            newLine.NameSubedFor = "";
                            // The substituted employee's name is looked up only when a non-zero ID
                            // was given, and otherwise stays empty.
                            if (newLine.EmployeeIDSubingFor != 0)
                            {
                                newLine.NameSubedFor = employeeInformationBLL.GetEmployee(int.Parse(lineValues[0].ToString())).ToString();
                            }
                            // Rows with a zero employee ID, pay line key or unit count are dropped
                            // without a BadLines entry.
                            if (newLine.EmployeeID != 0 && newLine.PayLineKey != 0 && newLine.Units != 0)
                            {
                                LinesRead.Add(newLine);
                            }
                            currentLineIndex++;
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine(ex.Message);
                            BadLines.Add(ex.Message + " Line:[" + line + "]");
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                // Only errors outside the per-line try reach here, for example when the file
                // cannot be opened. The method then returns null instead of a partial list.
                Logger.Here().Error(ex.Message);
                return null;
            }
            return LinesRead;
        }
        /// <summary>
        /// Parses the 8-column layout used for site 31. Columns: 0 is the employee ID, 1 is the pay
        /// line key, 3 is the unit code, 4 is the units, and 5 and 6 are the dates. There is no
        /// substitute and no day-count limit.
        /// </summary>
        private List<CYBELIO.Trends.Data.Models.EmployeeQuickEntryHourlyImport> GetEmployeeInfoFromCSVRedRoverHoursFileSoldezo(string filePath)
        {
            var LinesRead = new List<EmployeeQuickEntryHourlyImport>();
            var currentLineIndex = 1;
            var totalLines = File.ReadLines(filePath).Count();
            try
            {
                using var employeeInformationBLL = new
                EmployeeInformationBLL(Logger, DataAccess);
                foreach (var line in File.ReadLines(filePath))
                {
                    var newLine = new EmployeeQuickEntryHourlyImport();
                    var lineValues = line.Split(',');
                    Application.DoEvents();
                    // Only lines with exactly 8 fields are read. Any other line is skipped without
                    // a BadLines entry.
                    if (lineValues.Length == 8)
                    {
                        // The header is recognised by the text of its first cell and skipped, so
                        // it never reaches BadLines.
                        if(lineValues[0].ToString() == "Employee ID")
                        {
                            continue;
                        }
                        try
                        {

                            var errorStr = "";
                            if (lineValues[0] == null || lineValues[0] == "")
                            {
                                errorStr = errorStr + "Employee ID not readable. \r\n";
                            }
                            if (lineValues[1] == null || lineValues[1] == "")
                            {
                                errorStr = errorStr + "Employee Payline key not readable. \r\n";
                            }
                            if (lineValues[4] == null || lineValues[4] == "")
                            {
                                errorStr = errorStr + "Employee line amount not readable. \r\n";
                            }
                            var validDimension = false;
                            for (var i = 0; i < flxEmployees.Rows.Count - 1; i++)
                            {
                                if (flxEmployees.Rows[i].Index != 0 && flxEmployees.Rows[i].Index != flxEmployees.Rows.Count - 1)
                                {
                                    // A grid row counts only if its key matches and its empy_rate
                                    // is 120 or less. A key match with a higher rate gets the same
                                    // "doesn't exist" message.
                                    if (flxEmployees.Rows[i]["PRAT_autoinc_key"].ToString() == lineValues[1].ToString() && decimal.Parse(flxEmployees.Rows[i]["empy_rate"].ToString()) <= 120)
                                    {
                                        validDimension = true;
                                        break;
                                    }
                                }
                            }
                            if (!validDimension)
                            {
                                errorStr = errorStr + "Employee payroll line key doesn't exist in hourly grid. \r\n";
                            }
                            // The dates are stored on the row but not checked against each other.
                            // Text that is not a date throws, and the line goes to BadLines.
                            newLine.BeginDate = DateTime.Parse(lineValues[5].ToString());
                            newLine.EndDate = DateTime.Parse(lineValues[6].ToString());

                            if (errorStr != "")
                            {
                                BadLines.Add((lineValues[0] == null || lineValues[0] == "" ? "" : employeeInformationBLL.GetEmployee(int.Parse(lineValues[0].ToString())) + " ") + errorStr + " Line:[" + line + "]");
                                continue;
                            }

                            newLine.EmployeeIDSubingFor = 0;
                            newLine.EmployeeID = int.Parse(lineValues[0].ToString());
                            newLine.PayLineKey = int.Parse(lineValues[1].ToString());
                            newLine.UnitCode = lineValues[3].ToString();
                            // Units are taken as given, with no scaling, by parsing as a double
                            // and then as a decimal from that double's string. For example, "7.5"
                            // becomes 7.5.
                            newLine.Units = decimal.Parse(double.Parse(lineValues[4].ToString()).ToString());
                            newLine.Name = employeeInformationBLL.GetEmployee(int.Parse(lineValues[0].ToString())).ToString();
                            newLine.NameSubedFor = "";

                            if (newLine.EmployeeID != 0 && newLine.PayLineKey != 0 && newLine.Units != 0)
                            {
                                LinesRead.Add(newLine);
                            }
                            currentLineIndex++;
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine(ex.Message);
                            BadLines.Add(ex.Message + " Line:[" + line + "]");
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                return null;
            }
            return LinesRead;
        }
        /// <summary>
        /// Parses the 8-column layout used for site 637. It follows the same steps and column
        /// layout as the site 31 parser, including the header skip and the empy_rate limit of 120.
        /// </summary>
        private List<CYBELIO.Trends.Data.Models.EmployeeQuickEntryHourlyImport> GetEmployeeInfoFromCSVRedRoverHoursFileMelrira(string filePath)
        {
            var LinesRead = new List<EmployeeQuickEntryHourlyImport>();
            var currentLineIndex = 1;
            var totalLines = File.ReadLines(filePath).Count();
            try
            {
                using var employeeInformationBLL = new
                EmployeeInformationBLL(Logger, DataAccess);
                foreach (var line in File.ReadLines(filePath))
                {
                    var newLine = new EmployeeQuickEntryHourlyImport();
                    var lineValues = line.Split(',');
                    Application.DoEvents();
                    if (lineValues.Length == 8)
                    {
                        if(lineValues[0].ToString() == "Employee ID")
                        {
                            continue;
                        }
                        try
                        {

                            var errorStr = "";
                            if (lineValues[0] == null || lineValues[0] == "")
                            {
                                errorStr = errorStr + "Employee ID not readable. \r\n";
                            }
                            if (lineValues[1] == null || lineValues[1] == "")
                            {
                                errorStr = errorStr + "Employee Payline key not readable. \r\n";
                            }
                            if (lineValues[4] == null || lineValues[4] == "")
                            {
                                errorStr = errorStr + "Employee line amount not readable. \r\n";
                            }
                            var validDimension = false;
                            for (var i = 0; i < flxEmployees.Rows.Count - 1; i++)
                            {
                                if (flxEmployees.Rows[i].Index != 0 && flxEmployees.Rows[i].Index != flxEmployees.Rows.Count - 1)
                                {
                                    if (flxEmployees.Rows[i]["PRAT_autoinc_key"].ToString() == lineValues[1].ToString() && decimal.Parse(flxEmployees.Rows[i]["empy_rate"].ToString()) <= 120)
                                    {
                                        validDimension = true;
                                        break;
                                    }
                                }
                            }
                            if (!validDimension)
                            {
                                errorStr = errorStr + "Employee payroll line key doesn't exist in hourly grid. \r\n";
                            }
                            newLine.BeginDate = DateTime.Parse(lineValues[5].ToString());
                            newLine.EndDate = DateTime.Parse(lineValues[6].ToString());

                            if (errorStr != "")
                            {
                                BadLines.Add((lineValues[0] == null || lineValues[0] == "" ? "" : employeeInformationBLL.GetEmployee(int.Parse(lineValues[0].ToString())) + " ") + errorStr + " Line:[" + line + "]");
                                continue;
                            }

                            newLine.EmployeeIDSubingFor = 0;
                            newLine.EmployeeID = int.Parse(lineValues[0].ToString());
                            newLine.PayLineKey = int.Parse(lineValues[1].ToString());
                            newLine.UnitCode = lineValues[3].ToString();
                            newLine.Units = decimal.Parse(double.Parse(lineValues[4].ToString()).ToString());
                            newLine.Name = employeeInformationBLL.GetEmployee(int.Parse(lineValues[0].ToString())).ToString();
                            newLine.NameSubedFor = "";

                            if (newLine.EmployeeID != 0 && newLine.PayLineKey != 0 && newLine.Units != 0)
                            {
                                LinesRead.Add(newLine);
                            }
                            currentLineIndex++;
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine(ex.Message);
                            BadLines.Add(ex.Message + " Line:[" + line + "]");
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                return null;
            }
            return LinesRead;
        }
        /// <summary>
        /// Splits a CSV file into records of fields. It honours double quotes, so commas and line
        /// breaks inside a quoted field stay in that field. For example, a,"b,c" gives ["a","b,c"].
        /// Quote characters are removed from field values.
        /// </summary>
        public static List<List<string>> ParseCsvWithMultilineFields(string filePath)
        {
            var records = new List<List<string>>();
            var inMultiline = false;
            var fields = new List<string>();
            var field = new StringBuilder();

            foreach (var line in File.ReadLines(filePath))
            {
                for (int i = 0, n = line.Length; i < n; i++)
                {
                    char c = line[i];

                    if (c == '"')
                    {
                        // Although named inMultiline, the flag means "inside quotes". A doubled
                        // quote is read as a literal quote only while inside quotes, so "x""y"
                        // gives x"y.
                        if (inMultiline && i < n - 1 && line[i + 1] == '"')
                        {
                            // Double quotes inside a quoted field represent an actual quote character.
                            field.Append('"');
                            i++;
                        }
                        else
                        {
                            // Toggle the multiline flag.
                            inMultiline = !inMultiline;
                        }
                    }
                    else if (c == ',' && !inMultiline)
                    {
                        // End of field; add it to the list and start a new field.
                        fields.Add(field.ToString());
                        field.Clear();
                    }
                    else
                    {
                        // Regular character; add it to the current field.
                        field.Append(c);
                    }
                }

                // A blank line outside quotes still adds a record holding one empty field, so
                // blank lines count as records.
                if (inMultiline)
                {
                    // End of line within a multiline field; add a line break to the current field.
                    field.AppendLine();
                }
                else
                {
                    // End of line; add the last field to the list and start a new record.
                    fields.Add(field.ToString());
                    records.Add(new List<string>(fields));

                    fields.Clear();
                    field.Clear();
                }
            }

            // Reached when the file ends inside an open quote. The partial field and any fields
            // before it are returned as a final record.
            if (field.Length > 0 || fields.Count > 0)
            {
                // Add the last record if it wasn't added already.
                fields.Add(field.ToString());
                // The working list is added without a copy, which is harmless because the method
                // returns straight after.
                records.Add(fields);
            }

            return records;
        }


    }
}
