/*
 * Drives the update for the configured product. CheckForUpdate compares the server's latest build
 * with the installed one, downloads the archive into a per-product folder under local application
 * data, runs the product's IAppUpdater and then restarts the program; ResumeUpdate reruns only the
 * install half. Download progress, updater events and a 200 ms timer all feed ProgressChanged, and
 * _currentAction holds the latest status text. Between real reports the timer animates that text
 * with dots; it stops once an update succeeds or none is needed. The constructor initializes
 * ClientApiHelper with these settings before any of its calls here.
 */
using Newtonsoft.Json;
using Serilog;
using System;
using System.IO;
using System.Net.Http.Handlers;
using System.Threading.Tasks;
using System.Timers;
using UpdateClient.Services.Helpers;
using UpdateClient.Services.Models;
using UpdaterApi.Dto;
using UpdaterApi.Dto.Enums;

namespace UpdateClient.Services
{
    public class UpdateService
    {
        /// <summary>
        /// A public field rather than an event, so outside code can also replace or invoke it.
        /// Handlers are called from timer and thread-pool threads.
        /// </summary>
        public EventHandler<UpdateProgressEventArgs> ProgressChanged;

        private readonly string _productName;
        private readonly ILogger _logger;
        private readonly ClientSettings _clientSettings;
        /// <summary>
        /// Fires every 200 ms with AutoReset and stays disabled until CheckForUpdate starts it.
        /// Elapsed runs on a thread-pool thread.
        /// </summary>
        private Timer _currentActionTimer;
        /// <summary>
        /// Read and written by the timer, download and updater callbacks, which run on different
        /// threads.
        /// </summary>
        private string _currentAction = "";

        public UpdateService(ILogger logger, ClientSettings clientSettings)
        {
            ClientApiHelper.InitializeClient(logger, clientSettings);
            // ClientApiHelper_DownloadProgressChanged is attached to a static event, so
            // constructing a second service adds a second handler.
            ClientApiHelper.DownloadProgressChanged += ClientApiHelper_DownloadProgressChanged;
            _currentActionTimer = new() { Interval = 200, Enabled = false, AutoReset = true };
            _currentActionTimer.Elapsed += currentActionTimer_Elapsed;
            _productName = CommonFunctions.BuildIdToProductName(clientSettings.ProductId);
            _logger = logger;
            _clientSettings = clientSettings;
        }

        #region Updates

        /// <summary>
        /// Runs the updater for the Updater product with an empty BuildDto. No progress handler is
        /// attached and the result is discarded, so nothing reaches ProgressChanged.
        /// </summary>
        public async Task UpdateSelf(ILogger logger)
        {
            IAppUpdater appUpdater = UpdaterFactory.GetUpdater((int)Products.Updater);
            await appUpdater.UpdateAsync(_clientSettings, new(), logger);
        }

        /// <summary>
        /// Finishes an install whose archive is already extracted at the ArchivePath in the
        /// settings, without contacting the server. On success it stops the timer, reports 100 and
        /// restarts the application.
        /// </summary>
        public async Task ResumeUpdate(ILogger logger)
        {
            IAppUpdater appUpdater = UpdaterFactory.GetUpdater(_clientSettings.ProductId);
            appUpdater.FileProgressChanged += AppUpdater_ProgressChanged;
            UpdateResult result = await appUpdater.ResumeUpdate(_clientSettings, logger);
            if (result.SuccessCode == SuccessCode.Success)
            {
                _currentActionTimer.Stop();
                UpdateProgress($"{_productName} has been updated.", 100);
                await appUpdater.RestartApplication();
                _logger.Information($"{_productName} updated successfully.");
            }
            else
            {
                // -1 is also sent after a successful download, so on its own it does not mean
                // failure. The dot timer keeps running on this path.
                UpdateProgress($"Failed to update {_productName}.", -1);
                _logger.Information($"Failed to update {_productName}. Reason: {result.Message}");
            }
        }

        /// <summary>
        /// Cycles the trailing dots. For example, "Checking for updates." becomes "..updates..",
        /// then "..updates...", and since that ends in "..." the Replace turns it back into
        /// "..updates.". Percent is sent as null.
        /// </summary>
        private async void currentActionTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            await Task.Run(delegate
            {
                if (_currentAction.EndsWith("..."))
                {
                    _currentAction = _currentAction.Replace("...", ".");
                }
                else
                {
                    _currentAction += ".";
                }

                ProgressChanged?.Invoke(this, new(_currentAction, null));
            });
        }

        /// <summary>
        /// Pairs the HTTP download percent with whatever text is current.
        /// </summary>
        private async void ClientApiHelper_DownloadProgressChanged(object sender, HttpProgressEventArgs e)
        {
            await Task.Run(delegate
            {
                ProgressChanged?.Invoke(this, new(_currentAction, e.ProgressPercentage));
            });
        }

        public async Task CheckForUpdate()
        {
            // The latest build is fetched and echoed to the console as JSON before any progress is
            // reported.
            BuildDto latestBuild = await ClientApiHelper.GetLatestBuildInfo();
            Console.WriteLine(JsonConvert.SerializeObject(latestBuild));
            UpdateProgress("Checking for updates.", 0);
            _currentActionTimer.Start();
            IAppUpdater appUpdater = UpdaterFactory.GetUpdater(_clientSettings.ProductId);
            appUpdater.FileProgressChanged += AppUpdater_ProgressChanged;
            await appUpdater.GetCurrentBuildDate();
            BuildDto currentBuild = await appUpdater.GetCurrentBuildFromFile();
            bool missingfiles = await appUpdater.CheckMissingFiles();


            _logger.Information($"Program ParentPath: {await appUpdater.GetProgramParentPath()}");
            // Runs on every check, before the build comparison, even when no update follows.
            await ClientApiHelper.DownloadUnnapliedQueries(_clientSettings, await appUpdater.GetProgramParentPath());

            // E.g. server BuildId 42 against local 41 downloads; 41 against 41 downloads only if
            // an executable is missing; a local id above the server's counts as up to date.
            if (latestBuild.BuildId > currentBuild.BuildId || missingfiles)
            {
                UpdateProgress($"Downloading latest version of {_productName}.", 0);
                string savePath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
                string updatesRoot = Path.GetFullPath(Path.Combine(savePath, "CYBELIO", "Updates", _productName));
                // GetFullPath resolves any ".." segments, so a BuildPath such as ..\..\x ends
                // outside updatesRoot and fails the prefix test below.
                savePath = Path.GetFullPath(Path.Combine(updatesRoot, latestBuild.BuildPath ?? ""));
                // Adding a separator to the root rejects a sibling folder whose name starts with
                // the product name. It also rejects a null or empty BuildPath, which resolves to
                // the root itself without a trailing separator.
                string updatesRootPrefix = updatesRoot.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
                // Compared case-insensitively to match Windows path semantics; on failure the
                // method returns before anything is downloaded.
                if (!savePath.StartsWith(updatesRootPrefix, StringComparison.OrdinalIgnoreCase))
                {
                    UpdateProgress($"Failed to download update for {_productName}.", -1);
                    _logger.Information($"Failed to download update for {_productName}.  Build path {latestBuild.BuildPath} does not lie inside the update folder {updatesRoot}.");
                    return;
                }
                DownloadResult downloadResult = await ClientApiHelper.DownloadFile(latestBuild, savePath);
                if (downloadResult.Status == DownloadStatus.NoUpdateAvailable)
                {
                    UpdateProgress($"{_productName} is currently up to date.", 100);
                    _logger.Information("No update available.");
                }
                else if (downloadResult.Status == DownloadStatus.DownloadSuccess)
                {
                    UpdateProgress($"{_productName} update downloaded.", -1);
                    _logger.Information($"File downloaded: {savePath}.");
                    await Task.Run(delegate
                    {
                        System.Threading.Thread.Sleep(50);

                    });
                    _logger.Information($"Updating {_productName}.");
                    UpdateProgress($"Updating {_productName}.", 0);
                    // The shared settings object is changed here. ActivityUpdater reads
                    // ArchivePath on entry, and a later ResumeUpdate on this service uses the same
                    // archive.
                    _clientSettings.ArchivePath = savePath;
                    UpdateResult updateResult = await appUpdater.UpdateAsync(_clientSettings, latestBuild, _logger);
                    if (updateResult.SuccessCode == SuccessCode.Success)
                    {
                        _currentActionTimer.Stop();
                        UpdateProgress($"{_productName} has been updated.", 100);
                        await appUpdater.RestartApplication();
                        _logger.Information($"{_productName} updated successfully.");
                    }
                    else if (updateResult.SuccessCode == SuccessCode.RestartUpdater)
                    {
                        UpdateProgress($"Updating CYBELIO Updater.", 100);
                        _logger.Information($"Updating CYBELIO Updater.");
                    }
                    else
                    {
                        UpdateProgress($"Failed to update {_productName}.", -1);
                        _logger.Information($"Failed to update {_productName}. Reason: {updateResult.Message}");
                    }
                }
                else
                {
                    UpdateProgress($"Failed to download update for {_productName}.", -1);
                    _logger.Information($"Failed to download update for {_productName}.  File on update server may not exist, or Updater may not have write permission on local machine.  Error returned was: " + downloadResult.ErrorMessage);
                }
            }
            else
            {
                // Nothing to install: the timer stops, the message is shown for one second, and
                // then the application is launched as on success.
                _currentActionTimer.Stop();
                await Task.Run(delegate
                {
                    UpdateProgress($"{_productName} is up to date.", 100);
                });
                await Task.Run(delegate
                {
                    System.Threading.Thread.Sleep(1000);
                });
                await appUpdater.RestartApplication();
            }
        }

        /// <summary>
        /// Records and forwards the updater's text and logs it when non-empty. The 1 ms sleep
        /// briefly blocks whichever thread raised the event.
        /// </summary>
        private void AppUpdater_ProgressChanged(object sender, UpdateProgressEventArgs e)
        {
            _currentAction = e.ActionText;
            UpdateProgress(e.ActionText, e.Progress);
            if (e.ActionText != null && e.ActionText != "")
            {
                _logger.Information(e.ActionText);
            }
            System.Threading.Thread.Sleep(1);
        }

        /// <summary>
        /// Null or empty text keeps the previous label. For example, UpdateProgress("", 40) after
        /// "Updating files." sends "Updating files." with 40.
        /// </summary>
        private void UpdateProgress(string text, int? percent)
        {
            if (text != null && text != "")
            {
                _currentAction = text;
            }
            ProgressChanged?.Invoke(this, new(_currentAction, percent));
        }
        #endregion
    }
}
