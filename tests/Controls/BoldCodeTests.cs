/*
 * Tests BoldCode's edit checks on 26-digit codes, its dash formatting and part getters, and its
 * two expenditure export files. The BoldCode sits over a BusinessLogic and DataAccess that reach
 * no database, so every lookup fails, and the tests fix what the checks report then. Dialogs
 * closes the modal message boxes that the export writers show, so those calls return.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.TrendsGlobals;
using Serilog;
using Xunit;

namespace Tests.Controls
{
    public class BoldCodeTests
    {
        // No SQL Server answers here: the data layer's own connection fails.
        private static CYBELIO.BoldCode.BoldCode NewBoldCode()
        {
            ILogger logger = new LoggerConfiguration().CreateLogger();
            return new CYBELIO.BoldCode.BoldCode(new BusinessLogic(logger, new DataAccess(logger)));
        }

        /// <summary>
        /// A valid code gives "", and each broken rule adds "\r\n" plus its message, in part order.
        /// In "12300010001000000000000000" the parts split as 1|23|000|1000|100|000|0000|000|000,
        /// giving five messages. Site 998 fails with fund 11 but passes with fund 12. A 25-digit
        /// code or a dashed code only gets the length message.
        /// </summary>
        [Theory]
        [InlineData("11100022003001000000000100", "")]
        [InlineData("12300022003001000000000100", "\r\n(Invalid Fund, Riverbend only)")]
        [InlineData("16000022003001000000000100", "\r\n(Activity Fund Only)")]
        [InlineData("11100000003001000000000100", "\r\n(Fund with Function)")]
        [InlineData("11100022000001000000000100", "\r\n(Function with Object)")]
        [InlineData("11100022003001000000000998", "\r\n(Site with Fund)")]
        [InlineData("11200022003001000000000998", "")]
        [InlineData("12300010001000000000000000", "\r\n(Invalid Fund, Riverbend only)\r\n(Project with Site)\r\n(Function with Program)\r\n(Object with Job Class)\r\n(Job Class with Object)")]
        [InlineData("1110002200300100000000010", "\r\nInvalid code length, part of the dimmensions are missing.")]
        [InlineData("1-11-000-2200-300-100-0000-000-100", "\r\nInvalid code length, part of the dimmensions are missing.")]
        public void EditCheckLineListsEveryBrokenRuleInSlotOrder(string code, string expected)
        {
            Assert.Equal(expected, NewBoldCode().EditCheckLine(code, 2024));
        }

        [Fact]
        public void PayrollLineNeedsAJobClassAndAPayeeObjectWhichAFailedLookupDenies()
        {
            // The parts are 1|11|000|2200|130|100|0000|000|100, with object 130 and job class 000.
            // With the payroll flag and "R", the line fails for the missing job class, and the
            // payee-object lookup, which fails without a database, marks the object as invalid.
            string result = NewBoldCode().EditCheckLine("11100022001301000000000100", 2024, true, "R");

            Assert.Contains("(Payroll Codes Must have Job Classes)", result);
            Assert.Contains("(Invalid Payroll Object)", result);
            Assert.Contains("This pay line cannot be saved with object 130.", result);
        }

        [Fact]
        public void PayrollLineWithALetterInTheSubjectIsCheckedNotThrown()
        {
            // The seventh part here is "000A". The letter is expected to come back as an invalid
            // payroll object message rather than as an exception.
            string result = NewBoldCode().EditCheckLine("1110002200130100000A000100", 2024, true, "R");

            Assert.Contains("(Invalid Payroll Object)", result);
        }

        [Fact]
        public void Function7800RejectsASalaryObject()
        {
            // The parts are 1|82|000|7800|110|000|0000|000|100, so function 7800 with object 110
            // fails the function and object rule.
            Assert.Contains("(Function with Object)", NewBoldCode().EditCheckLine("18200078001100000000000100", 2024));
        }

        [Fact]
        public void JobClass690WithProject701UsesTheProjectsFunctionList()
        {
            // The parts are 1|11|701|2573|300|000|0000|690|100, with project 701, function 2573
            // and job class 690 in the eighth part.
            Assert.DoesNotContain("Job Class with Project", NewBoldCode().EditCheckLine("11170125733000000000690100", 2024));
        }

        [Fact]
        public void Project641WithABlankSiteAsksForASite()
        {
            // The site part is three spaces. The code stays 26 characters long, so it passes the
            // length check and reaches the project 641 site rule.
            Assert.Contains("(Project with Site)", NewBoldCode().EditCheckLine("11164122003002391010000   ", 2024));
        }

        [Fact]
        public void EditCheckTableStarsFailingRowsAndSkipsAppropriationOnlyRows()
        {
            // Every column is a string, and ErrorPresent holds "0" or "1". Row 2 (fund 60 with
            // 5.00 expended) is starred with a message that has no leading "\r\n". Row 3 has the
            // same code but only an appropriation, and it is left untouched. Row 4 repeats row 1's
            // code and differs only in FormattedOCAS, yet it is starred with an empty message.
            var table = new DataTable();
            foreach (var name in new[] { "FiscalYear", "dmv1_number", "dmv2_number", "dmv3_number", "dmv4_number", "dmv5_number",
                         "dmv6_number", "dmv7_number", "dmv8_number", "dmv9_number", "appropriated", "encumbered", "expended",
                         "FormattedOCAS", "ErrorPresent", "DetailedErrorMessage" })
                table.Columns.Add(name, typeof(string));
            table.Rows.Add("2024", "1", "11", "000", "2200", "300", "100", "0000", "000", "100", "0.00", "0.00", "5.00", "good", "0", "");
            table.Rows.Add("2024", "1", "60", "000", "2200", "300", "100", "0000", "000", "100", "0.00", "0.00", "5.00", "activity", "0", "");
            table.Rows.Add("2024", "1", "60", "000", "2200", "300", "100", "0000", "000", "100", "9.00", "0.00", "0.00", "budget only", "0", "");
            table.Rows.Add("2024", "1", "11", "000", "2200", "300", "100", "0000", "000", "100", "0.00", "0.00", "5.00", "dim>missing", "0", "");
            bool errorsExist = false;

            NewBoldCode().EditCheckTable(table, ref errorsExist);

            Assert.True(errorsExist);
            Assert.Equal(new object[] { "good", "0", "" }, new[] { table.Rows[0]["FormattedOCAS"], table.Rows[0]["ErrorPresent"], table.Rows[0]["DetailedErrorMessage"] });
            Assert.Equal(new object[] { "*activity", "1", "(Activity Fund Only)" }, new[] { table.Rows[1]["FormattedOCAS"], table.Rows[1]["ErrorPresent"], table.Rows[1]["DetailedErrorMessage"] });
            Assert.Equal(new object[] { "budget only", "0" }, new[] { table.Rows[2]["FormattedOCAS"], table.Rows[2]["ErrorPresent"] });
            Assert.Equal(new object[] { "*dim>missing", "1", "" }, new[] { table.Rows[3]["FormattedOCAS"], table.Rows[3]["ErrorPresent"], table.Rows[3]["DetailedErrorMessage"] });
        }

        /// <summary>
        /// The getters give "" for a code that is not 26 digits long, and they accept the dashed
        /// form as well as the plain one.
        /// </summary>
        [Theory]
        [InlineData("51100010001000001000000000", "5-11-000-1000-100-000-1000-000-000")]
        [InlineData("5110001000100000100000000", "5110001000100000100000000")]
        public void CodesSplitAtWidths1_2_3_4_3_3_4_3_3(string code, string dashed)
        {
            Assert.Equal(dashed, CYBELIO.BoldCode.BoldCode.FormatOCASCodeWithDashes(code));
            // The getters take the code with or without dashes.
            Assert.Equal(code.Length == 26 ? "1000" : "", CYBELIO.BoldCode.BoldCode.GetDim4FromCode(dashed));
            Assert.Equal(code.Length == 26 ? "000" : "", CYBELIO.BoldCode.BoldCode.GetDim9FromCode(code));
        }

        [Fact]
        public void ExpenditureFilesHoldOneLinePerRow()
        {
            // SysIdNum 7 shows up padded to three digits in both file names,
            // ExpendLinesRolledToBold_007.csv and Expend007.dat, inside the docs folder for
            // OtherFileType.
            GlobalVars.SysIdNum = 7;
            string folder = modSettings.GetDocsFolder(modSettings.ExportFileType.OtherFileType).DocPath;
            var csv = new DataTable();
            foreach (var name in new[] { "FiscalYear", "Dmv1_number", "Dmv2_number", "Dmv3_number", "Dmv4_number", "Dmv5_number",
                         "Dmv6_number", "Dmv7_number", "Dmv8_number", "Dmv9_number", "appropriated", "encumbered", "expended" })
                csv.Columns.Add(name, typeof(string));
            // The CSV line has no header, and the three money columns come out as "$" with two
            // decimals, for example 150.25 becomes $150.25. The other columns are written as
            // given.
            csv.Rows.Add("2024", "1", "11", "000", "2200", "300", "100", "0000", "000", "100", "150.25", "0.00", "10.00");
            var dat = new DataTable();
            dat.Columns.Add("FormattedOCASFileLine", typeof(string));
            // The dat file gets each FormattedOCASFileLine value unchanged, one line per row.
            dat.Rows.Add("2024111000220030010000000001000000015025");
            dat.Rows.Add("second line");
            var bold = NewBoldCode();

            // Each writer ends with a message box; it is answered by closing it.
            Dialogs.CloseWhileRunning(() => bold.CreateExpendFileTrendsCSV(csv));
            Dialogs.CloseWhileRunning(() => bold.CreateExpendFileTrends(dat, false));

            Assert.Equal(new[] { "2024,1,11,000,2200,300,100,0000,000,100,$150.25,$0.00,$10.00" },
                File.ReadAllLines(Path.Combine(folder, "ExpendLinesRolledToBold_007.csv")));
            Assert.Equal(new[] { "2024111000220030010000000001000000015025", "second line" },
                File.ReadAllLines(Path.Combine(folder, "Expend007.dat")));
        }
    }

    /// <summary>
    /// Runs an action that shows modal dialogs and closes each one as it opens.
    /// </summary>
    internal static class Dialogs
    {
        /// <summary>
        /// A WinForms Timer ticks through the message loop, which a modal dialog keeps running. So
        /// while the action is blocked in a dialog, each tick, every 200 ms, closes at most one
        /// modal form.
        /// </summary>
        public static void CloseWhileRunning(Action action)
        {
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms)
                        if (form.Modal)
                        {
                            form.Close();
                            break;
                        }
                };
                timer.Start();
                action();
                // If the action throws, Stop is skipped, but the using block still disposes the
                // timer.
                timer.Stop();
            }
        }
    }
}
