/*
 * Reads a CSV of substitute hours, matches each row to one pay line in the flxEmployees grid, and
 * returns the matched rows as import records, while rejected rows are written to BadLines with a
 * reason. The import method first finds the fiscal year's two payroll groups. For each 13-column
 * row it then looks up the employee and searches the grid for pay lines by employee, site, rate
 * band and object code. It narrows by payroll group only when more than one line matches. Logger,
 * DataAccess, the cboFY selection and the grid contents must be in place before it runs. Static
 * helpers flatten quoted commas in a CSV line, count the fields in a file's first line, count days
 * in an inclusive range and round values to halves.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using Serilog;
using C1.Win.C1FlexGrid;
using System.IO;
using System.Windows.Forms;
using System.Text;

namespace TrendsPayrollQuickEntry.Forms
{
    public partial class MainForm : Form
    {
        #region FILE INPUT - CSV REDROVER HOURLY RECORDS NEED SUBBED

        /// <summary>
        /// Returns only rows that matched exactly one pay line and have a nonzero employee ID, pay
        /// line key and units. Other data rows are reported through BadLines, except three kinds:
        /// rows without 13 fields and the header are skipped silently, and zero-unit rows are
        /// dropped without a message. Returns null when an exception escapes the row loop, so
        /// callers must check for null. Exceptions from the payroll group lookup, which sits above
        /// the try, are not caught here.
        /// </summary>
        private List<EmployeeQuickEntryHourlyImport> GetEmployeeInfoFromCSVRedRoverHoursSubbedFile(string filePath)
        {
            var records = new List<EmployeeQuickEntryHourlyImport> { };
            var line = 1;
            // ParseCsvWithMultilineFields is called twice, once here for the count and once for
            // the loop below, so the file goes through two separate parser calls.
            var numberOfCsvRecords = ParseCsvWithMultilineFields(filePath).Count();
            var prstList = new List<PayrollGroupModel>();

            // Payroll 1
            using (var c2 = new PayrollBLL(Logger, DataAccess))
            {
                // Payroll groups come from the fiscal year selected in cboFY. The cast requires a
                // selected item of type PayrollYearListModel.
                prstList = c2.GetPayrollGroupsByYear(
                    ((PayrollYearListModel)cboFY.SelectedItem).PayrollYear).ToList();
            }

            // Single throws unless exactly one group description contains the text, ignoring case.
            // A description such as "Payroll 10" also contains "payroll 1" and would count as a
            // second match.
            var firstPayroll = prstList.Single(x => x.PayrollDescription.IndexOf("payroll 1",
                StringComparison.OrdinalIgnoreCase) >= 0).PayrollKey;

            // Payroll 2
            var secondPayroll = prstList.Single(x => x.PayrollDescription.IndexOf("payroll 2",
                StringComparison.OrdinalIgnoreCase) >= 0).PayrollKey;

            try
            {
                using (var c = new EmployeeInformationBLL(Logger, DataAccess))
                {
                    // Each yielded list is one CSV record. Field positions used below: 0 employee
                    // ID, 2 the covered employee's ID, 3 unit code, 4 units, 5 and 6 begin and end
                    // dates, 8 and 9 text used to label bad lines, 11 comments, 12 site.
                    foreach (List<string> fields in ParseCsvWithMultilineFields(filePath))
                    {
                        var em = new EmployeeQuickEntryHourlyImport();
                        // Processes pending window messages on each record so the form keeps
                        // repainting during a long import. Other UI events can also run at this
                        // point.
                        Application.DoEvents();

                        // Records with any field count other than 13 are skipped without a
                        // BadLines entry.
                        if (fields.Count() == 13)
                        {
                            // The header row is recognised by its first field and skipped.
                            if (fields[0] == "Employee ID") { continue; }
                            try
                            {
                                var errorMsg = "";
                                if (string.IsNullOrEmpty(fields[0]))
                                {
                                    errorMsg += "Employee ID not readable. \r\n";
                                }

                                if (string.IsNullOrEmpty(fields[4]))
                                {
                                    errorMsg += "Employee line amount not readable. \r\n";
                                }

                                // Pay line matching runs only when both required fields are
                                // present. Otherwise the messages above are reported after the
                                // date parsing below.
                                if (errorMsg.Length == 0)
                                {
                                    var foundEmpPayLine = false;
                                    var payCount = 0;
                                    // Unit code "D" selects rates above 30 up to 120, and any
                                    // other code selects rates below 30. A grid line with a rate
                                    // of exactly 30 falls in neither band and never matches.
                                    var unitCode = fields[3];
                                    CYBELIO.Trends.Data.Models.EmployeeInformationModels.EmployeeRecsAndPrivateModel e = null;
                                    try
                                    {
                                        // int.Parse throws on a non-numeric ID and lands in the
                                        // same catch as a failed lookup, so both are reported as
                                        // an unknown employee.
                                        e = c.GetEmployee(int.Parse(fields[0]));
                                    }
                                    catch (Exception)
                                    {
                                        errorMsg += "Employee ID can't be found in the system. \r\n";
                                        BadLines.Add(
                                            (string.IsNullOrEmpty(fields[0]) ? "" : fields[9] + ", " + fields[8] + " ") +
                                                              errorMsg + " Line:"
                                                              + "[" + string.Join(", ", fields) + "]");
                                        continue;
                                    }

                                    if (e == null)
                                    {
                                        errorMsg += "Employee ID can't be found in the system. \r\n";
                                        // A lookup that returns null instead of throwing labels
                                        // the bad line with the raw ID rather than columns 9 and
                                        // 8.
                                        BadLines.Add((fields[0] == null || fields[0] == ""
                                                          ? ""
                                                          : fields[0].ToString())
                                                              + errorMsg + " Line:"
                                                              + "[" + string.Join(", ", fields) + "]");
                                        continue;
                                    }

                                    // Employees whose Empv_Substitute equals 1 use the second
                                    // payroll group, and all others use the first. This key is
                                    // used only when narrowing duplicate matches below.
                                    int whichPayroll = e.Empv_Substitute == 1 ? secondPayroll : firstPayroll;

                                    // First pass, over object codes 131 and 141 only. The loop
                                    // stops before the last grid row and the Index check skips row
                                    // 0, so neither can match. Example: a row for this employee
                                    // and site with rate 45 and object code 131 matches when the
                                    // unit code is "D", while one with rate 25 matches for any
                                    // other unit code.
                                    for (var ii = 0; ii < flxEmployees.Rows.Count - 1; ii++)
                                    {
                                        if (unitCode == "D")
                                        {
                                            if ((flxEmployees.Rows[ii].Index != 0 && flxEmployees.Rows[ii].Index != flxEmployees.Rows.Count - 1)
                                                && flxEmployees.Rows[ii]["empl_autoinc_key"].ToString() == fields[0]
                                                && flxEmployees.Rows[ii]["Site"].ToString() == fields[12]
                                                && decimal.Parse(flxEmployees.Rows[ii]["EMPY_Rate"].ToString()) > 30
                                                && (int.Parse(flxEmployees.Rows[ii]["objectCode"].ToString()) == 131 ||
                                                    int.Parse(flxEmployees.Rows[ii]["objectCode"].ToString()) == 141)
                                                && decimal.Parse(flxEmployees.Rows[ii]["empy_rate"].ToString()) <= 120)
                                            {
                                                foundEmpPayLine = true;
                                                payCount++;
                                                // Each match increments payCount and overwrites
                                                // PayLineKey, so with several matches the key comes
                                                // from the last one. payCount decides below whether
                                                // that key is kept.
                                                em.PayLineKey = int.Parse(flxEmployees.Rows[ii]["prat_autoinc_key"].ToString());
                                            }
                                        }
                                        else // hourly less than 30
                                        if ((flxEmployees.Rows[ii].Index != 0 && flxEmployees.Rows[ii].Index != flxEmployees.Rows.Count - 1)
                                            && flxEmployees.Rows[ii]["empl_autoinc_key"].ToString() == fields[0]
                                            && flxEmployees.Rows[ii]["Site"].ToString() == fields[12]
                                            && decimal.Parse(flxEmployees.Rows[ii]["EMPY_Rate"].ToString()) < 30)
                                        {
                                            if (int.Parse(flxEmployees.Rows[ii]["objectCode"].ToString()) == 131 ||
                                                    int.Parse(flxEmployees.Rows[ii]["objectCode"].ToString()) == 141)
                                            {
                                                if (decimal.Parse(flxEmployees.Rows[ii]["empy_rate"].ToString()) <= 120)
                                                {
                                                    foundEmpPayLine = true;
                                                    payCount++;
                                                    em.PayLineKey = int.Parse(flxEmployees.Rows[ii]["prat_autoinc_key"].ToString());
                                                }
                                            }
                                        }
                                    }

                                    //all others
                                    if (!foundEmpPayLine)
                                    {
                                        // non 131 and 141

                                        for (var ii = 0; ii < flxEmployees.Rows.Count - 1; ii++)
                                        {
                                            // Second pass, run only when the first found nothing:
                                            // same employee, site and rate bands, but object codes
                                            // other than 131 and 141.
                                            if (unitCode == "D")
                                            {
                                                if ((flxEmployees.Rows[ii].Index != 0 && flxEmployees.Rows[ii].Index != flxEmployees.Rows.Count - 1)
                                                    && flxEmployees.Rows[ii]["empl_autoinc_key"].ToString() == fields[0]
                                                    && flxEmployees.Rows[ii]["Site"].ToString() == fields[12]
                                                    && decimal.Parse(flxEmployees.Rows[ii]["EMPY_Rate"].ToString()) > 30
                                                    && int.Parse(flxEmployees.Rows[ii]["objectCode"].ToString()) != 131
                                                    && int.Parse(flxEmployees.Rows[ii]["objectCode"].ToString()) != 141
                                                    && decimal.Parse(flxEmployees.Rows[ii]["empy_rate"].ToString()) <= 120)
                                                {
                                                    foundEmpPayLine = true;
                                                    payCount++;
                                                    em.PayLineKey = int.Parse(flxEmployees.Rows[ii]["prat_autoinc_key"].ToString());
                                                }
                                            }
                                            else
                                            // hourly less than 30
                                            if ((flxEmployees.Rows[ii].Index != 0 && flxEmployees.Rows[ii].Index != flxEmployees.Rows.Count - 1)
                                                && flxEmployees.Rows[ii]["empl_autoinc_key"].ToString() == fields[0]
                                                && flxEmployees.Rows[ii]["Site"].ToString() == fields[12]
                                                && decimal.Parse(flxEmployees.Rows[ii]["EMPY_Rate"].ToString()) < 30
                                                && int.Parse(flxEmployees.Rows[ii]["objectCode"].ToString()) != 131
                                                && int.Parse(flxEmployees.Rows[ii]["objectCode"].ToString()) != 141
                                                && decimal.Parse(flxEmployees.Rows[ii]["empy_rate"].ToString()) <= 120)
                                            {
                                                foundEmpPayLine = true;
                                                payCount++;
                                                em.PayLineKey = int.Parse(flxEmployees.Rows[ii]["prat_autoinc_key"].ToString());
                                            }
                                        }
                                    }

                                    //Search for Payroll duplicate record
                                    //only allows one value to find

                                    if (payCount > 1 )
                                    {
                                        // With more than one match, both passes run again with the
                                        // extra rule that prgp_autoinc_key equals whichPayroll.
                                        // The counters reset but PayLineKey keeps its earlier
                                        // value; if the narrowed search finds nothing, the
                                        // missing-line error below rejects the record anyway. The
                                        // narrowed search starts again at codes 131 and 141 even
                                        // when the duplicates came from the second pass.
                                        payCount = 0;
                                        foundEmpPayLine = false;

                                        // 131 and 141
                                        for (var ii = 0; ii < flxEmployees.Rows.Count - 1; ii++)
                                        {
                                            if (unitCode == "D")
                                            {
                                                // Here the payroll group test is joined to the 120
                                                // ceiling in one clause, so a line in the other
                                                // group fails just as a line above 120 does.
                                                if ((flxEmployees.Rows[ii].Index != 0 && flxEmployees.Rows[ii].Index != flxEmployees.Rows.Count - 1)
                                                    && flxEmployees.Rows[ii]["empl_autoinc_key"].ToString() == fields[0]
                                                    && flxEmployees.Rows[ii]["Site"].ToString() == fields[12]
                                                    && decimal.Parse(flxEmployees.Rows[ii]["EMPY_Rate"].ToString()) > 30
                                                    && (int.Parse(flxEmployees.Rows[ii]["objectCode"].ToString()) == 131 ||
                                                        int.Parse(flxEmployees.Rows[ii]["objectCode"].ToString()) == 141)
                                                    && (decimal.Parse(flxEmployees.Rows[ii]["empy_rate"].ToString()) <= 120 &&
                                                        int.Parse(flxEmployees.Rows[ii]["prgp_autoinc_key"].ToString()) == whichPayroll))
                                                {
                                                    foundEmpPayLine = true;
                                                    payCount++;
                                                    em.PayLineKey = int.Parse(flxEmployees.Rows[ii]["prat_autoinc_key"].ToString());
                                                }
                                            }
                                            else
                                            // hourly less than 30 but 131 and 141
                                            if ((flxEmployees.Rows[ii].Index != 0 && flxEmployees.Rows[ii].Index != flxEmployees.Rows.Count - 1)
                                                && flxEmployees.Rows[ii]["empl_autoinc_key"].ToString() == fields[0]
                                                && flxEmployees.Rows[ii]["Site"].ToString() == fields[12]
                                                && decimal.Parse(flxEmployees.Rows[ii]["EMPY_Rate"].ToString()) < 30)
                                            {
                                                if (int.Parse(flxEmployees.Rows[ii]["objectCode"].ToString()) == 131 ||
                                                        int.Parse(flxEmployees.Rows[ii]["objectCode"].ToString()) == 141)
                                                {
                                                    if (decimal.Parse(flxEmployees.Rows[ii]["empy_rate"].ToString()) <= 120 &&
                                                        int.Parse(flxEmployees.Rows[ii]["prgp_autoinc_key"].ToString()) == whichPayroll)
                                                    {
                                                        foundEmpPayLine = true;
                                                        payCount++;
                                                        em.PayLineKey = int.Parse(flxEmployees.Rows[ii]["prat_autoinc_key"].ToString());
                                                    }
                                                }
                                            }
                                        }

                                        //all others and non 131 and 141

                                        if (!foundEmpPayLine)
                                        {
                                            // Narrowed second pass, reached only when no 131 or
                                            // 141 line belongs to whichPayroll.
                                            for (var ii = 0; ii < flxEmployees.Rows.Count - 1; ii++)
                                            {
                                                if (unitCode == "D")
                                                {
                                                    if ((flxEmployees.Rows[ii].Index != 0 && flxEmployees.Rows[ii].Index != flxEmployees.Rows.Count - 1)
                                                        && flxEmployees.Rows[ii]["empl_autoinc_key"].ToString() == fields[0]
                                                        && flxEmployees.Rows[ii]["Site"].ToString() == fields[12]
                                                        && decimal.Parse(flxEmployees.Rows[ii]["EMPY_Rate"].ToString()) > 30
                                                        && int.Parse(flxEmployees.Rows[ii]["objectCode"].ToString()) != 131
                                                        && int.Parse(flxEmployees.Rows[ii]["objectCode"].ToString()) != 141
                                                        && decimal.Parse(flxEmployees.Rows[ii]["empy_rate"].ToString()) <= 120 &&
                                                        int.Parse(flxEmployees.Rows[ii]["prgp_autoinc_key"].ToString()) == whichPayroll)
                                                    {
                                                        foundEmpPayLine = true;
                                                        payCount++;
                                                        em.PayLineKey = int.Parse(flxEmployees.Rows[ii]["prat_autoinc_key"].ToString());
                                                    }
                                                }
                                                else
                                                // hourly less than 30
                                                if ((flxEmployees.Rows[ii].Index != 0 && flxEmployees.Rows[ii].Index != flxEmployees.Rows.Count - 1)
                                                    && flxEmployees.Rows[ii]["empl_autoinc_key"].ToString() == fields[0]
                                                    && flxEmployees.Rows[ii]["Site"].ToString() == fields[12]
                                                    && decimal.Parse(flxEmployees.Rows[ii]["EMPY_Rate"].ToString()) < 30
                                                    && int.Parse(flxEmployees.Rows[ii]["objectCode"].ToString()) != 131
                                                    && int.Parse(flxEmployees.Rows[ii]["objectCode"].ToString()) != 141
                                                    && decimal.Parse(flxEmployees.Rows[ii]["empy_rate"].ToString()) <= 120 &&
                                                    int.Parse(flxEmployees.Rows[ii]["prgp_autoinc_key"].ToString()) == whichPayroll)
                                                {
                                                    foundEmpPayLine = true;
                                                    payCount++;
                                                    em.PayLineKey = int.Parse(flxEmployees.Rows[ii]["prat_autoinc_key"].ToString());
                                                }
                                            }
                                        }
                                    }

                                    // No match in any pass adds the missing-line message.
                                    if (!foundEmpPayLine)
                                    {
                                        errorMsg += "Can't find a payroll line to match this record to in the hourly grid. \r\n";
                                    }

                                    // Example: two lines still matching after narrowing leave
                                    // payCount at 2, so the record gets this message and no import
                                    // record.
                                    if (payCount > 1)
                                    {
                                        errorMsg += "Too many hourly payroll lines match this site and employee to make a correct determination. \r\n";
                                    }
                                }

                                // The dates are parsed before the error check. An unparsable date
                                // skips the line through the catch below, which adds it to
                                // BadLines.
                                em.BeginDate = DateTime.Parse(fields[5]);
                                em.EndDate = DateTime.Parse(fields[6]);

                                // Any collected message rejects the record. The label is the
                                // employee's ToString from a fresh lookup; if that lookup throws,
                                // the catch relabels with columns 9 and 8 and adds one more
                                // message.
                                if (errorMsg != "")
                                {
                                    try
                                    {
                                        BadLines.Add(
                                                    (string.IsNullOrEmpty(fields[0]) ? "" : $"{c.GetEmployee(int.Parse(fields[0].ToString()))} ")
                                                  + errorMsg
                                                  + " Line:"
                                                  + "[" + string.Join(" | ", fields) + "]");
                                        continue;
                                    }
                                    catch
                                    {
                                        errorMsg += "Employee ID does not match an employee in the system. \r\n";
                                        BadLines.Add(
                                            $"{(string.IsNullOrEmpty(fields[0]) ? "" : fields[9] + ", " + fields[8] + " ")}{errorMsg} Line:[{string.Join(" | ", fields)}]");
                                        continue;
                                    }
                                }
                                // Column 2 is the ID of the employee being covered. It must parse
                                // as an employee ID, or the line falls to the catch below and is
                                // reported in BadLines.
                                em.EmployeeIDSubingFor = int.Parse(fields[2]);
                                em.EmployeeID = int.Parse(fields[0]);
                                em.UnitCode = fields[3];
                                // Units pass through double.Parse and back to text before
                                // decimal.Parse, so "7.5" becomes 7.5m. A non-numeric value throws
                                // and is reported by the catch below.
                                em.Units = decimal.Parse(double.Parse(fields[4]).ToString());
                                // Both names come from separate GetEmployee calls. If the covered
                                // employee's lookup throws or returns null, the ToString call ends
                                // in the catch below and rejects the record.
                                em.Name = c.GetEmployee(int.Parse(fields[0])).ToString();
                                em.NameSubedFor = c.GetEmployee(int.Parse(fields[2])).ToString();
                                em.Comments = fields[11];
                                // A record with zero units or no pay line key is dropped here
                                // without a BadLines entry.
                                if ((em.EmployeeID != 0 && em.PayLineKey != 0 && em.Units != 0))
                                {
                                    records.Add(em);
                                }
                                line++;
                            }
                            catch (Exception ex)
                            {
                                // Any parse or lookup failure in a record lands here. It is
                                // written to the console and the record goes to BadLines with the
                                // exception message, then the loop continues with the next record.
                                Console.WriteLine(ex.Message);
                                BadLines.Add("Line could not be read: " + ex.Message + " \r\n"
                                             + " Line:"
                                             + "[" + string.Join(" | ", fields) + "]");
                            }

                        }
                    }
                }

            }
            catch (Exception e)
            {
                // Failures outside a single record, such as in the CSV parser or the employee data
                // object, are logged and make the whole result null. Records already collected are
                // not returned.
                Logger.Here().Error(e.Message);
                return null;

            }
            return records;
        }

        #endregion FILE INPUT - CSV REDROVER HOURS RECORDS NEED SUBBED


        /// <summary>
        /// Returns the fields rejoined by commas, with quote characters removed, commas inside
        /// quotes turned into spaces and each field trimmed, so a later split on commas yields one
        /// piece per field. Example: a,"b, c",d becomes a,b  c,d with two spaces, because the comma
        /// becomes a space beside the existing one.
        /// </summary>
        public static string ParseCsvStringForCommasInQuoteWrappedStrings(string csvLine)
        {
            // Implements simple state machine to parse csv fields.
            bool inQuotedField = false;
            StringBuilder currentField = new StringBuilder();
            List<string> fields = new List<string>();

            // inQuotedField is the only state and it is not checked after the loop, so an unclosed
            // quote makes the rest of the line count as quoted.
            for (int i = 0; i < csvLine.Length; i++)
            {
                char currentChar = csvLine[i];

                // A doubled quote inside a quoted field adds one literal quote and skips its
                // partner, so "say ""hi""" yields say "hi". Outside a quoted field the same pair
                // toggles the state twice and adds nothing.
                if (currentChar == '"')
                {
                    // Handle double quotes as an escaped quote.
                    if (inQuotedField && i < csvLine.Length - 1 && csvLine[i + 1] == '"')
                    {
                        currentField.Append('"');
                        i++; // Skip the next quote
                    }
                    else
                    {
                        inQuotedField = !inQuotedField;
                    }
                }
                else if (currentChar == ',' && !inQuotedField)
                {
                    // End of current field
                    fields.Add(currentField.ToString().Trim());
                    currentField.Clear();
                }
                else if (currentChar == ',' && inQuotedField)
                {
                    // Comma in quoted field - convert to space...
                    currentField.Append(' ');
                }
                else
                {
                    currentField.Append(currentChar);
                }
            }

            // The last field has no comma after it, so it is added after the loop. An empty line
            // therefore still yields one empty field, and a trailing comma yields a final empty
            // field.
            fields.Add(currentField.ToString().Trim());
            return string.Join(",", fields);
        }

        /// <summary>
        /// Counts fields in the first line only, splitting on every comma, including commas inside
        /// quotes: a first line of a,"b,c",d returns 4. Returns 0 when the file does not exist or
        /// has no lines, and 1 for an empty first line, because splitting an empty string gives one
        /// element.
        /// </summary>
        public static int GetCsvFileFieldLength(string filePath)
        {
            if (File.Exists(filePath))
            {
                // File.ReadLines reads lazily, so returning inside the loop stops after the first
                // line.
                foreach (string line in File.ReadLines(filePath))
                {
                    string[] fields = line.Split(new []{','});
                    return fields.Length;
                }
            }
            
            return 0;
        }


        /// <summary>
        /// Counts days from date1 to date2 inclusive by adding one day at a time: day 1 to day 3
        /// gives 3, equal dates give 1, and date1 after date2 gives 0. Times of day count in the
        /// comparison: day 1 at 10:00 to day 3 at 09:00 gives 2, because day 3 at 10:00 is past
        /// date2. The loop runs once per day, so its cost grows with the span.
        /// </summary>
        private static int GetNumberOfDaysBetweenDates(DateTime date1, DateTime date2)
        {
            int daysCount = 0;

            DateTime currDate = date1;
            while (currDate <= date2)
            {
                currDate = currDate.AddDays(1);
                daysCount++;
            }

            return daysCount;
        }

        /// <summary>
        /// Rounds to halves or wholes by a custom rule, not always upward. The fraction is taken
        /// through decimal, whose % keeps the sign of num. Fractions above 0 up to 0.6 go to the
        /// half (7.2 and 7.6 give 7.5), those above 0.6 up to 0.99 go to the nearest whole (7.7
        /// gives 8), and those above 0.99 go to the ceiling (7.995 gives 8).
        /// </summary>
        private static double RoundUp(double num)
        {
            var sd = (double)((decimal)num % 1);
            // Negative input gives a negative nonzero fraction, which always takes this branch:
            // -7.2 gives Math.Floor(-7.2) + 0.5, which is -7.5.
            if (sd <= 0.6 && sd != 0) { return (Math.Floor(num) + 0.5); }
            else if (sd <= .99)
            {
                // Math.Round treats .5 specially, but a fraction of .5 never reaches this branch,
                // so fractions here always round up. A zero fraction returns num unchanged.
                return Math.Round(num);
            }
            else
            {
                return Math.Ceiling(num);
            }
        }

        /// <summary>
        /// Standard form disposal: the components container is released only on an explicit
        /// dispose, and the base Form then disposes its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
