/*
 * Tests for the documents-folder lookup and the 1099 generator, both driven through their public
 * entry points with no database reachable. DocsFolderTests switches between offline and cloud
 * behaviour through the SchoolId environment variable and checks the returned status, path and
 * error text. Each of its tests builds its own temp folder and removes it on dispose.
 * Tax1099GeneratorTests runs each generator call inside MessagesShown, which closes and counts the
 * modal forms it raises. Its ConnectionString property shows whether a call got far enough to
 * build a connection for the requested server and database.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using TrendsPrintingInterop;
using Xunit;

namespace Tests.Printing
{
    // GetDocsFolder reads SchoolId from the environment, which these tests set; nothing else may run meanwhile.
    [CollectionDefinition("Printing", DisableParallelization = true)]
    public class PrintingCollection { }

    [Collection("Printing")]
    public class DocsFolderTests : IDisposable
    {
        /// <summary>
        /// Expected message when the first slot is empty: the empty path appears as the two quotes
        /// on the second line.
        /// </summary>
        private const string Unwritable = "Unable to write to the following path(s):\r\n''\r\n\r\nPlease contact support at (555) 010-0199.";
        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets its own unique folder name
        /// and never sees another test's leftovers.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "DocsFolderTests_" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            // Clearing SchoolId returns the next test to offline behaviour even when this test set
            // it.
            Environment.SetEnvironmentVariable("SchoolId", null);
            // Both spellings name the same directory, so after the first delete the second Exists
            // check finds nothing.
            foreach (string made in new[] { folder + "\\", folder })
                if (Directory.Exists(made))
                    Directory.Delete(made, true);
        }

        [Fact]
        public void DefaultOfflineFolderIsMadeAndReturnedWithATrailingBackslash()
        {
            // The folder is passed without a trailing backslash, so the expected result is that
            // path plus one backslash.
            var result = PrintInteropmodSettings.GetDocsFolder(PrintInteropmodSettings.ExportFileType.OtherFileType,
                defaultOfflineFolder: folder);

            Assert.Equal(PrintInteropmodSettings.DocFolderResultStatus.success, result.status);
            Assert.Equal(folder + "\\", result.DocPath);
            Assert.True(Directory.Exists(result.DocPath));
        }

        // DirDep's folder is in DiskOut_Config; this library never runs that query, so its first slot
        // stays empty and ends the search before the fallbacks: the error lists the one empty slot.
        [Fact]
        public void AnEmptyFirstSlotGivesInvalidPathOrRaisesWhenAsked()
        {
            var result = PrintInteropmodSettings.GetDocsFolder(PrintInteropmodSettings.ExportFileType.DirDep);
            Assert.Equal(PrintInteropmodSettings.DocFolderResultStatus.InvalidPath, result.status);
            Assert.Null(result.DocPath);
            Assert.Equal(Unwritable, result.ErrorMessage);

            // Same lookup as above, but this option turns the InvalidPath result into an exception
            // that carries the identical message.
            var raised = Assert.ThrowsAny<Exception>(() => PrintInteropmodSettings.GetDocsFolder(PrintInteropmodSettings.ExportFileType.DirDep,
                InvalidPathOptions: PrintInteropmodSettings.InvalidPathOptions.RaiseErrorOnEmptyPath));
            Assert.Equal(Unwritable, raised.Message);
        }

        [Fact]
        public void OfflineLogFilesGoToTheLogsFolder()
        {
            // No default folder is given, so the logs folder must come from the library's own
            // settings.
            var result = PrintInteropmodSettings.GetDocsFolder(PrintInteropmodSettings.ExportFileType.LogFiles);

            Assert.Equal(PrintInteropmodSettings.DocFolderResultStatus.success, result.status);
            Assert.EndsWith("\\Logs\\", result.DocPath);
        }

        // On the cloud a document goes to the temp folder, not the offline one; only a school id
        // that is no number stops it.
        [Fact]
        public void OnTheCloudAFolderIsGivenWhenTheSchoolNumberIsKnown()
        {
            Environment.SetEnvironmentVariable("SchoolId", "1234");
            var result = PrintInteropmodSettings.GetDocsFolder(PrintInteropmodSettings.ExportFileType.OtherFileType,
                defaultOfflineFolder: folder);
            Assert.Equal(PrintInteropmodSettings.DocFolderResultStatus.success, result.status);
            Assert.StartsWith(Path.GetTempPath(), result.DocPath);

            // With "0" the school number counts as unknown and the call throws instead of
            // returning a status.
            Environment.SetEnvironmentVariable("SchoolId", "0");
            var raised = Assert.ThrowsAny<Exception>(() => PrintInteropmodSettings.GetDocsFolder(PrintInteropmodSettings.ExportFileType.OtherFileType,
                defaultOfflineFolder: folder));
            Assert.Equal("School number unavailable.", raised.Message);
            // This covers both calls: even the successful cloud lookup never created the offline
            // folder.
            Assert.False(Directory.Exists(folder));
        }
    }

    /// <summary>
    /// The generator as its COM caller uses it, against a SQL Server that this machine cannot reach
    /// (a named instance on an unresolvable host fails at once). Every failure ends in a message box,
    /// which the tests close and count; ConnectionString shows whether the call got as far as the server.
    /// </summary>
    [Collection("Printing")]
    public class Tax1099GeneratorTests
    {
        private const string Server = @"sqlhost.invalid\TRENDS";

        /// <summary>
        /// A WinForms Timer only ticks while a message loop runs, and the test thread runs none of
        /// its own. Ticks therefore happen only while a modal form's loop is active inside action,
        /// so each tick finds the blocking form, counts it and closes it to let action continue.
        /// </summary>
        private static int MessagesShown(Action action)
        {
            int shown = 0;
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms)
                        if (form.Modal)
                        {
                            shown++;
                            form.Close();
                            // At most one form is closed per tick; closing it ends that modal
                            // loop, and any later form is caught by a later tick.
                            break;
                        }
                };
                timer.Start();
                action();
                timer.Stop();
            }
            return shown;
        }

        [Fact]
        public void AllMiscFormsTakeTheErrorPathWhenTheServerCannotBeReached()
        {
            var generator = new Tax1099Generator();

            // The call goes through the interface, as the COM caller makes it.
            int shown = MessagesShown(() => ((ITax1099Generator)generator).Generate1099MISCAll("TrendsDB", Server, 2024, true, ""));

            Assert.True(shown > 0);
            // The prefix proves the connection string was built from this call's server and
            // database before the connection failed.
            Assert.StartsWith($"Server={Server}; Database=TrendsDB;", generator.ConnectionString);
        }

        [Fact]
        public void ASecondCallUsesItsOwnDatabase()
        {
            var generator = new Tax1099Generator();

            MessagesShown(() => ((ITax1099Generator)generator).Generate1099MISCAll("TrendsDB", Server, 2024, true, ""));
            // The same instance is reused, so ConnectionString must be rebuilt for the second
            // database, not kept from the first call.
            MessagesShown(() => ((ITax1099Generator)generator).Generate1099MISCAll("OtherDB", Server, 2024, true, ""));

            Assert.StartsWith($"Server={Server}; Database=OtherDB;", generator.ConnectionString);
        }

        [Fact]
        public void TheLoginComesFromTheSettings()
        {
            // The constructor reads this stored setting, and the finally block removes it so that
            // later tests see no login.
            Interaction.SaveSetting("Trends", "Settings", "DBUser", "trends1099");
            try
            {
                Assert.Contains("; User ID=trends1099; ", new Tax1099Generator().ConnectionString);
            }
            finally
            {
                Interaction.DeleteSetting("Trends", "Settings", "DBUser");
            }
        }

        /// <summary>
        /// Only a collection made entirely of strings passes validation and reaches the connection
        /// step. An empty array stops quietly, while a bare number or a mixed array shows a message
        /// first.
        /// </summary>
        public static TheoryData<object, bool, bool> TaxIdArguments => new TheoryData<object, bool, bool>
        {
            // taxIdNumbers, message shown, server reached
            { new object[0], false, false },
            { 123456789, true, false },
            { new object[] { "123456789", 987654321 }, true, false },
            { new object[] { "123456789", "987654321" }, true, true },
        };

        [Theory]
        [MemberData(nameof(TaxIdArguments))]
        public void SelectedTaxIdsMustBeACollectionOfStrings(object taxIdNumbers, bool messageShown, bool serverReached)
        {
            var generator = new Tax1099Generator();

            int shown = MessagesShown(() => ((ITax1099Generator)generator).Generate1099NECSelected("TrendsDB", Server, 2024, taxIdNumbers, false, "", false));

            Assert.Equal(messageShown, shown > 0);
            // In the rejected cases ConnectionString must not carry this prefix, showing the call
            // stopped before building the connection.
            Assert.Equal(serverReached, generator.ConnectionString.StartsWith($"Server={Server}; Database=TrendsDB;"));
        }
    }
}
