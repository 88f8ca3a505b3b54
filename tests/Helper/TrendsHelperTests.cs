using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CYBELIO.Legacy.Trends.Data.Models;
using Microsoft.VisualBasic;
using Serilog;
using TrendsHelper;
using Xunit;

namespace Tests.Helper
{
    [CollectionDefinition("TrendsHelper", DisableParallelization = true)]
    public class TrendsHelperCollection { }

    /// <summary>
    /// TrendsHelper's jobs as its command line starts them: a leave file converted, the ACH file
    /// and the prenote file of a check register written by frmMain under -nogui (the checks are
    /// given to the form in place of the check register's query, which needs the SQL Server).
    /// CommandLineParser keeps what it read in static properties, so each test clears them first.
    /// </summary>
    [Collection("TrendsHelper")]
    public class TrendsHelperTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "TrendsHelperTests_" + Guid.NewGuid().ToString("N"));
        private readonly ILogger logger = new LoggerConfiguration().CreateLogger();

        public TrendsHelperTests()
        {
            Directory.CreateDirectory(folder);
            foreach (var property in typeof(CommandLineParser).GetProperties(BindingFlags.Public | BindingFlags.Static))
                property.SetValue(null, property.PropertyType == typeof(string) ? "" : Activator.CreateInstance(property.PropertyType));
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
            // Without MONO_IOMAP, Mono takes the backslash path frmMain writes to as a folder of its own.
            if (Directory.Exists(folder + @"\")) Directory.Delete(folder + @"\", true);
        }

        [Fact]
        public void LeaveFileIsConvertedThroughTheCommandLine()
        {
            // The input path has a space, so it comes split in two arguments, as a shell passes it.
            Directory.CreateDirectory(Path.Combine(folder, "My Leave"));
            File.WriteAllText(Path.Combine(folder, "My Leave", "leave.csv"),
                "12,0345,Sample District,2024-07-01\n42,7,Sick Leave,U,7.5,2024-09-03,2024-09-03,,Jane,Doe,Q,Flu\n");
            string output = Path.Combine(folder, "trends.txt");

            CommandLineParser.Run(new[] { "-s:LEAVE_TOKEN_PLACEHOLDER", "-inputpath:" + Path.Combine(folder, "My"), "Leave/leave.csv",
                "-inputtype:TimeClockPlusExport", "-outputpath:" + output, "-outputtype:TrendsImport" }, logger);

            string[] lines = File.ReadAllLines(output);
            Assert.Equal(3, lines.Length);
            Assert.StartsWith("D 12 0345 Sample District ", lines[0]);
            Assert.StartsWith("E 00042  0007  Sick Leave     0007.500  2024-09-03  2024-09-03   00000     Doe, Jane Q", lines[1]);
            Assert.StartsWith("T         0000000001", lines[2]);
        }

        [Fact]
        public void AchFileOfACheckRegisterFollowsTheNachaLayout()
        {
            string[] lines = WriteAchFile("-s:PR_TOKEN_PLACEHOLDER", "-t:PR", "-cr:55", "-nogui");

            AssertBlocked(lines, 7);
            Assert.Equal("101 061000104 111000025", lines[0].Substring(0, 23));
            Assert.Equal("A094101FIRST BANK             SAMPLE SCHOOLS         ", lines[0].Substring(33, 53));
            Assert.Equal("5200Sample Schools  PR CHK REG 55       1581234567PPDPR DIRDPSTDEC 15261215   1111000020000001", lines[1]);
            Assert.Equal("622021000021123456789        0000123456CHK 1001       O Neil  Ann             0111000020000001", lines[2]);
            Assert.Equal("632061000052000044           0000050000CHK 1002       Roe  Rick               0111000020000002", lines[3]);
            // The offset debits the district's bank for the sum of the deposits.
            Assert.Equal("627111000025998877           00001734560581234567     Sample Schools          0111000020000003", lines[4]);
            Assert.Equal("82000000030019300009000000173456000000173456" + "1581234567" + new string(' ', 25) + "111000020000001", lines[5]);
            Assert.Equal("9000001000001000000030019300009000000173456000000173456" + new string(' ', 39), lines[6]);
        }

        [Fact]
        public void PrenoteFileHasPrenoteCodesAndNoAmounts()
        {
            string[] lines = WriteAchFile("-s:PR_TOKEN_PLACEHOLDER", "-t:PR", "-cr:55", "-nogui", "-prenote");

            AssertBlocked(lines, 7);
            Assert.Equal("PR PRENOTE", lines[1].Substring(53, 10));
            Assert.Equal("623021000021123456789        0000000000", lines[2].Substring(0, 39));
            Assert.Equal("633061000052000044           0000000000", lines[3].Substring(0, 39));
            Assert.Equal("628111000025998877           0000000000", lines[4].Substring(0, 39));
            Assert.Equal("000000000000000000000000", lines[6].Substring(31, 24));
        }

        [Fact]
        public void NoGuiRunWithoutOutputPathWritesToTheAchFolder()
        {
            CommandLineParser.Run(new[] { "-s:PR_TOKEN_PLACEHOLDER", "-t:PR", "-cr:55", "-nogui" }, logger);

            using (var form = new frmMain(new BusinessLogic(logger, null)))
            {
                SetPrivate(form, "SchoolNum", 12m);
                SetPrivate(form, "AchFileSavePath", folder);
                SetPrivate(form, "AchChecks", new List<AchCheck> { Check(1001, "021000021", "123456789", "C", 1234.56m, "O'Neil, Ann") });
                var create = typeof(frmMain).GetMethod("CreateAchButton_Click", BindingFlags.NonPublic | BindingFlags.Instance);
                Record.Exception(() => create.Invoke(form, new object[] { form, EventArgs.Empty }));
            }
            using (var drain = new Form { ShowInTaskbar = false })
            using (var closer = new Timer { Interval = 100 })
            {
                closer.Tick += (sender, e) => drain.Close();
                closer.Start();
                drain.ShowDialog();
            }

            // The name is made as for a run with the form shown: PRD, a timestamp, the school as extension.
            Assert.Single(Directory.GetFiles(folder, "PRD*.012"));
        }

        [Fact]
        public void ApPrenoteRunIsAccepted()
        {
            CommandLineParser.Run(new[] { "-s:AP_PRENOTE_TOKEN_PLACEHOLDER", "-t:AP" }, logger);

            Assert.Equal(CommandLineParser.ShellReasonType.PreNote, CommandLineParser.ShellReason);
            Assert.Equal(CommandLineParser.CheckRegisterType.AP, CommandLineParser.RegisterType);
        }

        [Fact]
        public void NoGuiRunWhoseJobFailsEndsWithExitCodeOne()
        {
            // The setting points the connection at a closed port of this machine, so frmMain's Load fails.
            string savedServer = Interaction.GetSetting("Trends", "Settings", "ServerName", "");
            Interaction.SaveSetting("Trends", "Settings", "ServerName", "127.0.0.1,1");
            try
            {
                string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TrendsHelper.exe");
                var start = Type.GetType("Mono.Runtime") == null ? new ProcessStartInfo(exe) : new ProcessStartInfo("mono", "\"" + exe + "\"");
                start.Arguments += " -s:PR_TOKEN_PLACEHOLDER -t:PR -cr:55 -nogui -outputpath:" + Path.Combine(folder, "PRD.012");
                start.UseShellExecute = false;
                using (var run = Process.Start(start))
                {
                    Assert.True(run.WaitForExit(60000));
                    Assert.Equal(1, run.ExitCode);
                }
            }
            finally
            {
                Interaction.SaveSetting("Trends", "Settings", "ServerName", savedServer);
            }
        }

        [Theory]
        [InlineData("-t:PR", "-cr:55")]
        [InlineData("-s:NOT_A_TOKEN", "-t:PR", "-cr:55")]
        [InlineData("-s:PR_TOKEN_PLACEHOLDER", "-t:AP", "-cr:55")]
        [InlineData("-s:PR_TOKEN_PLACEHOLDER", "-t:PR", "-cr:abc")]
        [InlineData("-s:PR_TOKEN_PLACEHOLDER", "-t:PR", "-cr:0")]
        [InlineData("-s:PR_PRENOTE_TOKEN_PLACEHOLDER", "-t:AP")]
        [InlineData("-s:LEAVE_TOKEN_PLACEHOLDER", "-inputpath:in.csv", "-inputtype:Excel", "-outputpath:out.txt", "-outputtype:TrendsImport")]
        [InlineData("-s:LEAVE_TOKEN_PLACEHOLDER", "-inputpath:in.csv", "-inputtype:TimeClockPlusExport", "-outputpath:", "-outputtype:TrendsImport")]
        public void BadArgumentsAreRefused(params string[] args)
        {
            // The ACH and prenote checks tell the user in a message box; it is closed as it opens.
            using (var closer = new Timer { Interval = 200 })
            {
                closer.Tick += (sender, e) => { foreach (var form in Application.OpenForms.Cast<Form>().ToList()) form.Close(); };
                closer.Start();
                Assert.Throws<ArgumentException>(() => CommandLineParser.Run(args, logger));
            }
        }

        private static void AssertBlocked(string[] lines, int records)
        {
            Assert.All(lines, line => Assert.Equal(94, line.Length));
            Assert.Equal(10, lines.Length);
            Assert.All(lines.Skip(records), line => Assert.Equal(new string('9', 94), line));
        }

        /// <summary>
        /// Runs frmMain's Create ACH File with the arguments given and two payroll deposits of
        /// check register 55, then reads back the file it wrote to -outputpath. Afterwards the form
        /// marks the checks in the database; with no SQL Server that step fails, after the file.
        /// </summary>
        private string[] WriteAchFile(params string[] args)
        {
            // frmMain takes the file name after the last backslash of the output path.
            string output = folder + @"\PRD.012";
            CommandLineParser.Run(args.Concat(new[] { "-outputpath:" + output }).ToArray(), logger);

            using (var form = new frmMain(new BusinessLogic(logger, null)))
            {
                SetPrivate(form, "SchoolNum", 12m);
                SetPrivate(form, "AchChecks", new List<AchCheck> { Check(1001, "021000021", "123456789", "C", 1234.56m, "O'Neil, Ann"), Check(1002, "061000052", "000044", "S", 500m, "Roe, Rick") });
                var create = typeof(frmMain).GetMethod("CreateAchButton_Click", BindingFlags.NonPublic | BindingFlags.Instance);
                Record.Exception(() => create.Invoke(form, new object[] { form, EventArgs.Empty }));
            }
            // The form ends its job with Application.Exit(), which leaves a quit for the next message
            // loop of this process: a short-lived dialog takes it here, not a later test's message box.
            using (var drain = new Form { ShowInTaskbar = false })
            using (var closer = new Timer { Interval = 100 })
            {
                closer.Tick += (sender, e) => drain.Close();
                closer.Start();
                drain.ShowDialog();
            }
            return File.ReadAllLines(Path.Combine(folder + @"\", "PRD.012"));
        }

        private static void SetPrivate(frmMain form, string name, object value) =>
            typeof(frmMain).GetProperty(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, value);

        private static AchCheck Check(decimal number, string routing, string account, string accountType, decimal amount, string name) => new AchCheck
        {
            SYSI_id_num = 12, CHKS_fisyr = 2027, CHKS_fund = "10", CHKS_number = number, CHKS_date = new DateTime(2026, 12, 15),
            AccountAmount = amount, DepositAmount = amount, AccountType = accountType, IndividualName = name, CKRG_autoinc_key = 55,
            ReceivingDfiId = routing, ReceiverAccountNumber = account, ImmediateOriginName = "SAMPLE SCHOOLS",
            PRIN_orig_bank_rteno = 111000025, PRIN_dest_bank_name = "FIRST BANK", PRIN_dest_bank_rteno = 61000104,
            SYSI_name = "Sample Schools", SYSI_EIN = 581234567, BANK_rteno = 111000025, BNAC_acctno = "998877"
        };
    }
}
