/*
 * Exercises the export program's keystroke filter, its file path and file name rules, and the
 * files its main form writes. The form and the module keep their members private, so the tests
 * reach them by reflection. Control reads a designer control, Invoke calls a form method, and
 * GetModule1 and SetModule1 use the module's static properties. Invoke and SetModule1 unwrap
 * TargetInvocationException so assertions see the real exception. Forms are built without running
 * their own constructor, and because the module's values are static, the collection runs alone.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading;
using System.Windows.Forms;
using Trends_Export;
using Xunit;

namespace Tests.Export
{
    /// <summary>
    /// DisableParallelization keeps this collection from running alongside any other collection,
    /// not only within itself.
    /// </summary>
    [CollectionDefinition("TrendsExport", DisableParallelization = true)]
    public class TrendsExportCollection { }

    /// <summary>
    /// TrendsExport: TextWrapper's key filter, Module1's path and file-name rules, and the layout
    /// frmMain.WriteFile gives the rows of its table. Module1 keeps its values in static fields,
    /// so these tests run one at a time.
    /// </summary>
    [Collection("TrendsExport")]
    public class TrendsExportTests
    {
        /// <summary>
        /// The module type is not public, so it is looked up by its full name.
        /// </summary>
        private static readonly Type Module1 = typeof(frmMain).Assembly.GetType("Trends_Export.Module1");

        private class KeyBox : TextBox
        {
            /// <summary>
            /// Raises key-down and then key-press, as a real keystroke does, and returns Handled,
            /// which is true when the key was swallowed.
            /// </summary>
            public bool Type(Keys key, char keyChar)
            {
                OnKeyDown(new KeyEventArgs(key));
                var press = new KeyPressEventArgs(keyChar);
                OnKeyPress(press);
                return press.Handled;
            }
        }

        [Theory]
        [InlineData(Keys.D7, '7', false)]
        [InlineData(Keys.A, 'a', true)]
        [InlineData(Keys.Back, '\b', false)]
        public void TextWrapperLetsOnlyValidCharsAndBackspaceThrough(Keys key, char keyChar, bool blocked)
        {
            using (var box = new KeyBox())
            {
                // The wrapper instance is not kept; the test relies only on what it attaches to
                // the box, with digits as the allowed characters.
                new TextWrapper(box, "0123456789");
                Assert.Equal(blocked, box.Type(key, keyChar));
            }
        }

        [Theory]
        [InlineData(" Vendors.1.csv ", "Vendors.1.csv")]
        [InlineData(null, null)]
        [InlineData("   ", null)]
        public void FileNameIsTrimmedAndABlankNameIsRefused(string value, string expected)
        {
            // A null expected value marks the refused cases, covering both null and all-blank
            // names.
            if (expected == null)
            {
                var error = Assert.Throws<ArgumentException>(() => SetModule1("FileName", value));
                Assert.Equal("File name is invalid or missing", error.Message);
            }
            else
            {
                SetModule1("FileName", value);
                Assert.Equal(expected, GetModule1("FileName"));
            }
        }

        [Theory]
        [InlineData(@"C:\Exports", @"C:\Exports\")]
        [InlineData(@"C:\Exports\", @"C:\Exports\")]
        [InlineData(@" C:\Exports  ", @"C:\Exports\")]
        public void FilePathEndsWithOneBackslash(string value, string expected)
        {
            // Spaces are trimmed and the path ends in exactly one backslash, whether or not it had
            // one.
            SetModule1("FilePath", value);
            Assert.Equal(expected, GetModule1("FilePath"));
        }

        [Fact]
        public void NullFilePathIsRefused()
        {
            // SetModule1 unwraps the reflection exception, so the setter's own
            // NullReferenceException is what the assertion sees.
            Assert.Throws<NullReferenceException>(() => SetModule1("FilePath", null));
        }

        // The form's constructor reads the server first (a message box for each failure), so the
        // form is made without it: Form's own constructor, then the designer's InitializeComponent.
        [Theory]
        [InlineData(1, "", "Year,Fund,Number,Vendor,Description,Quantity,Cost,Total,Remarks,Account,Issued,",
            "2024,10,E-77,ACME Supply,Paper,3,1.50,4.50,Rush,10-100-1000,07/15/2024 00:00:00,")]
        [InlineData(0, "chk1Vendor chk1Qty chk1Cost chk1DateStamp", "Year\tFund\tNumber\tDescription\tTotal\tRemarks\tAccount\t",
            "2024\t10\tE-77\tPaper\t4.50\tRush\t10-100-1000\t")]
        public void ExportFileHasAHeaderAndOneLinePerRowOfTheCheckedColumns(int fileType, string cleared, string header, string line)
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            // The invariant culture makes 1.50 and the date format match the expected lines; the
            // previous culture is restored in finally.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            string folder = Path.Combine(Path.GetTempPath(), "TrendsExportTests_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string file = null;
            try
            {
                // GetUninitializedObject creates the object without running any constructor or
                // field initializer. Form's parameterless constructor is then run on that same
                // object.
                var form = (frmMain)FormatterServices.GetUninitializedObject(typeof(frmMain));
                typeof(Form).GetConstructor(Type.EmptyTypes).Invoke(form, null);
                Invoke(form, "InitializeComponent");
                // Index 1 selects the comma-separated file with every column. Index 0 selects the
                // tab-separated file, leaving out the columns whose boxes are cleared. Every line
                // ends with its separator.
                Control<ComboBox>("cboFileTypes", form).SelectedIndex = fileType;
                foreach (string name in cleared.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
                    Control<CheckBox>(name, form).Checked = false;

                var table = new DataTable("Table1");
                foreach (string column in new[] { "Year", "Fund", "Number", "Vendor", "Description", "Quantity", "Cost", "Total", "Remarks", "Account", "Issued" })
                    table.Columns.Add(column, typeof(object));
                // Number and Vendor carry spaces that the expected lines do not, so the values
                // must be trimmed when written.
                table.Rows.Add(2024, 10, " E-77 ", "ACME Supply ", "Paper", 3, 1.50m, 4.50m, "Rush", "10-100-1000", new DateTime(2024, 7, 15));
                // WriteFile reads its rows from this table.
                typeof(frmMain).GetField("m_DataTable", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, table);
                SetModule1("FilePath", folder);
                SetModule1("FileName", "Encumbrances.csv");
                // Module1 joins the two with a backslash: without MONO_IOMAP it is part of the name.
                file = (string)GetModule1("FilePath") + (string)GetModule1("FileName");

                Assert.True((bool)Invoke(form, "WriteFile"));

                Assert.Equal(new[] { header, line }, File.ReadAllLines(file));
                form.Dispose();
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
                if (file != null && File.Exists(file))
                    File.Delete(file);
                // The file is deleted separately first because it may sit beside the folder rather
                // than inside it.
                Directory.Delete(folder, true);
            }
        }

        // A PO group with only an encumbrance row after one that had both kinds: its line shows 0
        // expense, not the previous group's. The message boxes the export shows are answered here.
        [Fact]
        public void PayrollExpenseGroupWithOneKindOfRowDoesNotCarryThePreviousGroupsFigure()
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            var answer = new System.Windows.Forms.Timer { Interval = 200 };
            answer.Tick += (s, e) =>
            {
                // One box is closed per tick and the loop then stops, since closing a form changes
                // OpenForms during the foreach.
                foreach (Form box in Application.OpenForms)
                    if (box.GetType().Name.Contains("MessageBox")) { box.Close(); break; }
            };
            try
            {
                var form = (frmMain)FormatterServices.GetUninitializedObject(typeof(frmMain));
                typeof(Form).GetConstructor(Type.EmptyTypes).Invoke(form, null);
                Invoke(form, "InitializeComponent");
                Control<ComboBox>("cboFileTypes", form).SelectedIndex = 1;
                var grid = Control<DataGridView>("DataGridView1", form);
                // P1 has an N row of 100 and an E row of 80 in the seventh column's kinds. P2 has
                // only an E row of 50.
                grid.ColumnCount = 9;
                string account = "12345678901234567890123456";
                grid.Rows.Add(1, "Smith", "P1", 100m, account, 7, "N", 0, "Pay");
                grid.Rows.Add(1, "Smith", "P1", 80m, account, 7, "E", 0, "Pay");
                grid.Rows.Add(1, "Smith", "P2", 50m, account, 7, "E", 0, "Pay");
                // The logger the skipped constructor would set; the export logs a failed save.
                typeof(frmMain).GetField("l_Logger", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, new Serilog.LoggerConfiguration().CreateLogger());
                // The export writes to the settings' documents folder, or here when it has none.
                SetModule1("FilePath", Path.GetTempPath());
                answer.Start();
                Assert.True((bool)Invoke(form, "ExportPayrollExpense"));

                // The export picks FileName itself, so the path is read back from the module after
                // it runs.
                string[] lines = File.ReadAllLines((string)GetModule1("FilePath") + (string)GetModule1("FileName"));
                // P1 shows 100 and 80 and their difference, 20. The 26-digit account is also shown
                // grouped in runs of 1, 2, 3, 4, 3, 3, 4, 3 and 3 digits.
                Assert.Equal("1,Smith,P1,100,80,20," + account + ",1-23-456-7890-123-456-7890-123-456,Pay,", lines[1]);
                // P2 has no N row, so its first figure is 0 rather than P1's 100, giving 0 - 50 =
                // -50.
                Assert.Equal("1,Smith,P2,0,50,-50," + account + ",1-23-456-7890-123-456-7890-123-456,Pay,", lines[3]);
                form.Dispose();
            }
            finally
            {
                answer.Dispose();
                Thread.CurrentThread.CurrentCulture = culture;
                // Only a name with the export's prefix is deleted, so a file name left over from
                // elsewhere is not touched.
                if (((string)GetModule1("FileName")).StartsWith("PayrollExpense."))
                    File.Delete((string)GetModule1("FilePath") + (string)GetModule1("FileName"));
            }
        }

        [Fact]
        public void StartDateIsMovedToMidnightWithoutMilliseconds()
        {
            var form = (frmMain)FormatterServices.GetUninitializedObject(typeof(frmMain));
            typeof(Form).GetConstructor(Type.EmptyTypes).Invoke(form, null);
            Invoke(form, "InitializeComponent");
            var start = Control<global::C1.Win.C1Input.C1DateEdit>("DatePicker1", form);
            // The time includes seconds and milliseconds; SetDates is expected to leave only the
            // date.
            start.Value = new DateTime(2024, 7, 1, 9, 30, 15, 250);

            Invoke(form, "SetDates");

            Assert.Equal(new DateTime(2024, 7, 1), (DateTime)start.Value);
            form.Dispose();
        }

        /// <summary>
        /// Designer controls are read as non-public instance properties of the form.
        /// </summary>
        private static T Control<T>(string name, frmMain form) =>
            (T)typeof(frmMain).GetProperty(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        private static object Invoke(frmMain form, string method)
        {
            try
            {
                return typeof(frmMain).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
            }
            catch (TargetInvocationException e)
            {
                // Rethrows the called method's own exception so that tests can assert on its type.
                throw e.InnerException;
            }
        }

        private static object GetModule1(string name) =>
            Module1.GetProperty(name, BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);

        private static void SetModule1(string name, string value)
        {
            try
            {
                Module1.GetProperty(name, BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, value);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }
    }
}
