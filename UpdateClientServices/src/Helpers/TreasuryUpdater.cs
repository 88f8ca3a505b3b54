/*
 * Updates an installed program from a downloaded zip archive and reports each step through
 * FileProgressChanged. UpdateAsync extracts the archive into a folder beside it and adds build
 * JSON through the base class. It then asks the base class whether the updater itself needs
 * updating: if so, it starts that update and returns RestartUpdater; otherwise it goes on into
 * ResumeUpdate. ResumeUpdate kills four program processes, copies the extracted folder over the
 * install root and deletes the extracted folder. Both phases write into the shared _result field
 * and derive every working folder from _updateArchivePath, so that field must be set first.
 */
using ICSharpCode.SharpZipLib.Zip;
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
  public class TreasuryUpdater : UpdaterBase, IAppUpdater
  {
    #region Properties

    /// <summary>
    /// Raised for every progress message, including those forwarded from FileCopier; the percent
    /// may be null.
    /// </summary>
    public event EventHandler<UpdateProgressEventArgs> FileProgressChanged;

    /// <summary>
    /// Install root from the last GetProgramParentPath call made by build checking or restart;
    /// UpdateFiles uses a local variable of the same name instead.
    /// </summary>
    private DirectoryInfo _destPath;
    /// <summary>
    /// Path of the downloaded .zip; the extraction folder is this path with ".zip" removed, so
    /// Update.zip gives a folder named Update.
    /// </summary>
    private string _updateArchivePath;

    /// <summary>
    /// One result object shared by both phases; failures overwrite its code and message, and it
    /// starts as Success so a run with no failures returns Success.
    /// </summary>
    private UpdateResult _result = new UpdateResult { SuccessCode = SuccessCode.Success };

    #endregion Properties

    #region Methods

    /// <summary>
    /// This is where the application is updated.
    /// 1. Extract files from archive to decompress
    /// 2. Check if update client has an update waiting.
    /// -2a. If update client has an update, then run the update client updater.
    /// -2b. If update client does not have an update, then update our application.
    /// </summary>
    public async Task<UpdateResult> UpdateAsync(ClientSettings clientSettings, BuildDto build, ILogger logger)
    {
      // Set before any step runs, because extraction, copying and cleanup all derive their folders
      // from it.
      _updateArchivePath = clientSettings.ArchivePath;

      try
      {
        // Raising the event inside Task.Run runs the handlers on a thread-pool thread, so handlers
        // that touch UI must marshal back themselves.
        await Task.Run(() => UpdateFileProgressChanged("Extracting files.", 0));
        // ExtractUpdateArchive reports failure by throwing, so the catch below stores its wrapper
        // message "Error extracting update files." in the result.
        var isUpdateExtracted = await ExtractUpdateArchive();
        if (isUpdateExtracted == false)
        {
          _result.SuccessCode = SuccessCode.Error;
          _result.Message = "Failed to extract files.";
          return _result;
        }

        // Must follow extraction, since ExtractUpdateArchive deletes and recreates the extracted
        // folder.
        var isBuild = await base.AddBuildJsonToUpdateFolder(clientSettings, build, logger);
        if (isBuild == false)
        {
          _result.SuccessCode = SuccessCode.Error;
          _result.Message = "Failed to extract files.";
          return _result;
        }


        await Task.Run(() => UpdateFileProgressChanged("Checking for updates to CYBELIO Updater.", 0));
        // When the updater needs an update, the program's own files are not touched in this run:
        // the base class starts the updater update and the caller receives RestartUpdater.
        if (base.UpdaterRequiresUpdate(clientSettings, UpdateFileProgressChanged, logger))
        {
          await Task.Run(() => UpdateFileProgressChanged("Update for CYBELIO Updater found.  Restarting.", 100));
          _result.SuccessCode = SuccessCode.RestartUpdater;
          _result.Message = "Update for CYBELIO Updater found.  Restarting.";

          base.InitiateUpdaterUpdate(clientSettings, logger);
          return _result;
        }

        // ResumeUpdate returns this same _result object, so the assignment keeps the one shared
        // instance.
        _result = await ResumeUpdate(clientSettings, logger);
      }
      catch (Exception ex)
      {
        _result.SuccessCode = SuccessCode.Error;
        _result.Message = ex.Message;
      }

      return _result;
    }

    /// <summary>
    /// Copy phase. It sets the archive path itself, so it can run on an instance where UpdateAsync
    /// has not run, as long as the extracted folder still exists.
    /// </summary>
    public async Task<UpdateResult> ResumeUpdate(ClientSettings clientSettings, ILogger logger)
    {
      _updateArchivePath = clientSettings.ArchivePath;

      try
      {
        await Task.Run(() => UpdateFileProgressChanged("Terminating processes.", 0));
        // Processes are killed before copying because Windows does not let the files of running
        // executables be overwritten.
        var isTerminated = await TerminateProcesses();
        if (isTerminated == false)
        {
          _result.SuccessCode = SuccessCode.Error;
          _result.Message = "Failed to terminate processes.";
          return _result;
        }

        await Task.Run(() => UpdateFileProgressChanged("Updating files.", 0));
        var isFilesUpdated = await UpdateFiles();
        if (isFilesUpdated == false)
        {
          _result.SuccessCode = SuccessCode.Error;
          _result.Message = "Failed to update files.";
          return _result;
        }
        // Cleanup swallows its own errors, so a leftover extracted folder never turns a successful
        // copy into an error.
        await Cleanup();
      }
      catch (Exception ex)
      {
        _result.SuccessCode = SuccessCode.Error;
        _result.Message = ex.Message;
      }

      return _result;
    }

    #region Build Checking

    /// <summary>
    /// Gets the current build by the binary build dates.
    /// </summary>
    public async Task<DateTime> GetCurrentBuildDate()
    {
      try
      {
        var path = await GetProgramParentPath();
        _destPath = new DirectoryInfo(path);

        // A missing executable does not throw here; LastWriteTime then returns a very early
        // default date, so that file never wins the comparison below.
        DateTime dateCompare1 = new FileInfo(Path.Combine(_destPath.FullName, @"Treasury\Treasury.exe")).LastWriteTime;
        DateTime dateCompare2 = new FileInfo(Path.Combine(_destPath.FullName, @"Treasury\TreasMX.exe")).LastWriteTime;
        DateTime dateCompare3 = new FileInfo(Path.Combine(_destPath.FullName, @"Treasury\CYBELIO Server Client.exe")).LastWriteTime;
        DateTime dateCompare4 = new FileInfo(Path.Combine(_destPath.FullName, @"Treasury\CYBELIO OCAS Wizard.exe")).LastWriteTime;

        // Pairwise maximum of the four write times: the newer of files 1 and 2 against the newer
        // of files 3 and 4. For example, times 10, 30, 20 and 25 minutes past the hour give 30 and
        // 25, and the result is 30.
        var compareDate1 = dateCompare1 > dateCompare2 ? dateCompare1 : dateCompare2;
        var compareDate2 = dateCompare3 > dateCompare4 ? dateCompare3 : dateCompare4;

        return await Task.Run(() => compareDate1 > compareDate2 ? compareDate1 : compareDate2);
      }
      catch
      {
        // Any failure, such as during path lookup, yields DateTime.MinValue.
        return new DateTime();
      }
    }

    /// <summary>
    /// Gets the current build by the text file.
    /// </summary>
    public async Task<BuildDto> GetCurrentBuildFromFile()
    {
      var build = new BuildDto();
      try
      {
        // CodeBase is a URI, so it is parsed and converted to a local path to find the folder that
        // holds the executing assembly.
        var path = (Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath));
        var buildFilePath = Path.Combine(path, "UpdateClient.Build");

        // Any read or JSON failure is swallowed, and the empty BuildDto created above is returned.
        var contents = await Task.Run(() => File.ReadAllText(buildFilePath));
        build = JsonConvert.DeserializeObject<BuildDto>(contents);
      }
      catch
      { }

      return build;
    }

    public async Task<Boolean> CheckMissingFiles()
    {
      var path = await GetProgramParentPath();
      _destPath = new DirectoryInfo(path);

      // The result is true when at least one of the four executables is absent from the install
      // root, and false only when all four exist.
      bool treasury = File.Exists(Path.Combine(_destPath.FullName, @"Treasury\Treasury.exe"));
      bool mx = File.Exists(Path.Combine(_destPath.FullName, @"Treasury\TreasMX.exe"));
      bool CYBELIOClient = File.Exists(Path.Combine(_destPath.FullName, @"Treasury\CYBELIO Server Client.exe"));
      bool OCAS= File.Exists(Path.Combine(_destPath.FullName, @"Treasury\CYBELIO OCAS Wizard.exe"));
      if (treasury == false || mx == false || CYBELIOClient == false || OCAS == false)
      {
        return true;
      }
      return false;
    }

    #endregion Build Checking

    #region Update Steps

    /// <summary>
    /// This is where the update archive is extracted.
    /// Deletes the update folder first if it already exists.
    /// </summary>
    private async Task<bool> ExtractUpdateArchive()
    {
      try
      {
        var fastZip = new FastZip();

        // Null file and folder filters extract every entry.
        string fileFilter = null;
        string folderFilter = null;
        FastZip.ConfirmOverwriteDelegate confirmDelegate = null;

        // UpdateClient Update Archive
        var updateArchive = new FileInfo(_updateArchivePath);
        // Any old extraction folder is deleted first, so files that are no longer in the new
        // archive do not linger.
        var updateDir = new DirectoryInfo(_updateArchivePath.Replace(".zip", ""));

        if (updateDir.Exists)
          updateDir.Delete(true);

        await Task.Run(() =>
        {
          // Extracts with overwrite always and no confirmation prompt, and the final true restores
          // entry timestamps; the archive is deleted only after extraction returns.
          fastZip.ExtractZip(_updateArchivePath, updateDir.FullName, FastZip.Overwrite.Always, confirmDelegate, fileFilter, folderFilter, true);
          File.Delete(_updateArchivePath);
        });

        return true;
      }
      catch (Exception ex)
      {
        // Every failure is rethrown with a fixed message and the original as inner exception, so
        // this method never returns false.
        throw new Exception("Error extracting update files.", ex);
      }
    }

    private async Task<bool> TerminateProcesses()
    {
      try
      {
        // Each name is killed in turn; a failure on any name skips the rest and is rethrown.
        await Task.Run(() => ProcessKiller.KillProcessesByName("Treasury"));
        await Task.Run(() => ProcessKiller.KillProcessesByName("TreasMX"));
        await Task.Run(() => ProcessKiller.KillProcessesByName("CYBELIO Server Client"));
        await Task.Run(() => ProcessKiller.KillProcessesByName("CYBELIO OCAS Wizard"));

        return true;
      }
      catch (Exception ex)
      {
        throw new Exception("Error terminating processes.", ex);
      }
    }

    private async Task<bool> UpdateFiles()
    {
      try
      {
        UpdateFileProgressChanged("Updating files.", 0);

        // Source is the extraction folder (the archive path without .zip) and the destination is
        // the install root; this local _destPath hides the field, which stays unchanged.
        var sourcePath = new DirectoryInfo(_updateArchivePath.Replace(".zip", ""));

        var path = await GetProgramParentPath();
        var _destPath = new DirectoryInfo(path);

        var copier = new FileCopier();
        // Forwarding the copier's progress lets copy progress appear through this class's
        // FileProgressChanged.
        copier.FileProgressChanged += FileCopier_FileProgressChanged;

        // The pattern matches UpdateClient.exe and any name starting with Updater_; it is passed
        // to CopyFolderRecursive along with a true flag.
        await Task.Run(() => copier.CopyFolderRecursive(sourcePath, _destPath, "^(?:UpdateClient\\.exe|Updater_.*)$", true));
        return true;
      }
      catch (Exception ex)
      {
        throw new Exception("Failed to copy update folder to install folder.", ex);
      }
    }

    /// <summary>
    /// Receives the file progress changed event from the file copier object and
    /// then raises its own progress changed event.
    /// </summary>
    private void FileCopier_FileProgressChanged(object sender, UpdateProgressEventArgs e)
    {
      UpdateFileProgressChanged(e.ActionText, e.Progress);
    }

    /// <summary>
    /// Tries to clean up the update archive folder after the update.
    /// </summary>
    private async Task Cleanup()
    {
      // This is the same folder name that ExtractUpdateArchive created.
      var updateDir = new DirectoryInfo(_updateArchivePath.Replace(".zip", ""));

      try
      {
        if (updateDir.Exists)
          await Task.Run(() => updateDir.Delete(true));
      }
      catch
      { }
    }

    #endregion Update Steps

    public async Task<string> GetProgramParentPath()
    {
      // An exact, case-sensitive match of the current directory against one fixed folder selects a
      // different install root. Any other directory falls back to a vendor folder under the 32-bit
      // Program Files path.
      if (Environment.CurrentDirectory == "C:\\PELLELIX\\Treasury")
      {
        return "C:\\PELLELIX\\";
      }

      return Path.Combine(CommonFunctions.ProgramFilesx86(), "CYBELIO\\");

    }

    private void UpdateFileProgressChanged(string text, int? percent)
    {
      // The null-conditional invoke makes this a no-op when nothing has subscribed.
      FileProgressChanged?.Invoke(this, new UpdateProgressEventArgs(text, percent));
    }

    /// <summary>
    /// Launches the main application when updates are complete.
    /// </summary>
    public async Task<bool> RestartApplication()
    {
      try
      {
        var path = await GetProgramParentPath();

        _destPath = new DirectoryInfo(path);

        // Launched through the shell with its own folder as the working directory; any start
        // failure returns false instead of throwing.
        var programPath = Path.Combine(_destPath.FullName, @"Treasury", "Treasury.exe");

        var p = new System.Diagnostics.Process();
        p.StartInfo.UseShellExecute = true;
        p.StartInfo.FileName = programPath;
        p.StartInfo.WorkingDirectory = Path.Combine(_destPath.FullName, @"Treasury");

        await Task.Run(() => p.Start());
        return true;
      }
      catch (Exception)
      {
        return false;
      }
    }

    #endregion Methods
  }
}
