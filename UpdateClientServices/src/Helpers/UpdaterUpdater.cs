/*
 * Updates the updater program itself. UpdateAsync stores the settings first because UpdateFiles
 * reads the install path from them. The files in the running assembly's folder are then copied
 * into that install path on a pool thread, with FileCopier progress relayed to subscribers.
 * Finally, step 2 is launched from the install path.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading.Tasks;
using UpdateClient.Services.Extensions;
using UpdateClient.Services.Models;
using UpdaterApi.Dto;
using Serilog;

namespace UpdateClient.Services.Helpers
{
    public partial class UpdaterUpdater : UpdaterBase, IAppUpdater
    {
        public event EventHandler<UpdateProgressEventArgs> FileProgressChanged;

        private string _updateArchivePath;
        private ClientSettings _clientSettings;
        /// <summary>
        /// This is an instance field that starts as Success. Once a call sets Error, it stays Error
        /// for later calls on the same instance.
        /// </summary>
        private UpdateResult _result = new UpdateResult
        {
            SuccessCode = SuccessCode.Success
        };

        public async Task<UpdateResult> UpdateAsync(ClientSettings clientSettings, BuildDto build, ILogger logger)
        {
            _clientSettings = clientSettings;

            // UpdateFiles either returns true or throws a wrapped exception. A throw leaves
            // UpdateAsync before ContinueUpdate runs.
            if (!await UpdateFiles())
            {
                _result.SuccessCode = SuccessCode.Error;
                _result.Message = "Failed to update files.";
            }

            // The boolean returned here does not change _result.
            ContinueUpdate(_clientSettings, logger);

            return _result;
        }

        private async Task<bool> UpdateFiles()
        {
            try
            {
                UpdateFileProgressChanged("Updating files.", 0);

                var sourcePath = new DirectoryInfo(Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath));
                var destPath = new DirectoryInfo(_clientSettings.InstallPath);
                var fileCopier = new FileCopier();
                fileCopier.FileProgressChanged += FileCopier_FileProgressChanged;

                await Task.Run(() =>
                {
                    // The pattern's lookahead matches any name that does not begin with
                    // UpdateClient.exe.
                    fileCopier.CopyFolderRecursive(sourcePath, destPath, @"^(?!UpdateClient\.exe)", true);
                });

                return true;
            }
            catch (Exception exception)
            {
                throw new Exception("Failed to copy update folder to install folder.", exception);
            }
        }

        /// <summary>
        /// Forwards each FileCopier progress report unchanged, so subscribers see this updater as
        /// the sender.
        /// </summary>
        private void FileCopier_FileProgressChanged(object sender, UpdateProgressEventArgs e)
        {
            UpdateFileProgressChanged(e.ActionText, e.Progress);
        }

        private void UpdateFileProgressChanged(string text, int? percent)
        {
            // The null-conditional call makes raising progress a no-op when no one has subscribed.
            FileProgressChanged?.Invoke(this, new UpdateProgressEventArgs(text, percent));
        }

        public async Task<string> GetProgramParentPath()
        {
            // Always returns an empty string.
            return "";
        }

        public async Task<bool> CheckMissingFiles()
        {
            // Always reports no missing files.
            return false;
        }
    }
}
