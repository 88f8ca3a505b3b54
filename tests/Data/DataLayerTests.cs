/*
 * Checks data-layer rules that need no database server: text escaping, parameter checks, the
 * settings store, computed globals, and how the business classes behave when no server answers.
 * Tests that need a failing server point the ServerName setting at port 1 of the loopback address,
 * where nothing listens, so each connection fails with SqlException. They save the old setting
 * first and restore it in finally. Two small subclasses of DataAccess stand in for the server by
 * returning fixed rows through the IDataAccess interface. The collection attribute keeps these
 * tests from running at the same time as others in that collection, since they all share settings
 * and static globals.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.TrendsGlobals;
using Microsoft.VisualBasic;
using Serilog;
using Xunit;

namespace Tests.Data
{
    /// <summary>
    /// The data layer's own rules that need no server. Settings are read and written offline
    /// (Interaction.SaveSetting/GetSetting, under Mono the user's registry store).
    /// </summary>
    [Collection("TrendsSettings")]
    public class DataLayerTests
    {
        [Theory]
        [InlineData("O'Neil; Jr", "O\u2019Neil: Jr")]
        [InlineData("a;b;c", "a:b:c")]
        [InlineData("plain", "plain")]
        public void ApostTestReplacesApostrophesAndSemicolons(string text, string expected)
        {
            // Apostrophes become Chr(146) and semicolons become colons, so "a;b;c" gives "a:b:c".
            // Text with neither is returned as given.
            string result = new DataAccess(null).ApostTest(text);
            // Chr(146) is the right single quote of the Windows ANSI code page.
            Assert.Equal(expected.Replace('\u2019', Strings.Chr(146)), result);
        }

        [Theory]
        [InlineData(0)]
        [InlineData(1)]
        [InlineData(3)]
        public async Task AsyncQueryRejectsIncompleteNameValuePairs(int count)
        {
            // Take yields one of three lists: an empty list, a name with no value, or one full
            // pair followed by a lone name. Each leaves the pairs incomplete.
            string[] parameters = new[] { "@Year", "2024", "@Fund" }.Take(count).ToArray();
            IDataAccess dataAccess = new DataAccess(null);
            // The call goes through the interface and is expected to fail with ArgumentException,
            // naming the pairs, before any query is sent.
            var error = await Assert.ThrowsAsync<ArgumentException>(() => dataAccess.GetDataTableAsync("SELECT 1", parameters, 5));
            Assert.Contains("parameter/value pairs", error.Message);
        }

        [Fact]
        public void SettingsAreWrittenAndReadBackOffline()
        {
            // A value saved through the XML path is expected back from both GetSettingXml and
            // GetSettingDB, so both calls read the same store.
            modSettings.SaveSettingXml("TrendsTests", "Data", "Colour", "Blue");
            Assert.Equal("Blue", modSettings.GetSettingXml("TrendsTests", "Data", "Colour", "None"));
            Assert.Equal("Blue", modSettings.GetSettingDB("TrendsTests", "Data", "Colour"));
            // A name that was never saved returns the default passed in.
            Assert.Equal("None", modSettings.GetSettingXml("TrendsTests", "Data", "Missing", "None"));

            // A null value is not written; an empty one is.
            modSettings.SaveSettingDB("TrendsTests", "Data", "Colour", null);
            Assert.Equal("Blue", modSettings.GetSettingDB("TrendsTests", "Data", "Colour"));
            modSettings.SaveSettingDB("TrendsTests", "Data", "Colour", "");
            Assert.Equal("", modSettings.GetSettingDB("TrendsTests", "Data", "Colour", "None"));
        }

        [Theory]
        [InlineData("servername", true, "ServerName")]
        [InlineData("WORKINGDB", true, "WorkingDB")]
        [InlineData("Theme", false, "Theme")]
        public void XmlSettingNamesTakeTheirListedCasing(string name, bool inXml, string fixedName)
        {
            // DoStoreInXml takes its argument by ref, so a copy is passed and name stays as given
            // for FixSettingName.
            string working = name;
            Assert.Equal(inXml, modSettings.DoStoreInXml(ref working));
            // Names on the XML list take their listed casing, so servername becomes ServerName.
            // Other names, such as Theme, keep the casing they were given.
            Assert.Equal(fixedName, modSettings.FixSettingName(name));
        }

        [Theory]
        [InlineData("7", "Schol007.cmp")]
        [InlineData("1234", "Schol1234.cmp")]
        public void ServerLicensePathPadsTheSchoolId(string schoolId, string file)
        {
            // The id is padded to three digits: "7" gives Schol007.cmp, while "1234", already
            // longer, stays whole. The file sits in AutoUpdate under ServerPath.
            GlobalVars.ServerPath = "srv";
            GlobalVars.School_ID = schoolId;
            Assert.Equal(System.IO.Path.Combine("srv", "AutoUpdate", file), GlobalVars.ServerLicensePath);
        }

        [Theory]
        [InlineData(32, "CYBELIO Admin")]
        [InlineData(5, "jdoe")]
        public void UserNameIsFixedForTheAdministrator(int userId, string expected)
        {
            GlobalVars.UserName = "jdoe";
            GlobalVars.UserID = userId;
            // User id 32 gets a fixed administrator name whatever UserName was set to; any other
            // id keeps the stored name.
            Assert.Equal(expected, GlobalVars.UserName);
            // The id is reset so the administrator case does not carry over into other tests that
            // read it.
            GlobalVars.UserID = 0;
        }

        [Theory]
        [InlineData(@"C:\Work Station Backups", @"C:\Shared\")]
        [InlineData(@"D:\Trends\", @"D:\Trends\Shared\")]
        public void WorkstationPathEndsInShared(string chosen, string expected)
        {
            GlobalVars.cmdModWrkstationPath = chosen;
            // The two cases: a chosen path named Work Station Backups yields C:\Shared\, while
            // D:\Trends\ gets Shared appended after exactly one backslash.
            Assert.Equal(expected, GlobalVars.cmdModWrkstationPath);
        }

        [Fact]
        public void DocsFolderIsCreatedWhenMissing()
        {
            string folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "TrendsDocs" + Guid.NewGuid().ToString("N"));
            try
            {
                // No validation is asked for and the folder does not exist yet. Success means the
                // folder was created and the returned path ends in a backslash.
                var result = modSettings.GetDocsFolder(modSettings.ExportFileType.OtherFileType, modSettings.ValidationOptions.NoPathValidation, modSettings.InvalidPathOptions.NoPathInvalidOption, folder);
                Assert.Equal(modSettings.DocFolderResultStatus.success, result.status);
                Assert.Equal(folder + @"\", result.DocPath);
                Assert.True(System.IO.Directory.Exists(result.DocPath));
            }
            finally
            {
                // Without MONO_IOMAP, Mono takes the trailing backslash as part of the folder's name.
                foreach (string made in new[] { folder + @"\", folder })
                    if (System.IO.Directory.Exists(made)) System.IO.Directory.Delete(made, true);
            }
        }

        [Fact]
        public void AdministratorIsFormedWithoutTheDatabase()
        {
            using var users = new UsersBLL(null, new DataAccess(null));
            // Id 32 is the administrator, whose record is expected to be filled with only a null
            // logger and an offline data access.
            var admin = users.FillUser(32);
            Assert.Equal("ADMIN", admin.Login);
            Assert.Equal("Cybelio Administrator", admin.FirstName + " " + admin.LastName);
        }

        [Fact]
        public void UserLookupTakesItsErrorPathWhenTheServerCannotBeReached()
        {
            // The setting points the connection at a closed port of this machine.
            string saved = Interaction.GetSetting("Trends", "Settings", "ServerName", "");
            // A server name followed by a comma and a port is the form SqlClient reads. Nothing
            // listens on port 1 of the loopback address, so the connection fails.
            Interaction.SaveSetting("Trends", "Settings", "ServerName", "127.0.0.1,1");
            try
            {
                using var users = new UsersBLL(null, new DataAccess(null));
                // Id 5 is not the administrator, so the lookup must go to the server, and its
                // SqlException is expected to reach the caller.
                Assert.ThrowsAny<SqlException>(() => users.FillUser(5));
            }
            finally
            {
                Interaction.SaveSetting("Trends", "Settings", "ServerName", saved);
            }
        }

        /// <summary>A data layer whose reads all return the given rows.</summary>
        class RowsDataAccess : DataAccess, IDataAccess
        {
            readonly System.Data.DataTable rows;
            public RowsDataAccess(System.Data.DataTable rows) : base(null) { this.rows = rows; }
            /// <summary>
            /// The class lists IDataAccess again, so this explicit method replaces DataAccess's own
            /// implementation for calls made through the interface. The query, parameters and
            /// timeout are all ignored.
            /// </summary>
            System.Data.DataTable IDataAccess.GetDataTable(string preparedSQL, string[] sqlParameters, int Timeout) => rows;
        }

        [Fact]
        public void UserAccountsFallBackToTheUsersOwnListWhenTheUserRowCannotBeReadOrHasNoGroup()
        {
            // Without a server the account list itself can't be read, so its SqlException shows
            // that it was asked for; before, the lookup gave up with null.
            string saved = Interaction.GetSetting("Trends", "Settings", "ServerName", "");
            Interaction.SaveSetting("Trends", "Settings", "ServerName", "127.0.0.1,1");
            try
            {
                var user = new System.Data.DataTable();
                foreach (string column in new[] { "PASS_All_Acct_Codes", "PASS_autoinc_key", "PASS_acct_Grp_Autoinc_key" })
                    user.Columns.Add(column);
                // The user row has key 5 and an empty account group key, matching a user with no
                // group.
                user.Rows.Add("0", "5", "");
                foreach (var dataAccess in new[] { new DataAccess(null), new RowsDataAccess(user) })
                    using (var accounts = new AccountsBLL(new LoggerConfiguration().CreateLogger(), dataAccess))
                        Assert.ThrowsAny<SqlException>(() => accounts.FillAccountsViaUserID(5, 2025));
            }
            finally
            {
                Interaction.SaveSetting("Trends", "Settings", "ServerName", saved);
            }
        }

        /// <summary>Reads with no connection of their own get the given rows; those sent to an archive also note their query.</summary>
        class ArchiveDataAccess : RowsDataAccess, IDataAccess
        {
            /// <summary>
            /// The base class's rows field is private, so this class keeps its own reference for
            /// the archive overload.
            /// </summary>
            readonly System.Data.DataTable rows;
            public readonly System.Collections.Generic.List<string> ArchiveQueries = new();
            public ArchiveDataAccess(System.Data.DataTable rows) : base(rows) { this.rows = rows; }
            /// <summary>
            /// These are the same server and database names the test puts into the globals.
            /// </summary>
            string IDataAccess.ConnectionString => "Server=main;Database=trends";
            /// <summary>
            /// Queries sent with their own connection string, here those aimed at the archive, are
            /// recorded before the same rows are returned.
            /// </summary>
            System.Data.DataTable IDataAccess.GetDataTable(string preparedSQL, string CN, string[] sqlParameters, int TimeOutPeriod)
            {
                ArchiveQueries.Add(preparedSQL);
                return rows;
            }
        }

        [Fact]
        public void ArchiveSyncDoesNotAddAgainAUserWhoseUpdateFails()
        {
            // One user, already in the one archive; its empty sign-in code date stops the update.
            var rows = new System.Data.DataTable();
            foreach (var name in "empl_autoinc_key pass_autoinc_key pass_name pass_password pass_grp_autoinc_key pass_acct_grp_autoinc_key pass_all_acct_codes PASS_MoveBudg_SW pass_reqpo_import Pass_Email_Address Pass_Email_Name Pass_Email_Password PASS_Pri_Level PASS_Sec_Level PASS_SubBudg PASS_MFA_Active dbname dbhost".Split(' '))
                rows.Columns.Add(name);
            // The date column is typed and added last, so the DBNull at the end of the row lands
            // in it. Every earlier column is untyped text filled with 1, including dbname and
            // dbhost.
            rows.Columns.Add("PASS_MFA_Date", typeof(DateTime));
            rows.Rows.Add(Enumerable.Repeat<object>("1", rows.Columns.Count - 1).Append(DBNull.Value).ToArray());
            // The globals are saved here so they can be restored in finally.
            string savedServer = GlobalVars.ServerName, savedDB = GlobalVars.DBName;
            GlobalVars.ServerName = "main";
            GlobalVars.DBName = "trends";
            try
            {
                var data = new ArchiveDataAccess(rows);
                new CheckDatabases(data, Log.Logger).ArchiveSyncUsersTrends();
                // The archive is expected to be searched for the user by name but never queried by
                // employee key.
                Assert.Contains("select * from passwrds where pass_name = @key", data.ArchiveQueries);
                Assert.DoesNotContain("select * from passwrds where empl_autoinc_key = @key", data.ArchiveQueries);
            }
            finally
            {
                GlobalVars.ServerName = savedServer;
                GlobalVars.DBName = savedDB;
            }
        }

        [Fact]
        public async Task BudgetRecalculationHandsAnUnreachableServerToTheCallerThatAwaitsIt()
        {
            string saved = Interaction.GetSetting("Trends", "Settings", "ServerName", "");
            Interaction.SaveSetting("Trends", "Settings", "ServerName", "127.0.0.1,1");
            try
            {
                using var dal = new CYBELIO.Trends.Data.DAL.GeneralLookupsDAL(null, new DataAccess(null));
                // The method returns a task, and the connection failure must surface when that
                // task is awaited rather than stay inside it.
                await Assert.ThrowsAnyAsync<SqlException>(() => dal.BudgetRecalcSingleYear("2025"));
            }
            finally
            {
                Interaction.SaveSetting("Trends", "Settings", "ServerName", saved);
            }
        }

        [Fact]
        public void DimensionWithoutDescriptionIsRefused()
        {
            var record = new DimensionModel { Dimension = 3, FiscalYear = 2025, Number = "419", Description = "", Source = "E", Type = "B" };
            using var bll = new DimensionBLL(new LoggerConfiguration().CreateLogger(), new DataAccess(null), 2025);
            // An empty description is refused with a negative result, not an exception.
            Assert.True(bll.AddDimension(record) < 0);
        }

        [Fact]
        public void DimensionAndLedgerInsertsUseTheCallersConnection()
        {
            // The caller's connection has no connection string, so using it fails at once with
            // InvalidOperationException; the module's own connection would fail with SqlException.
            string saved = Interaction.GetSetting("Trends", "Settings", "ServerName", "");
            Interaction.SaveSetting("Trends", "Settings", "ServerName", "127.0.0.1,1");
            try
            {
                using var cn = new SqlConnection();
                var record = new DimensionModel { Dimension = 3, FiscalYear = 2025, Number = "419", Description = "Project", Source = "E", Type = "B" };
                using var dimensions = new DimensionBLL(new LoggerConfiguration().CreateLogger(), new DataAccess(null), 2025);
                // The overload that takes a connection is expected to use the one given, which
                // fails as soon as it is used.
                Assert.Throws<InvalidOperationException>(() => dimensions.AddDimension(record, cn, null));
                using var ledger = new GeneralLedgerBLL(new LoggerConfiguration().CreateLogger(), new DataAccess(null));
                Assert.Throws<InvalidOperationException>(() => ledger.AddGeneralLedgerEntry(new GeneralLedgerModel(), cn, null));
            }
            finally
            {
                Interaction.SaveSetting("Trends", "Settings", "ServerName", saved);
            }
        }

        [Fact]
        public void EncumbranceRowKeepsTheWholeLineTypeAndDescription()
        {
            // The sizes are those of dbo.PayrollEncumberType.
            string description = new string('d', 256);
            var record = new PayrollEncumberModelToSQLType { PODescription = description, LineType = "GENACTR" }.ToSqlDataRecord();
            // Ordinal 4 holds the description and ordinal 12 the line type. Both come back whole,
            // the description at its full 256 characters.
            Assert.Equal(description, record.GetString(4));
            Assert.Equal("GENACTR", record.GetString(12));
        }

        [Fact]
        public void CondensedDescriptionKeepsTheReportYear()
        {
            // Description level 1 reads the project (dimension 3) names. The year 2025 must reach
            // the SQL whole; only the dimension number of the lookup changes.
            var filters = new FinancialReportsBLL.FinancialAnalysisReportFilters
            {
                ReportYear = "2025",
                CondensedDescription = 1,
                GroupBy = "a.DMV3_Number",
                OrderBy = "DMV3_Number",
            };
            string sql = filters.CondensedMainSQL;
            // The trailing space in the expected text makes the match end at the year, so a longer
            // number such as 20250 would not pass.
            Assert.Contains("dim3_vals.dmv3_year = 2025 ", sql);
            Assert.DoesNotContain("dmv3_year = 2023", sql);
        }

        [Fact]
        public void EmployeeWithoutAMiddleInitialIsNamed()
        {
            var email = new EmployeeEmailModel { FirstName = "Ann", LastName = "Lee" };
            // With no middle initial, its slot stays empty: FullName has two spaces between the
            // names, and Name has a trailing space after the first name.
            Assert.Equal("Ann  Lee", email.FullName);
            Assert.Equal("Lee, Ann ", email.Name);
            var listed = new CYBELIO.Trends.Data.Models.LookupModels.EmployeeListModel { EMPL_lname = "Lee", EMPL_fname = "Ann" };
            // The list model writes the name in upper case, last name first, with the same
            // trailing space.
            Assert.Equal("LEE, ANN ", listed.ToString());
        }

        [Fact]
        public void PayeeWithoutACommentIsShownEmpty()
        {
            // ToString is expected to show the comment, which is unset here, not the description.
            Assert.Equal("", new PayrollPayeeModel { PAYE_descr = "Dental Plan" }.ToString());
        }
    }
}
