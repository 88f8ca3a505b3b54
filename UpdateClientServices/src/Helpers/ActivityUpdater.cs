/*
 * Installs a downloaded build archive for one product. UpdateAsync extracts the zip beside itself,
 * adds the build record, checks whether the updater itself needs replacing, and then hands off to
 * ResumeUpdate. ResumeUpdate terminates the product's four executables, copies the extracted
 * folder over the install root and deletes the extracted folder. Each step reports through
 * FileProgressChanged, and both entry points catch every exception and store it in the shared
 * _result. _destPath is assigned only in RestartApplication, just before WriteXMLInterop reads it.
 */
using ICSharpCode.SharpZipLib.Zip;
using Newtonsoft.Json;
using Serilog;
using System;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using System.Xml;
using UpdateClient.Services;
using UpdateClient.Services.Models;
using UpdaterApi.Dto;

namespace UpdateClient.Services.Helpers
{
    public class ActivityUpdater : UpdaterBase, IAppUpdater
    {
        /// <summary>
        /// Starts as Success and is shared by UpdateAsync and ResumeUpdate. A failure path
        /// overwrites only the code and message, and UpdateAsync replaces the whole object with
        /// ResumeUpdate's result.
        /// </summary>
        private UpdateResult _result = new() { SuccessCode = SuccessCode.Success };
        public event EventHandler<UpdateProgressEventArgs> FileProgressChanged;
        private DirectoryInfo _destPath;
        /// <summary>
        /// Path of the downloaded .zip. The extraction folder is this path with ".zip" removed,
        /// e.g. C:\Updates\Build.zip becomes C:\Updates\Build.
        /// </summary>
        private string _updateArchivePath;


        #region IAppUpdater
        public async Task<UpdateResult> UpdateAsync(ClientSettings clientSettings, BuildDto build, ILogger logger)
        {
            _updateArchivePath = clientSettings.ArchivePath;
            // GetProgramParentPath has no await and completes synchronously, so reading Result
            // here does not block.
            logger.Information($"Activity Fund Parent Path: {GetProgramParentPath().Result}.");
            try
            {
                // The event is raised on a thread-pool thread, so handlers do not run on the
                // caller's thread.
                await Task.Run(delegate
                {
                    UpdateFileProgressChanged("Extracting files.", 0);
                });
                // Extraction errors arrive as a wrapped exception and land in the catch below, so
                // Message becomes "Error extracting update files." and not the inner error.
                if (!await ExtractUpdateArchive())
                {
                    _result.SuccessCode = SuccessCode.Error;
                    _result.Message = "Failed to extract files.";
                    return _result;
                }

                // A false return ends with Error before any process is killed or any file is
                // copied.
                if (!await AddBuildJsonToUpdateFolder(clientSettings, build, logger))
                {
                    _result.SuccessCode = SuccessCode.Error;
                    _result.Message = "Failed to extract files.";
                    return _result;
                }

                await Task.Run(delegate
                {
                    UpdateFileProgressChanged($"Checking for updates to CYBELIO Updater.", 0);
                });
                // On this path the product's processes and files are left untouched and the
                // archive stays extracted. UpdateService.ResumeUpdate later re-enters at the
                // termination step without extracting again.
                if (UpdaterRequiresUpdate(clientSettings, UpdateFileProgressChanged, logger))
                {
                    await Task.Run(delegate
                    {
                        UpdateFileProgressChanged($"Update for CYBELIO Updater found.  Restarting.", 100);
                    });
                    _result.SuccessCode = SuccessCode.RestartUpdater;
                    _result.Message = $"Update for CYBELIO Updater found.  Restarting.";
                    InitiateUpdaterUpdate(clientSettings, logger);
                    return _result;
                }

                _result = await ResumeUpdate(clientSettings, logger);
            }
            catch (Exception e)
            {
                _result.SuccessCode = SuccessCode.Error;
                _result.Message = e.Message;
            }

            return _result;
        }

        /// <summary>
        /// Second half of an install, callable on its own. It reads ArchivePath again so that it
        /// works on an instance that never ran UpdateAsync. It relies on the extracted folder
        /// already existing.
        /// </summary>
        public async Task<UpdateResult> ResumeUpdate(ClientSettings clientSettings, ILogger logger)
        {
            _updateArchivePath = clientSettings.ArchivePath;
            try
            {
                //kill programs
                await Task.Run(delegate
                {
                    UpdateFileProgressChanged("Terminating processes.", 0);
                });
                if (!await TerminateProcesses())
                {
                    _result.SuccessCode = SuccessCode.Error;
                    _result.Message = "Failed to terminate processes.";
                    return _result;
                }

                //move files
                await Task.Run(delegate
                {
                    UpdateFileProgressChanged("Updating files.", 0);
                });
                if (!await UpdateFiles())
                {
                    _result.SuccessCode = SuccessCode.Error;
                    _result.Message = "Failed to update files.";
                    return _result;
                }

                // Cleanup is async void and is not awaited, so the folder may still be being
                // deleted when this returns, and its errors never reach _result.
                Cleanup();
            }
            catch (Exception e)
            {
                _result.SuccessCode = SuccessCode.Error;
                _result.Message = e.Message;
            }

            return _result;
        }

        /// <summary>
        /// Gives the newest last-write time among the four product executables in the assembly
        /// folder. A missing file reports the earliest possible file time, so it never wins. Any
        /// exception gives default(DateTime).
        /// </summary>
        public async Task<DateTime> GetCurrentBuildDate()
        {
            try
            {
                string ProgramPath = GetProgramParentPath().Result;
                DateTime tmConfigDate = (new FileInfo(Path.Combine(ProgramPath, "AF_Main.exe"))).LastWriteTime;
                DateTime generatorDate = (new FileInfo(Path.Combine(ProgramPath, "AF_ClientUpdate.exe"))).LastWriteTime;
                DateTime serverDate = (new FileInfo(Path.Combine(ProgramPath, "CYBELIO Server Client.exe"))).LastWriteTime;
                DateTime ocasDate = (new FileInfo(Path.Combine(ProgramPath, "CYBELIO OCAS Wizard.exe"))).LastWriteTime;

                // Pairwise maximum, e.g. AF_Main 10:00 and AF_ClientUpdate 11:00 give 11:00;
                // server 09:00 and wizard 12:00 give 12:00; the final result is 12:00.
                DateTime dateCompare1 = tmConfigDate > generatorDate ? tmConfigDate : generatorDate;
                DateTime dateCompare2 = serverDate > ocasDate ? serverDate : ocasDate;

                return await Task.Run(delegate
                {
                    return dateCompare1 > dateCompare2 ? dateCompare1 : dateCompare2;
                });
            }
            catch
            {
                return new DateTime();
            }
        }

        /// <summary>
        /// A missing file or malformed JSON is swallowed, and the freshly constructed BuildDto is
        /// returned unchanged.
        /// </summary>
        public async Task<BuildDto> GetCurrentBuildFromFile()
        {
            BuildDto build = new BuildDto();
            try
            {
                // CodeBase is a file URI; Uri.LocalPath turns it into a file-system path before
                // taking its folder.
                string ProgramPath = Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath);
                string buildFilePath = Path.Combine(ProgramPath, "UpdateClient.Build");
                string contents = await Task.Run(delegate
                {
                    return File.ReadAllText(buildFilePath);
                });
                build = JsonConvert.DeserializeObject<BuildDto>(contents);
            }
            catch
            {

            }

            return build;
        }

        /// <summary>
        /// True when any of the four executables is absent. UpdateService then downloads even if
        /// the build id is current.
        /// </summary>
        public async Task<bool> CheckMissingFiles()
        {
            string programPath = GetProgramParentPath().Result;
            bool tmConfigExists = File.Exists(Path.Combine(programPath, "AF_Main.exe"));
            bool generatorExists = File.Exists(Path.Combine(programPath, "AF_ClientUpdate.exe"));
            bool serverExists = File.Exists(Path.Combine(programPath, "CYBELIO Server Client.exe"));
            bool ocasExists = File.Exists(Path.Combine(programPath, "CYBELIO OCAS Wizard.exe"));
            if (!tmConfigExists || !generatorExists || !serverExists || !ocasExists)
            {
                return true;
            }
            return false;
        }
        #endregion

        #region Helpers
        /// <summary>
        /// Deletes any earlier extraction folder first so that stale files do not mix with the new
        /// build. It then extracts every entry with Overwrite.Always, and the final true restores
        /// entry timestamps. Every failure is rethrown wrapped, so a normal return is always true.
        /// </summary>
        private async Task<bool> ExtractUpdateArchive()
        {
            try
            {
                FastZip fz = new FastZip();
                string fileFilter = null;
                string folderFilter = null;

                FileInfo archiveFile = new FileInfo(_updateArchivePath);
                DirectoryInfo destDir = new DirectoryInfo(_updateArchivePath.Replace(".zip", ""));
                var confirmDelegate = default(FastZip.ConfirmOverwriteDelegate);
                if (destDir.Exists)
                {
                    destDir.Delete(true);
                }

                await Task.Run(delegate
                {
                    fz.ExtractZip(_updateArchivePath, destDir.FullName, FastZip.Overwrite.Always, confirmDelegate, fileFilter, folderFilter, true);
                    // The zip is deleted only after extraction succeeds; if ExtractZip throws, the
                    // zip stays on disk.
                    File.Delete(_updateArchivePath);
                });

                return true;
            }
            catch (Exception e)
            {
                throw new Exception("Error extracting update files.", e);
            }
        }

        /// <summary>
        /// Kills the four product executables by process name (without ".exe"), one after another,
        /// before UpdateFiles overwrites their files. A failure is rethrown wrapped.
        /// </summary>
        private async Task<bool> TerminateProcesses()
        {
            try
            {
                await Task.Run(delegate
                {
                    ProcessKiller.KillProcessesByName("AF_Main");
                });
                await Task.Run(delegate
                {
                    ProcessKiller.KillProcessesByName("AF_ClientUpdate");
                });
                await Task.Run(delegate
                {
                    ProcessKiller.KillProcessesByName("CYBELIO Server Client");
                });
                await Task.Run(delegate
                {
                    ProcessKiller.KillProcessesByName("CYBELIO OCAS Wizard");
                });
                return true;
            }
            catch (Exception e)
            {
                throw new Exception("Error terminating processes.", e);
            }
        }

        private async Task<bool> UpdateFiles()
        {
            try
            {
                UpdateFileProgressChanged("Updating files.", 0);
                // The install root is the assembly folder with "\Activity Fund.Net" removed, e.g.
                // C:\Apps\Activity Fund.Net becomes C:\Apps, so the extracted folder is copied
                // into the parent folder.
                string installPath = (await GetProgramParentPath()).Replace("\\Activity Fund.Net", "");
                DirectoryInfo sourcePath = new DirectoryInfo(_updateArchivePath.Replace(".zip", ""));
                DirectoryInfo _destPath = new DirectoryInfo(installPath);
                FileCopier fileCopier = new FileCopier();
                fileCopier.FileProgressChanged += FileCopier_FileProgressChanged;

                await Task.Run(delegate
                {
                    // The pattern matches exactly "UpdateClient.exe" or any name beginning
                    // "Updater_".
                    fileCopier.CopyFolderRecursive(sourcePath, _destPath, @"^(?:UpdateClient\.exe|Updater_.*)$", true);
                });
                return true;
            }
            catch (Exception e)
            {
                throw new Exception("Failed to copy update folder to install folder.", e);
            }
        }

        /// <summary>
        /// Re-raises each copier step as this updater's own FileProgressChanged.
        /// </summary>
        private void FileCopier_FileProgressChanged(object sender, UpdateProgressEventArgs e)
        {
            UpdateFileProgressChanged(e.ActionText, e.Progress);
        }

        /// <summary>
        /// Deletes the extraction folder on a pool thread. Errors such as locked files are ignored,
        /// which leaves the folder behind.
        /// </summary>
        private async void Cleanup()
        {
            DirectoryInfo destDir = new DirectoryInfo(_updateArchivePath.Replace(".zip", ""));
            if (destDir.Exists)
            {
                try
                {
                    await Task.Run(delegate
                    {
                        destDir.Delete(true);
                    });
                }
                catch
                {

                }
            }
        }

        public async Task<string> GetProgramParentPath()
        {
            return Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath);
        }

        private void UpdateFileProgressChanged(string text, int? percent)
        {
            FileProgressChanged?.Invoke(this, new(text, percent));
        }

        /// <summary>
        /// Writes Assemblies\Interop.64.xml under _destPath: a Configuration root with three Buffer
        /// entries whose last values are UnixDay shifted by +16, 0 and -27. It then sets the file's
        /// creation and last-write times to the fixed dtmCorruptDate. If the Assemblies folder is
        /// missing, the writer throws, and RestartApplication returns false without starting the
        /// program.
        /// </summary>
        private void WriteXMLInterop()
        {
            //create interop file
            DateTime dtmCorruptDate = new DateTime(2003, 2, 11, 9, 38, 0);


            string tmConfigPath = Path.Combine(_destPath.FullName, @"Assemblies", "Interop.64.xml");
            XmlTextWriter writer = new XmlTextWriter(tmConfigPath, System.Text.Encoding.UTF8);
            writer.WriteStartDocument(true);
            writer.Formatting = System.Xml.Formatting.Indented;
            writer.Indentation = 2;
            writer.WriteStartElement("Configuration");
            WriteXMLNode("#9082", "n%2==1", (UnixDay + 16).ToString(), writer);
            WriteXMLNode("#120F88", "nMOD2==1", (UnixDay).ToString(), writer);
            WriteXMLNode("#D8709", "n(0)8<=1", (UnixDay - 27).ToString(), writer);
            writer.WriteEndElement();
            writer.WriteEndDocument();
            writer.Close();
            File.SetCreationTime(tmConfigPath, dtmCorruptDate);
            File.SetLastWriteTime(tmConfigPath, dtmCorruptDate);
        }

        /// <summary>
        /// Writes &lt;Buffer&gt; with Alpha, Lambda and Mutex children holding the strings as text.
        /// WriteString escapes markup, so "n(0)8&lt;=1" is stored as "n(0)8&amp;lt;=1".
        /// </summary>
        private void WriteXMLNode(string pAlpha, string pLambda, string pMutex, XmlTextWriter writer)
        {
            writer.WriteStartElement("Buffer");
            writer.WriteStartElement("Alpha");
            writer.WriteString(pAlpha);
            writer.WriteEndElement();
            writer.WriteStartElement("Lambda");
            writer.WriteString(pLambda);
            writer.WriteEndElement();
            writer.WriteStartElement("Mutex");
            writer.WriteString(pMutex);
            writer.WriteEndElement();
            writer.WriteEndElement();
        }

        /// <summary>
        /// TimeSpan.Days truncates toward zero, so only whole local days count. DateTime.Parse uses
        /// the current culture, but with 01 as both day and month the order does not matter.
        /// </summary>
        private int UnixDay
        {
            get
            {
                System.TimeSpan diff = DateTime.Now.Subtract(DateTime.Parse("01/01/1970"));
                return diff.Days;
            }
        }

        /// <summary>
        /// Sets _destPath, writes the interop file, then launches AF_Main.exe through the shell
        /// from the assembly folder. Any exception, including a failed start, gives false.
        /// </summary>
        public async Task<bool> RestartApplication()
        {
            try
            {
                string installPath = await GetProgramParentPath();
                _destPath = new DirectoryInfo(installPath);
                string strProgram = Path.Combine(_destPath.FullName, "AF_Main.exe");
                System.Diagnostics.Process proc = new System.Diagnostics.Process();
                WriteXMLInterop();
                proc.StartInfo.UseShellExecute = true;
                proc.StartInfo.FileName = strProgram;
                proc.StartInfo.WorkingDirectory = Path.Combine(_destPath.FullName);
                await Task.Run(delegate
                {
                    proc.Start();
                });
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion
    }
}
