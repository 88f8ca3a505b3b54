using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using CYBELIO.Trends.Common;
using CYBELIO.Trends.Data;
using Microsoft.VisualBasic;
using Serilog;
using TrendsPayrollQuickEntry;
using TrendsPayrollQuickEntry.Forms;
using Xunit;

namespace Tests.Modules
{
    /// <summary>
    /// The payroll quick entry module (016): a startup form name it does not know is refused
    /// before any form is made; MainForm opens, its Load takes its own error path (a message) when
    /// the server can't be reached, and closing it tells the host.
    /// </summary>
    public class PayrollQuickEntryTests
    {
        [Fact]
        public void UnknownStartupFormIsRefusedAndMainFormOpensAndClosingItRaisesModuleClosing()
        {
            // The setting points the connection at a closed port of this machine.
            string savedServer = Interaction.GetSetting("Trends", "Settings", "ServerName", "");
            Interaction.SaveSetting("Trends", "Settings", "ServerName", "127.0.0.1,1");
            // MainForm's Load reports the failed queries in message boxes: they are answered here.
            int messages = 0;
            var answer = new Timer { Interval = 200 };
            answer.Tick += (s, e) =>
            {
                foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                {
                    messages++;
                    box.Close();
                }
            };
            try
            {
                using (var dataAccess = new DataAccess(new LoggerConfiguration().CreateLogger()))
                {
                    var businessLogic = new BusinessLogic(Log.Logger, dataAccess);
                    var refused = new TrendsPayrollQuickEntryModule(businessLogic);
                    var error = Assert.Throws<ArgumentException>(() =>
                        refused.LoadModule(new ModuleLoadOptions(ModuleLoadStyle.Form, "NoSuchForm")));
                    Assert.Equal("startUpForm", error.ParamName);

                    var module = new TrendsPayrollQuickEntryModule(businessLogic);
                    string closed = null;
                    module.ModuleClosing += (s, name) => closed = name;
                    answer.Start();
                    int hwnd = module.LoadModule(new ModuleLoadOptions(ModuleLoadStyle.Form, "MainForm"));
                    answer.Stop();
                    var form = (Form)Control.FromHandle((IntPtr)hwnd);
                    Assert.Equal("TrendsPayrollQuickEntry.Forms.MainForm", form.GetType().FullName);
                    Assert.True(form.Visible);
                    Assert.True(messages >= 1, "the failed queries are reported");
                    Assert.Null(closed);
                    form.Close();
                    Assert.Equal("TrendsPayrollQuickEntryModule", closed);
                }
            }
            finally
            {
                answer.Dispose();
                Interaction.SaveSetting("Trends", "Settings", "ServerName", savedServer);
            }
        }

        /// <summary>
        /// The hours import reads CSV fields: in one line a quoted comma becomes a space, a doubled
        /// quote one quote, and fields are trimmed; across a file a quoted field keeps its commas
        /// and line breaks, so a record may span lines.
        /// </summary>
        [Theory]
        [InlineData("a,\"b,c\",d", "a,b c,d")]
        [InlineData("\"He said \"\"hi\"\"\", x ", "He said \"hi\",x")]
        [InlineData(" 1 , 2 ,", "1,2,")]
        public void QuotedCommasInACsvLineBecomeSpaces(string line, string expected)
        {
            Assert.Equal(expected, MainForm.ParseCsvStringForCommasInQuoteWrappedStrings(line));
        }

        [Fact]
        public void CsvRecordsKeepQuotedCommasAndLineBreaks()
        {
            string path = Path.GetTempFileName();
            try
            {
                File.WriteAllText(path, "12,\"Smith, Jo\",\"first\nsecond\",7.5\n13,Doe,\"\",3\n");
                var records = MainForm.ParseCsvWithMultilineFields(path);
                Assert.Equal(2, records.Count);
                Assert.Equal(new[] { "12", "Smith, Jo", "first" + Environment.NewLine + "second", "7.5" }, records[0]);
                Assert.Equal(new[] { "13", "Doe", "", "3" }, records[1]);
            }
            finally
            {
                File.Delete(path);
            }
        }

        /// <summary>
        /// The eight-column hours file: a line whose pay line key is in the grid but whose date
        /// can't be read is not imported, and it is listed in the bad lines report.
        /// </summary>
        [Fact]
        public void AnHoursLineWithAnUnreadableDateIsReportedAsBad()
        {
            var form = (MainForm)FormatterServices.GetUninitializedObject(typeof(MainForm));
            GC.SuppressFinalize(form);
            var flags = BindingFlags.NonPublic | BindingFlags.Instance;
            typeof(MainForm).GetField("<Logger>k__BackingField", flags).SetValue(form, new LoggerConfiguration().CreateLogger());
            // Row 0 is the header and the last row is left out, so the pay line sits in row 1.
            var grid = new C1FlexGrid { Rows = { Count = 3 }, Cols = { Count = 2 } };
            grid.Cols[0].Name = "PRAT_autoinc_key";
            grid.Cols[1].Name = "empy_rate";
            grid[1, 0] = "500";
            grid[1, 1] = "25.00";
            typeof(MainForm).GetField("flxEmployees", flags).SetValue(form, grid);
            var badLines = new List<string>();
            typeof(MainForm).GetProperty("BadLines", flags).SetValue(form, badLines);

            string path = Path.GetTempFileName();
            try
            {
                File.WriteAllText(path, "Employee ID,Pay Line,a,Unit,Units,From,To,b\n12,500,a,D,7.5,13/45/2024,1/2/2024,b\n");
                var read = (List<CYBELIO.Trends.Data.Models.EmployeeQuickEntryHourlyImport>)typeof(MainForm)
                    .GetMethod("GetEmployeeInfoFromCSVRedRoverHoursFileSoldezo", flags).Invoke(form, new object[] { path });
                Assert.Empty(read);
                Assert.Contains(badLines, l => l.Contains("13/45/2024"));
            }
            finally
            {
                File.Delete(path);
            }
        }

        /// <summary>
        /// A substitute's units: the hours over 7.50 rounded up to a half or whole day (2.4 and
        /// 2.53 to 2.5, 2.7 to 3), times the days of the range counted inclusively (none when the
        /// range runs backwards).
        /// </summary>
        [Theory]
        [InlineData(15.0, "2024-01-01", "2024-01-03", 6.0)]
        [InlineData(18.0, "2024-01-01", "2024-01-01", 2.5)]
        [InlineData(12.0, "2024-01-01", "2024-01-01", 1.5)]
        [InlineData(19.0, "2024-01-01", "2024-01-02", 5.0)]
        [InlineData(20.25, "2024-01-01", "2024-01-02", 6.0)]
        [InlineData(15.0, "2024-01-03", "2024-01-01", 0.0)]
        public void SubstituteHoursBecomeHalfDayUnitsTimesDays(double hours, string begin, string end, double units)
        {
            var roundUp = typeof(MainForm).GetMethod("RoundUp", BindingFlags.NonPublic | BindingFlags.Static);
            var days = typeof(MainForm).GetMethod("GetNumberOfDaysBetweenDates", BindingFlags.NonPublic | BindingFlags.Static);
            double day = (double)roundUp.Invoke(null, new object[] { hours / 7.50 });
            int count = (int)days.Invoke(null, new object[] { DateTime.Parse(begin), DateTime.Parse(end) });
            Assert.Equal(units, day * count);
        }
    }
}
