/*
 * Runs the leave-file converter end to end on temporary files and checks its fixed-width output,
 * the CSV form of one leave detail, and the errors SaveAsync raises. Each test writes its input
 * into a folder that belongs to the test instance, then calls ParseAsync before SaveAsync, the
 * order the converter needs. Dispose removes the folder and everything in it. The culture is set
 * to invariant so that decimals such as 7.5 are read and written with a dot.
 */
using System;
using System.Globalization;
using System.IO;
using System.Threading.Tasks;
using CYBELIO.Utils.FileConversion;
using CYBELIO.Utils.FileConversion.Leave;
using Serilog;
using Xunit;

namespace Tests.Base
{
    public class LeaveConversionTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test case, so each case gets its own folder under
        /// the temp path and input files never clash.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "leave-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// A logger with no sinks, so whatever the converter logs goes nowhere.
        /// </summary>
        private readonly ILogger logger = new LoggerConfiguration().CreateLogger();

        public LeaveConversionTests()
        {
            Directory.CreateDirectory(folder);
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        }

        public void Dispose() => Directory.Delete(folder, true);

        private const string Xml =
            "<?xml version=\"1.0\"?>\n<LeaveFile>\n" +
            "  <Header><CountyID>12</CountyID><DistrictID>0345</DistrictID><DistrictName>Sample District</DistrictName><IssuedDate>2024-07-01T00:00:00</IssuedDate></Header>\n" +
            "  <Records><LeaveDetail><EmployeeID>42</EmployeeID><LeaveID>7</LeaveID><LeaveDescription>Sick Leave</LeaveDescription><LeaveUnitCode>U</LeaveUnitCode>" +
            "<LeaveUnits>7.5</LeaveUnits><BeginningDate>2024-09-03T00:00:00</BeginningDate><EndingDate>2024-09-03T00:00:00</EndingDate>" +
            "<FirstName>Jane</FirstName><LastName>Doe</LastName><MiddleInitial>Q</MiddleInitial><Comments>Flu</Comments></LeaveDetail></Records>\n" +
            "  <Summary><TotalRecords>1</TotalRecords></Summary>\n</LeaveFile>\n";

        /// <summary>
        /// All four inputs carry the same data, as XML and as comma, pipe and space-separated text.
        /// In the space-separated form, quoted fields keep their spaces. One set of assertions
        /// covers each reader.
        /// </summary>
        [Theory]
        [InlineData("leave.xml", Xml)]
        [InlineData("leave.csv", "12,0345,Sample District,2024-07-01\n42,7,Sick Leave,U,7.5,2024-09-03,2024-09-03,,Jane,Doe,Q,Flu\n")]
        [InlineData("leave.txt", "12|0345|Sample District|2024-07-01\n42|7|Sick Leave|U|7.5|2024-09-03|2024-09-03||Jane|Doe|Q|Flu\n")]
        [InlineData("leave.txt", "12 0345 \"Sample District\" 2024-07-01\n42 7 \"Sick Leave\" U 7.5 2024-09-03 2024-09-03 \"\" Jane Doe Q Flu\n")]
        public async Task ConvertsEachInputToTrendsImport(string inputName, string content)
        {
            string input = Path.Combine(folder, inputName);
            string output = Path.Combine(folder, "trends.txt");
            File.WriteAllText(input, content);

            var converter = new LeaveConverter(logger, input, LeaveFileFormats.TimeClockPlusExport, output, LeaveFileFormats.TrendsImport);
            Assert.True(await converter.ParseAsync());
            Assert.True(await converter.SaveAsync());

            string[] lines = File.ReadAllLines(output);
            // One header line, one detail line and one trailer line.
            Assert.Equal(3, lines.Length);
            Assert.StartsWith("D 12 0345 Sample District ", lines[0]);
            // The header's date starts at column 115 and is ten characters wide.
            Assert.Equal("2024-07-01", lines[0].Substring(115, 10));
            // Fields are zero-padded to fixed widths: employee 42 becomes 00042, leave 7 becomes
            // 0007 and 7.5 units becomes 0007.500. The name is written last name first.
            Assert.StartsWith("E 00042  0007  Sick Leave     0007.500  2024-09-03  2024-09-03   00000     Doe, Jane Q", lines[1]);
            // The comment field covers columns 115 to 244 and is padded with spaces, hence the
            // Trim.
            Assert.Equal("Flu", lines[1].Substring(115, 130).Trim());
            // The trailer carries the count of detail records, 1, padded to ten digits.
            Assert.StartsWith("T         0000000001", lines[2]);
        }

        [Fact]
        public void CsvRowKeepsTheEmployeeNameInOneColumn()
        {
            var detail = new LeaveDetail { EmployeeID = 42, LeaveID = 7, LeaveDescription = "Sick Leave", LeaveUnitCode = "U", LeaveUnits = 7.5m,
                BeginningDate = new DateTime(2024, 9, 3), EndingDate = new DateTime(2024, 9, 3), FirstName = "Jane", LastName = "Doe", MiddleInitial = "Q", Comments = "Flu" };

            // The name contains a comma, so it is quoted to stay in one column. The eighth field,
            // empty in the delimited inputs above, appears here as 0.
            Assert.Equal("42,7,Sick Leave,U,7.5,2024-09-03,2024-09-03,0,\"Doe, Jane Q\",Flu", detail.ToCsvString());
        }

        /// <summary>
        /// A missing output path and an unknown output format are expected to fail with a plain
        /// Exception. The export format used as an output gives NotImplementedException.
        /// </summary>
        [Theory]
        [InlineData(null, LeaveFileFormats.TrendsImport, typeof(Exception))]
        [InlineData("out.txt", LeaveFileFormats.UNKNOWN, typeof(Exception))]
        [InlineData("out.txt", LeaveFileFormats.TimeClockPlusExport, typeof(NotImplementedException))]
        public async Task SaveRefusesOutputsItCannotWrite(string outputName, LeaveFileFormats outputType, Type expected)
        {
            string input = Path.Combine(folder, "leave.csv");
            File.WriteAllText(input, "12,0345,Sample District,2024-07-01\n");
            var converter = new LeaveConverter(logger, input, LeaveFileFormats.TimeClockPlusExport,
                outputName == null ? null : Path.Combine(folder, outputName), outputType);
            // The input is a header line only, and the parse result is not checked, because only
            // SaveAsync's failure matters here.
            await converter.ParseAsync();

            await Assert.ThrowsAsync(expected, () => converter.SaveAsync());
        }

        [Fact]
        public async Task SaveBeforeParseThrows()
        {
            // No parse has run, and the input file does not even exist, so saving must fail with a
            // message asking for a parsed input.
            var converter = new LeaveConverter(logger, "none.csv", LeaveFileFormats.TimeClockPlusExport, Path.Combine(folder, "out.txt"), LeaveFileFormats.TrendsImport);
            var error = await Assert.ThrowsAsync<Exception>(() => converter.SaveAsync());
            Assert.Contains("parse a valid input file", error.Message);
        }
    }
}
