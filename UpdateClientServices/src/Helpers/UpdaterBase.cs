/*
 * Provides steps shared by product updaters. These steps find the folder extracted from the update
 * archive, check it for a new UpdateClient.exe, write the build description into it, and relaunch
 * UpdateClient.exe. Step 1 runs the exe from the extracted folder and passes the running
 * assembly's folder as the install path. Step 2 runs the exe from the configured install path.
 * Each public method catches any exception, logs its stack trace at Information level and returns
 * false. The launch methods return true once the process starts, without waiting for it to finish.
 */
using Newtonsoft.Json;
using Serilog;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.ServiceProcess;
using System.Threading.Tasks;
using UpdateClient.Services.Models;
using UpdaterApi.Dto;

namespace UpdateClient.Services.Helpers
{
    public abstract class UpdaterBase
    {
        protected UpdaterBase()
        {
        }

        private readonly ILogger _logger;

        public virtual bool InitiateUpdaterUpdate(ClientSettings clientSettings, ILogger logger)
        {
            try
            {
                var updateArchive = GetExtractedArchiveMainSubfolder(clientSettings.ArchivePath);

                var exePath = Path.Combine(updateArchive, "UpdateClient.exe");
                // The install path is the folder of the running assembly, found by turning its
                // CodeBase URI into a local file path.
                var installPath = Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath);

                var process = new Process();
                // Shell execute starts the exe as a separate program, so this updater can exit
                // while the new one runs.
                process.StartInfo.UseShellExecute = true;
                process.StartInfo.FileName = exePath;
                process.StartInfo.WorkingDirectory = updateArchive;
                // InstallPath and ArchivePath are wrapped in quotes so paths with spaces stay
                // single arguments.
                process.StartInfo.Arguments = $"-UpdateStep:1"
                                              + $@" -ProductId:{clientSettings.ProductId}"
                                              + $@" -InstitutionCode:{clientSettings.InstitutionCode}"
                                              + $@" -SiteCode:{clientSettings.SiteCode}"
                                              + $@" -InstallPath:""{installPath}"""
                                              + $@" -ArchivePath:""{clientSettings.ArchivePath}"""
                                              + $@" -TrendsSharedPath:""{clientSettings.TrendsSharedPath}";
                process.Start();
                return true;
            }
            catch (Exception exception)
            {
                logger.Information(exception.StackTrace);
                return false;
            }
        }

        public virtual bool ContinueUpdate(ClientSettings clientSettings, ILogger logger)
        {
            try
            {
                // Unlike step 1, both the exe and the InstallPath argument come from the settings,
                // not from the extracted archive or the running assembly.
                var updateArchive = clientSettings.InstallPath;

                var exePath = Path.Combine(updateArchive, "UpdateClient.exe");
                var installPath = Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath);

                var process = new Process();
                process.StartInfo.UseShellExecute = true;
                process.StartInfo.FileName = exePath;
                process.StartInfo.WorkingDirectory = updateArchive;
                process.StartInfo.Arguments = $"-UpdateStep:2"
                                              + $@" -ProductId:{clientSettings.ProductId}"
                                              + $@" -InstitutionCode:{clientSettings.InstitutionCode}"
                                              + $@" -SiteCode:{clientSettings.SiteCode}"
                                              + $@" -InstallPath:""{clientSettings.InstallPath}"""
                                              + $@" -ArchivePath:""{clientSettings.ArchivePath}"""
                                              + $@" -TrendsSharedPath:""{clientSettings.TrendsSharedPath}";
                process.Start();
                return true;
            }
            catch (Exception exception)
            {
                logger.Information(exception.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Returns true only when the extracted archive's subfolder holds a file named
        /// UpdateClient.exe.
        /// </summary>
        public virtual bool UpdaterRequiresUpdate(ClientSettings clientSettings, Action<string, int?> UpdateFileProgressChanged,
            ILogger logger)
        {
            var archiveDir = new DirectoryInfo(clientSettings.ArchivePath.Replace(".zip", ""));

            try
            {
                var updateArchive = GetExtractedArchiveMainSubfolder(clientSettings.ArchivePath);

                // A null folder passes the empty-string test, and Directory.GetFiles then throws
                // ArgumentNullException, so a missing subfolder ends in the catch and returns
                // false.
                if (updateArchive != "" && Directory.GetFiles(updateArchive, "UpdateClient.exe").Any())
                    return true;
                return false;
            }
            catch (Exception exception)
            {
                logger.Information(exception.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Serializes the build to JSON and writes it as UpdateClient.Build in the extracted
        /// subfolder, replacing any existing file. The write runs on a pool thread via Task.Run.
        /// </summary>
        public virtual async Task<bool> AddBuildJsonToUpdateFolder(ClientSettings clientSettings, BuildDto build, ILogger logger)
        {
            try
            {
                var updateArchive = GetExtractedArchiveMainSubfolder(clientSettings.ArchivePath);

                var buildFilePath = Path.Combine(updateArchive, "UpdateClient.Build");

                // write build file
                await Task.Run(() => { File.WriteAllText(buildFilePath, JsonConvert.SerializeObject(build)); });

                return true;
            }
            catch (Exception exception)
            {
                logger.Information(exception.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Removes every ".zip" from the path to get the extraction folder, then takes its first
        /// top-level subfolder in file-system enumeration order. It returns null when there is no
        /// subfolder or the folder cannot be read.
        /// </summary>
        private string GetExtractedArchiveMainSubfolder(string archivePath)
        {
            var archiveDir = new DirectoryInfo(archivePath.Replace(".zip", ""));
            try
            {
                var subdirs = Directory.GetDirectories(archiveDir.FullName, "*", SearchOption.TopDirectoryOnly);
                if (subdirs.Length > 0)
                    return Path.Combine(archiveDir.FullName, subdirs[0]);
                return null;
            }
            catch
            {
                return null;
            }
        }
    }

    public enum DownloadStatus
    {
        NoUpdateAvailable,
        DownloadSuccess,
        DownloadFailed
    }

    /// <summary>
    /// Contract each product updater implements. FileProgressChanged carries a status text and an
    /// optional percentage.
    /// </summary>
    public interface IAppUpdater
    {
        event EventHandler<UpdateProgressEventArgs> FileProgressChanged;
        Task<UpdateResult> UpdateAsync(ClientSettings clientSettings, BuildDto build, ILogger logger);
        Task<DateTime> GetCurrentBuildDate();
        Task<UpdateResult> ResumeUpdate(ClientSettings clientSettings, ILogger logger);
        Task<BuildDto> GetCurrentBuildFromFile();
        Task<bool> RestartApplication();
        Task<bool> CheckMissingFiles();
        Task<string> GetProgramParentPath();
    }

    public enum LoginResult
    {
        /// <summary>
        /// Values start at 1, so a default of zero matches no named result.
        /// </summary>
        OK = 1,
        BadCredentials = 2,
        TokenTooSmall = 3,
        HostUnreachable = 4,
        UnknownFailure = 5
    }
}
