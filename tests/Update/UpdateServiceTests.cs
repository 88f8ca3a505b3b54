/*
 * Tests drive UpdateService.CheckForUpdate end to end against a local UpdateServerHost that serves
 * zipped builds from a temporary folder. The constructor points the program-files and
 * XDG_DATA_HOME variables at a per-instance root, seeds an installed readme reading "version 1"
 * and a build archive whose readme reads "version 2", then starts the server. Dispose stops the
 * server, restores the variables and removes the root. Each test judges the outcome from the
 * progress texts gathered by CreateService and from the installed readme. xUnit makes a new
 * instance for every test, so each test gets its own folders and server.
 */
using Newtonsoft.Json;
using Serilog;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Threading.Tasks;
using UpdateClient.Services;
using UpdateClient.Services.Models;
using UpdaterApi.Dto;
using UpdaterApi.Dto.Enums;
using UpdateServer;
using Xunit;

namespace Tests.Update
{
    // The Treasury updater installs into <ProgramFiles(x86)>/CYBELIO\ and downloads into
    // LocalApplicationData; both are pointed at a temporary folder. The update server is the
    // stand-in in stubs/UpdateServer on a free loopback port.
    public class UpdateServiceTests : IDisposable
    {
        /// <summary>
        /// Each instance gets a fresh root, so leftovers from a run whose cleanup failed cannot
        /// affect this one.
        /// </summary>
        private readonly string _root = Path.Combine(Path.GetTempPath(), "UpdateTests-" + Guid.NewGuid().ToString("N"));
        private readonly string _builds;
        private readonly string _install;
        private readonly string _buildFileBesideUpdater;
        private readonly UpdateServerHost _server;
        /// <summary>
        /// A concurrent queue lets handlers raised off the test thread during the awaited check
        /// enqueue without a lock.
        /// </summary>
        private readonly ConcurrentQueue<string> _progress = new ConcurrentQueue<string>();
        /// <summary>
        /// Holds each variable's value from before the test; an unset variable is kept as null, and
        /// restoring null removes it again.
        /// </summary>
        private readonly Dictionary<string, string> _savedEnvironment = new Dictionary<string, string>();

        public UpdateServiceTests()
        {
            _builds = Path.Combine(_root, "builds");
            // Both program-files variables point at the root, and XDG_DATA_HOME points at an
            // appdata folder under it, so install and download locations both land inside the
            // temporary root.
            foreach (var name in new[] { "ProgramFiles(x86)", "ProgramFiles", "XDG_DATA_HOME" })
            {
                _savedEnvironment[name] = Environment.GetEnvironmentVariable(name);
                Environment.SetEnvironmentVariable(name, name == "XDG_DATA_HOME" ? Path.Combine(_root, "appdata") : _root);
            }
            _install = Path.Combine(_root, "CYBELIO\\");
            Directory.CreateDirectory(Path.Combine(_install, "Treasury"));
            File.WriteAllText(Path.Combine(_install, "Treasury", "readme.txt"), "version 1");

            var source = Path.Combine(_root, "source");
            Directory.CreateDirectory(Path.Combine(source, "Treasury"));
            File.WriteAllText(Path.Combine(source, "Treasury", "readme.txt"), "version 2");
            Directory.CreateDirectory(Path.Combine(_builds, "Treasury"));
            // Only the contents of source are zipped, so the archive unpacks as
            // Treasury/readme.txt; the name 2 matches the build id the first test expects to find
            // installed.
            ZipFile.CreateFromDirectory(source, Path.Combine(_builds, "Treasury", "2.zip"));

            // The updater's own folder comes from its assembly location; deleting any build record
            // there keeps an earlier run from making the install look current.
            _buildFileBesideUpdater = Path.Combine(Path.GetDirectoryName(new Uri(typeof(UpdateService).Assembly.CodeBase).LocalPath), "UpdateClient.Build");
            File.Delete(_buildFileBesideUpdater);

            _server = new UpdateServerHost(_builds, UpdateServerHost.FreeLoopbackPort());
            _server.Start();
        }

        public void Dispose()
        {
            _server.Dispose();
            File.Delete(_buildFileBesideUpdater);
            foreach (var saved in _savedEnvironment)
                Environment.SetEnvironmentVariable(saved.Key, saved.Value);
            // An IOException from a file still held open is ignored so cleanup cannot fail the
            // test.
            try { Directory.Delete(_root, true); } catch (IOException) { }
        }

        private UpdateService CreateService()
        {
            // A single update location aimed at the local server, for the Treasury product.
            var settings = new ClientSettings
            {
                ProductId = (int)Products.Treasury,
                InstitutionCode = 1,
                SiteCode = 1,
                UpdateLocations = new List<UpdateLocation> { new UpdateLocation { BaseUri = _server.BaseUri } },
            };
            // A logger with no sinks, so logging writes nothing.
            var service = new UpdateService(new LoggerConfiguration().CreateLogger(), settings);
            // Every action text is queued in the order it is raised, which the assertions search.
            service.ProgressChanged += (sender, e) => _progress.Enqueue(e.ActionText);
            return service;
        }

        private string InstalledReadme => File.ReadAllText(Path.Combine(_install, "Treasury", "readme.txt"));

        [Fact]
        public async Task NewerBuild_IsDownloadedAndUnpackedIntoTheInstallFolder()
        {
            // No build record sits beside the updater, so the check proceeds to download and
            // install build 2.
            await CreateService().CheckForUpdate();

            Assert.Contains("Treasury has been updated.", _progress);
            Assert.Equal("version 2", InstalledReadme);
            // The installed build record is written into the Treasury folder and names the build
            // that was unpacked.
            var installedBuild = JsonConvert.DeserializeObject<BuildDto>(File.ReadAllText(Path.Combine(_install, "Treasury", "UpdateClient.Build")));
            Assert.Equal(2, installedBuild.BuildId);
        }

        [Fact]
        public async Task SameBuildWithNoMissingFiles_IsNotDownloaded()
        {
            // The record beside the updater claims build 2, the same as the only archive on the
            // server.
            File.WriteAllText(_buildFileBesideUpdater, JsonConvert.SerializeObject(new BuildDto { BuildId = 2 }));
            // Empty files are enough, because the check only needs these executables to exist.
            foreach (var file in new[] { @"Treasury\Treasury.exe", @"Treasury\TreasMX.exe", @"Treasury\CYBELIO Server Client.exe", @"Treasury\CYBELIO OCAS Wizard.exe" })
                File.WriteAllText(Path.Combine(_install, file), "");

            await CreateService().CheckForUpdate();

            Assert.Contains("Treasury is up to date.", _progress);
            Assert.DoesNotContain("Downloading latest version of Treasury.", _progress);
            Assert.Equal("version 1", InstalledReadme);
        }

        [Fact]
        public async Task BuildGoneFromTheServer_TakesTheFailedDownloadPath()
        {
            // The build is withdrawn from the server between the check and the download.
            var archive = Path.Combine(_builds, "Treasury", "2.zip");
            var service = CreateService();
            // Added after the capturing handler, so the download text is queued before the archive
            // is deleted, between the check and the download.
            service.ProgressChanged += (sender, e) =>
            {
                if (e.ActionText == "Downloading latest version of Treasury." && File.Exists(archive))
                    File.Delete(archive);
            };

            await service.CheckForUpdate();

            // A failed download leaves the installed readme untouched.
            Assert.Contains("Failed to download update for Treasury.", _progress);
            Assert.Equal("version 1", InstalledReadme);
        }
    }
}
