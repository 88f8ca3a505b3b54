using Newtonsoft.Json;
using Serilog;
using System;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using UpdateClient.Services.Models;
using UpdaterApi.Dto;

namespace UpdateClient.Services.Helpers
{
    public partial class UpdaterUpdater
    {
        /// <summary>
        /// Step 2 for the updater itself. UpdateAsync already copied the updater's files into the
        /// install folder in step 1, so nothing is left to copy and the step 1 result stands.
        /// </summary>
        public async Task<UpdateResult> ResumeUpdate(ClientSettings clientSettings, ILogger logger)
        {
            _clientSettings = clientSettings;
            _updateArchivePath = clientSettings.ArchivePath;
            return await Task.Run(() => _result);
        }

        /// <summary>
        /// Gets the current build by the date of the running UpdateClient.exe.
        /// </summary>
        public async Task<DateTime> GetCurrentBuildDate()
        {
            try
            {
                string curDir = Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath);
                DateTime updaterDate = new FileInfo(Path.Combine(curDir, "UpdateClient.exe")).LastWriteTime;

                return await Task.Run(() => updaterDate);
            }
            catch
            {
                return new DateTime();
            }
        }

        /// <summary>
        /// Gets the current build by the text file.
        /// </summary>
        public async Task<BuildDto> GetCurrentBuildFromFile()
        {
            BuildDto build = new BuildDto();
            try
            {
                string curDir = Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath);
                string buildFilePath = Path.Combine(curDir, "UpdateClient.Build");
                string contents = await Task.Run(() => File.ReadAllText(buildFilePath));
                build = JsonConvert.DeserializeObject<BuildDto>(contents);
            }
            catch
            {
            }

            return build;
        }

        /// <summary>
        /// Nothing to start: UpdateAsync has already started step 2 from the install folder.
        /// </summary>
        public async Task<bool> RestartApplication()
        {
            return true;
        }
    }
}
