/*
 * Applies a downloaded update archive to the backup service installed under C:\CYBELIO\.
 * UpdateAsync unpacks the zip next to itself, has the base class add build information, and asks
 * the base class whether the updater itself must be replaced first. If so, it starts that hand-off
 * and returns RestartUpdater; otherwise it continues into ResumeUpdate. ResumeUpdate stops the
 * Windows service, kills console processes, copies the unpacked tree over the install folder,
 * restarts the service and removes the unpacked folder. Both methods report through
 * FileProgressChanged and record their outcome in one shared UpdateResult.
 */
using ICSharpCode.SharpZipLib.Zip;
using Serilog;
using System;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using UpdateClient.Services.Models;

namespace UpdateClient.Services.Helpers
{
    public class BackupServiceUpdater : UpdaterBase, IAppUpdater
    {
        /// <summary>
        /// Zip path taken from ClientSettings.ArchivePath. Every step derives the unpacked folder
        /// from it by removing ".zip", e.g. C:\tmp\build.zip becomes C:\tmp\build.
        /// </summary>
        private string _updateArchivePath;
        /// <summary>
        /// Windows service name that StopServices and StartServices check and control.
        /// </summary>
        private const string SERVICE_NAME = "CYBELIOService";
        public event EventHandler<UpdateProgressEventArgs> FileProgressChanged;

        /// <summary>
        /// Outcome shared by UpdateAsync and ResumeUpdate. It starts as Success and is never reset,
        /// so each failing step overwrites the code and message of this same object.
        /// </summary>
        UpdateResult _result = new UpdateResult() { SuccessCode = SuccessCode.Success };

        public async Task<UpdateResult> UpdateAsync(ClientSettings clientSettings, UpdaterApi.Dto.BuildDto build, ILogger logger)
        {
            // Set here because the extraction, copy and cleanup helpers read this field rather
            // than taking a parameter.
            _updateArchivePath = clientSettings.ArchivePath;
            try
            {
                await Task.Run(() => { UpdateFileProgressChanged("Extracting files.", 0); });
                // The private steps return true or throw a wrapped exception. A throw lands in the
                // catch below, so _result.Message then holds the wrapper text, such as "Error
                // extracting update files.".
                if (!await ExtractUpdateArchive())
                {
                    _result.SuccessCode = SuccessCode.Error;
                    _result.Message = "Failed to extract files.";
                    return _result;
                }

                // Runs after extraction, so the unpacked folder already exists; a false result is
                // reported as an error.
                if (!await AddBuildJsonToUpdateFolder(clientSettings, build, logger))
                {
                    _result.SuccessCode = SuccessCode.Error;
                    _result.Message = "Failed to extract files.";
                    return _result;
                }

                await Task.Run(() => { UpdateFileProgressChanged("Checking for updates to CYBELIO Updater.", 0); });
                // When the base class reports that the updater itself needs replacing, the service
                // is left untouched: InitiateUpdaterUpdate is called, RestartUpdater is returned,
                // and ResumeUpdate is not reached in this call.
                if (UpdaterRequiresUpdate(clientSettings, UpdateFileProgressChanged, logger))
                {
                    await Task.Run(() => { UpdateFileProgressChanged("Update for CYBELIO Updater found.  Restarting.", 100); });
                    _result.SuccessCode = SuccessCode.RestartUpdater;
                    _result.Message = "Update for CYBELIO Updater found.  Restarting.";
                    InitiateUpdaterUpdate(clientSettings, logger);
                    return _result;
                }

                // ResumeUpdate works on and returns the same _result object, so this assignment
                // keeps the same instance.
                _result = await ResumeUpdate(clientSettings, logger);
            }
            catch (Exception ex)
            {
                // Any exception, including the wrappers thrown by the steps, becomes an Error
                // result instead of propagating.
                _result.SuccessCode = SuccessCode.Error;
                _result.Message = ex.Message;
            }
            return _result;
        }

        /// <summary>
        /// Second half of the update; it can also run on its own, provided the unpacked folder
        /// beside ClientSettings.ArchivePath exists. The service is stopped and console processes
        /// killed before copying, so their executables are not held open, and the service is
        /// started only after all files are in place.
        /// </summary>
        public async Task<UpdateResult> ResumeUpdate(ClientSettings clientSettings, ILogger logger)
        {
            _updateArchivePath = clientSettings.ArchivePath;
            try
            {
                await Task.Run(() => { UpdateFileProgressChanged("Stopping services.", 0); });
                if (!await StopServices())
                {
                    _result.SuccessCode = SuccessCode.Error;
                    _result.Message = "Failed to stop services.";
                    return _result;
                }
                await Task.Run(() => { UpdateFileProgressChanged("Terminating processes.", 0); });
                if (!await TerminateProcesses())
                {
                    _result.SuccessCode = SuccessCode.Error;
                    _result.Message = "Failed to terminate processes.";
                    return _result;
                }

                await Task.Run(() => { UpdateFileProgressChanged("Updating files.", 0); });
                if (!await UpdateFiles())
                {
                    _result.SuccessCode = SuccessCode.Error;
                    _result.Message = "Failed to update files.";
                    return _result;
                }

                await Task.Run(() => { UpdateFileProgressChanged("Starting service(s).", 0); });
                if (!await StartServices())
                {
                    _result.SuccessCode = SuccessCode.Error;
                    _result.Message = "Failed to start service(s).";
                    return _result;
                }

                // Cleanup is not awaited, so the result can be returned while the unpacked folder
                // is still being deleted.
                Cleanup();
            }
            catch (Exception ex)
            {
                _result.SuccessCode = SuccessCode.Error;
                _result.Message = ex.Message;
            }
            return _result;
        }

        /// <summary>
        /// Reports the later of the last-write times of the two installed executables; any
        /// exception yields default(DateTime), i.e. DateTime.MinValue.
        /// </summary>
        public async Task<DateTime> GetCurrentBuildDate()
        {
            try
            {
                DateTime consoleDate = new FileInfo($@"C:\CYBELIO\CYBELIOBackupService\CYBELIOConsole.exe").LastWriteTime;
                DateTime serviceDate = new FileInfo($@"C:\CYBELIO\CYBELIOBackupService\CYBELIOService.exe").LastWriteTime;

                return await Task.Run(() => { return consoleDate > serviceDate ? consoleDate : serviceDate; });
            }
            catch
            {
                return new DateTime();
            }
        }

        /// <summary>
        /// Reads JSON from UpdateClient.Build in the running assembly's folder. A missing or
        /// unreadable file leaves the result as a new, empty BuildDto rather than throwing.
        /// </summary>
        public async Task<UpdaterApi.Dto.BuildDto> GetCurrentBuildFromFile()
        {
            UpdaterApi.Dto.BuildDto build = new UpdaterApi.Dto.BuildDto();
            try
            {
                string curDir = Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath);
                string buildFilePath = Path.Combine(curDir, "UpdateClient.Build");
                string content = await Task.Run(() => { return File.ReadAllText(buildFilePath); });
                build = Newtonsoft.Json.JsonConvert.DeserializeObject<UpdaterApi.Dto.BuildDto>(content);
            }
            catch { }
            return build;
        }

        /// <summary>
        /// Deletes any earlier unpacked folder first, so stale files from a previous run are not
        /// copied, then extracts with overwrite and deletes the zip. Errors are rethrown wrapped
        /// rather than returned as false.
        /// </summary>
        private async Task<bool> ExtractUpdateArchive()
        {
            try
            {
                FastZip fastZip = new FastZip();
                string fileFilter = null;
                string folderFilter = null;
                FastZip.ConfirmOverwriteDelegate confirmDelegate = null;
                var zipFile = new FileInfo(_updateArchivePath);
                var updateDir = new DirectoryInfo(_updateArchivePath.Replace(".zip", ""));
                if (updateDir.Exists)
                {
                    updateDir.Delete(true);
                }

                await Task.Run(() =>
                {
                    // Overwrite.Always replaces existing files without consulting the confirm
                    // delegate, which is null here.
                    fastZip.ExtractZip(_updateArchivePath, updateDir.FullName, FastZip.Overwrite.Always, confirmDelegate,
                        fileFilter, folderFilter, true, false);
                    File.Delete(_updateArchivePath);
                });

                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("Error extracting update files.", ex);
            }
        }

        /// <summary>
        /// Stops the service only when it is running, so an already stopped service counts as
        /// success.
        /// </summary>
        private async Task<bool> StopServices()
        {
            try
            {
                if (WindowsServiceHelper.IsServiceRunning(SERVICE_NAME))
                {
                    await Task.Run(() => { WindowsServiceHelper.StopService(SERVICE_NAME); });
                }

                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("Failed to stop service.", ex);
            }
        }

        /// <summary>
        /// Kills every CYBELIOConsole process so none keeps install files open during the copy.
        /// ProcessKiller waits and rechecks until they are gone.
        /// </summary>
        private async Task<bool> TerminateProcesses()
        {
            try
            {
                await Task.Run(() =>
                {
                    ProcessKiller.KillProcessesByName("CYBELIOConsole");
                });

                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("Error terminating processes.", ex);
            }
        }

        /// <summary>
        /// Returns true when either installed executable is missing, and false only when both
        /// exist.
        /// </summary>
        public async Task<bool> CheckMissingFiles()
        {
            bool consoleFileExists = File.Exists($@"C:\CYBELIO\CYBELIOBackupService\CYBELIOConsole.exe");
            bool serviceFileExists = File.Exists($@"C:\CYBELIO\CYBELIOBackupService\CYBELIOService.exe");

            if (!consoleFileExists || !serviceFileExists)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Copies the unpacked tree over C:\CYBELIO\, relaying FileCopier's per-file progress
        /// through this class's event.
        /// </summary>
        private async Task<bool> UpdateFiles()
        {
            try
            {
                UpdateFileProgressChanged("Updating files.", 0);
                DirectoryInfo sourcePath = new DirectoryInfo(_updateArchivePath.Replace(".zip", ""));

                var folderPath = await GetProgramParentPath();

                DirectoryInfo destPath = new DirectoryInfo(folderPath);
                FileCopier fileCopier = new FileCopier();
                fileCopier.FileProgressChanged += FileCopier_FileProgressChanged;
                await Task.Run(() =>
                {
                    // Files named UpdateClient.exe, or whose names start with Updater_ (ignoring
                    // case), are skipped, so this copy never overwrites them.
                    fileCopier.CopyFolderRecursive(sourcePath, destPath, "^(?:UpdateClient\\.exe|Updater_.*)$");
                });

                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("Failed to copy update folder to install folder.", ex);
            }
        }

        /// <summary>
        /// Forwards copier progress unchanged to this class's FileProgressChanged subscribers.
        /// </summary>
        private void FileCopier_FileProgressChanged(object sender, UpdateProgressEventArgs e)
        {
            UpdateFileProgressChanged(e.ActionText, e.Progress);
        }

        /// <summary>
        /// Starts the service only if it is not already running.
        /// </summary>
        private async Task<bool> StartServices()
        {
            try
            {
                if (!WindowsServiceHelper.IsServiceRunning(SERVICE_NAME))
                {
                    await Task.Run(() => { WindowsServiceHelper.StartService(SERVICE_NAME); });
                }

                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("Failed to start service.", ex);
            }
        }

        /// <summary>
        /// Removes the unpacked folder; a failed delete is swallowed and does not change _result.
        /// </summary>
        private async void Cleanup()
        {
            var updateDir = new DirectoryInfo(_updateArchivePath.Replace(".zip", ""));
            if (updateDir.Exists)
            {
                try
                {
                    await Task.Run(() => { updateDir.Delete(true); });
                }
                catch { }
            }
        }

        /// <summary>
        /// Fixed install root used as the copy destination.
        /// </summary>
        public async Task<string> GetProgramParentPath()
        {
            return @"C:\CYBELIO\";
        }

        /// <summary>
        /// Raises FileProgressChanged only when there are subscribers; percent may be null.
        /// </summary>
        private void UpdateFileProgressChanged(string text, int? percent)
        {
            FileProgressChanged?.Invoke(this, new UpdateProgressEventArgs(text, percent));
        }

        /// <summary>
        /// Always reports success without doing anything.
        /// </summary>
        public async Task<bool> RestartApplication()
        {
            return true;
        }
    }
}
