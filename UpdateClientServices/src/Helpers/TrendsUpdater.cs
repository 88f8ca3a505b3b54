/*
 * Updates an application's shared folder (TrendsSharedPath from the client settings) and its local
 * install folder from a downloaded zip archive, reporting progress through FileProgressChanged.
 * UpdateAsync stores the archive path, the shared path and a padded institution code. It extracts
 * the archive and copies a license file out of it, adds build JSON, and then either hands over to
 * an updater update or continues into ResumeUpdate. ResumeUpdate kills ten processes and copies
 * the extracted folder into the shared folder. It then copies two executables and the build file
 * from the shared Autoupdate folder into the local install folder, and finally removes leftovers.
 * The build-date check reads the shared folder, while build-file reads and restart use the local
 * install folder.
 */
using ICSharpCode.SharpZipLib.Zip;
using Newtonsoft.Json;
using Serilog;
using System;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using UpdateClient.Services.Models;
using UpdaterApi.Dto;

namespace UpdateClient.Services.Helpers
{
  public class TrendsUpdater : UpdaterBase, IAppUpdater
  {
    #region Properties

    public event EventHandler<UpdateProgressEventArgs> FileProgressChanged;

    /// <summary>
    /// Set by GetCurrentBuildDate to the shared folder; UpdateFiles uses a local variable of the
    /// same name instead.
    /// </summary>
    private DirectoryInfo _destPath;
    private string _updateArchivePath;
    /// <summary>
    /// Root of the shared folder: it is both the copy destination and the source for the extra
    /// executable and build-file copies. GetTrendsSharedAutoUpdatePath returns it as is, so it must
    /// be set before those steps run.
    /// </summary>
    private string _trendsSharedPath;
    /// <summary>
    /// Institution code padded to at least three digits, for example 7 gives "007" and 1234 stays
    /// "1234"; it forms part of the license file name.
    /// </summary>
    private string _instNumPadded;
    /// <summary>
    /// One result object shared by both phases; it starts as Success, and failures overwrite its
    /// code and message.
    /// </summary>
    private UpdateResult _result = new UpdateResult { SuccessCode = SuccessCode.Success };

    #endregion Properties

    #region Methods

    /// <summary>
    /// This is where the application is updated.
    /// 1. Extract files from archive
    /// 2. Check if update client has an update waiting.
    /// -2a. If update client has an update, then run the update client updater.
    /// -2b. If update client does not have an update, then update our application.
    /// </summary>
    public async Task<UpdateResult> UpdateAsync(ClientSettings clientSettings, BuildDto build, ILogger logger)
    {
      // All three values must be set before extraction: the archive path determines every working
      // folder, and copyLicenseFile needs the shared path and the padded code.
      _updateArchivePath = clientSettings.ArchivePath;
      _trendsSharedPath = clientSettings.TrendsSharedPath;
      _instNumPadded = clientSettings.InstitutionCode.ToString("000");

      try
      {
        await Task.Run(() => UpdateFileProgressChanged("Extracting files.", 0));
        // Extraction also copies the license file, so a missing license makes this throw, and the
        // catch stores the wrapper message.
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
          _result.Message = "Failed to add build Json to Update Folder.";
          return _result;
        }

        await Task.Run(() => UpdateFileProgressChanged("Checking for updates to CYBELIO Updater.", 0));
        // When the updater itself needs updating, no processes are killed and no files are copied
        // in this run; the caller gets RestartUpdater.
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

    public async Task<UpdateResult> ResumeUpdate(ClientSettings clientSettings, ILogger logger)
    {
      // Sets the archive path and shared path again, so it can run on an instance where
      // UpdateAsync has not run. It does not set the padded code, which only the license copy
      // during extraction uses.
      _updateArchivePath = clientSettings.ArchivePath;
      _trendsSharedPath = clientSettings.TrendsSharedPath;
      try
      {
        await Task.Run(() => UpdateFileProgressChanged("Terminating processes.", 0));
        // Processes are killed before copying so that running executables can be replaced.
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
        // Cleanup swallows its own errors, so leftovers never turn a successful copy into an
        // error.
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
        // Reads from the Executables folder of the shared path, so _trendsSharedPath must already
        // be set; a null path makes DirectoryInfo throw, and the catch returns DateTime.MinValue.
        var path = await GetTrendsSharedAutoUpdatePath();
        _destPath = new DirectoryInfo(path);

        // A missing file yields a very early default write time instead of throwing, so it never
        // wins a comparison.
        DateTime dateCompare1 = new FileInfo(Path.Combine(_destPath.FullName, @"Executables", "TrendsBar.exe")).LastWriteTime;
        DateTime dateCompare2 = new FileInfo(Path.Combine(_destPath.FullName, @"Executables", "Trends.exe")).LastWriteTime;
        DateTime dateCompare3 = new FileInfo(Path.Combine(_destPath.FullName, @"Executables", "TrendsDskUtilty.exe")).LastWriteTime;
        DateTime dateCompare4 = new FileInfo(Path.Combine(_destPath.FullName, @"Executables", "TH.exe")).LastWriteTime;
        DateTime dateCompare5 = new FileInfo(Path.Combine(_destPath.FullName, @"Executables", "Trends Local DB Changer.exe")).LastWriteTime;
        DateTime dateCompare6 = new FileInfo(Path.Combine(_destPath.FullName, @"Executables", "CYBELIO DB Changer.exe")).LastWriteTime;
        DateTime dateCompare7 = new FileInfo(Path.Combine(_destPath.FullName, @"Executables", "MainMenuProxy.exe")).LastWriteTime;
        DateTime dateCompare8 = new FileInfo(Path.Combine(_destPath.FullName, @"Executables", "CYBELIO Server Client.exe")).LastWriteTime;
        DateTime dateCompare9 = new FileInfo(Path.Combine(_destPath.FullName, @"Executables", "CYBELIO OCAS Wizard.exe")).LastWriteTime;
        DateTime dateCompare10 = new FileInfo(Path.Combine(_destPath.FullName, @"Executables", "0525CYBELIO.exe")).LastWriteTime;

        // The pairwise maxima cover all ten files. compareDate9 is the newest of files 1 to 6, 8
        // and 9, and compareDate10 is the newest of files 1, 5, 6, 7 and 10, so the result is the
        // newest of all ten. If only file 7 were newest, it would pass through compareDate5,
        // compareDate8 and compareDate10 to the result.
        var compareDate1 = dateCompare1 > dateCompare2 ? dateCompare1 : dateCompare2;
        var compareDate2 = dateCompare8 > dateCompare9 ? dateCompare8 : dateCompare9;
        var compareDate3 = dateCompare3 > dateCompare4 ? dateCompare3 : dateCompare4;
        var compareDate4 = dateCompare5 > dateCompare6 ? dateCompare5 : dateCompare6;
        var compareDate5 = dateCompare1 > dateCompare7 ? dateCompare1 : dateCompare7;
        var compareDate6 = compareDate1 > compareDate2 ? compareDate1 : compareDate2;
        var compareDate7 = compareDate3 > compareDate4 ? compareDate3 : compareDate4;
        var compareDate8 = compareDate5 > compareDate4 ? compareDate5 : compareDate4;
        var compareDate9 = compareDate6 > compareDate7 ? compareDate6 : compareDate7;
        var compareDate10 = compareDate8 > dateCompare10 ? compareDate8 : dateCompare10;

        return await Task.Run(() => compareDate9 > compareDate10 ? compareDate9 : compareDate10);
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
      var build = new BuildDto();
      try
      {
        // Reads UpdateClient.Build from the local install folder, which copyBuildInfoFile fills
        // from the shared folder during an update.
        var directory = new DirectoryInfo(await this.GetProgramParentPath());
        var buildFilePath = Path.Combine(directory.FullName, "UpdateClient.Build");

        if (File.Exists(buildFilePath))
        {
          var contents = await Task.Run(() => File.ReadAllText(buildFilePath));
          build = JsonConvert.DeserializeObject<BuildDto>(contents);
        }
        else
        {
          // With no build file, an otherwise default BuildDto with BuildId 0 is returned.
          build.BuildId = 0;         
        }
      }
      catch (Exception ex)
      {
        // Any read or JSON error is shown in a blocking message box, and the default BuildDto is
        // returned.
        MessageBox.Show(ex.Message);
      }

          
      return build;
    }

    public async Task<Boolean> CheckMissingFiles()
    {
      // Always reports that no files are missing.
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

        string fileFilter = null;
        string folderFilter = null;
        FastZip.ConfirmOverwriteDelegate confirmDelegate = null;

        // UpdateClient Update Archive
        var updateArchive = new FileInfo(_updateArchivePath);
        // The extraction folder is the archive path with ".zip" removed; any existing one is
        // deleted first, so stale files do not linger.
        var updateDir = new DirectoryInfo(_updateArchivePath.Replace(".zip", ""));

        if (updateDir.Exists)
          updateDir.Delete(true);

        await Task.Run(() =>
        {
          // Extracts every entry with overwrite always and restored timestamps, then deletes the
          // archive.
          fastZip.ExtractZip(_updateArchivePath, updateDir.FullName, FastZip.Overwrite.Always, confirmDelegate, fileFilter, folderFilter, true);
          File.Delete(_updateArchivePath);
        });

        // Runs after the archive file has been deleted; its exceptions are wrapped by the catch
        // below.
        copyLicenseFile(updateDir.FullName);

        return true;
      }
      catch (Exception ex)
      {
        throw new Exception("Error extracting update files.", ex);
      }
    }

    /// <summary>
    /// Copies the institution's license file from a fixed subfolder of the extracted Autoupdate
    /// folder into the shared Autoupdate folder, overwriting any existing copy. The file name
    /// starts with a backslash and is appended by plain string concatenation, so code 007 gives a
    /// file ending in \schol007.cmp on both sides.
    /// </summary>
    private void copyLicenseFile(string archivePath)
    {
      var destinationPath = Path.Combine(_trendsSharedPath, "Autoupdate");
      var licenseFilePath = Path.Combine(archivePath, "Autoupdate", "currentBuildInfo57652");

      var licenseFileName = @"\schol" + _instNumPadded + ".cmp";

      // A missing license file throws, which fails the whole extraction step.
      if (File.Exists(licenseFilePath + licenseFileName))
      {
        // Once the file exists, the finally block removes the whole source subfolder, whether or
        // not the copy succeeds.
        try
        {
          File.Copy(licenseFilePath + licenseFileName, destinationPath + licenseFileName, true);
        }
        catch (Exception ex)
        {
          throw new Exception("Error Copying License File.", ex);
        }
        finally
        {
          //Clean up the leftover license folder after the file copy is complete.
          Directory.Delete(licenseFilePath, true);
        }
      }
      else
      {
        throw new Exception("No License File Available.");
      }
    }

    /// <summary>
    /// Copies UpdateClient.Build from the shared Autoupdate folder into the local install folder,
    /// overwriting any existing copy; a missing source is skipped and copy errors are ignored. The
    /// awaited path lookup completes at once, so the whole method runs inside the caller's
    /// Task.Run.
    /// </summary>
    private async void copyBuildInfoFile()
    {
      var buildFilePath = Path.Combine(_trendsSharedPath, "Autoupdate");
      var buildFileName = @"\UpdateClient.Build";

      var updateFileDir = new DirectoryInfo(await this.GetProgramParentPath());
      // Path.Combine with one element returns that string unchanged; the file name carries its own
      // leading backslash.
      var destinationFilePath = Path.Combine(new string[] { updateFileDir.FullName + buildFileName });

      if (File.Exists(buildFilePath + buildFileName))
      {
        try
        {
          File.Copy(buildFilePath + buildFileName, destinationFilePath, true);
        }
        catch (Exception ex)
        {
        }
      }
    }

    /// <summary>
    /// Copies TrendsBar.exe from the shared Autoupdate\EXECUTABLES folder into the local install
    /// root, but only when the source is newer than the existing copy.
    /// </summary>
    private async void copyTrendsBar()
    {
      var FilePath = Path.Combine(_trendsSharedPath, "Autoupdate\\EXECUTABLES");
      var FileName = @"\TrendsBar.exe";

      var updateFileDir = new DirectoryInfo(await this.GetProgramParentPath());
      var destinationFilePath = Path.Combine(new string[] { updateFileDir.FullName + FileName });

      var sourcePath = FilePath + FileName;
      var destPath = destinationFilePath;

      // A missing file gives a very early default write time, so a missing destination always
      // counts as older and a missing source is never newer.
      var sourceDate = File.GetLastWriteTime(sourcePath);
      var destDate = File.GetLastWriteTime(destPath);

      bool Flag = false;
      if (sourceDate > destDate) { 
        Flag = true;
      }


      // The non-short-circuit & evaluates both operands; the copy needs an existing source and a
      // newer write time. Copy errors are ignored.
      if (File.Exists(FilePath + FileName) & Flag == true)
      {
        try
        {
          File.Copy(FilePath + FileName, destinationFilePath, true);
        }
        catch (Exception ex)
        {
        }
      }  
    }

    /// <summary>
    /// Works the same way as copyTrendsBar but for Trends.exe, which RestartApplication later
    /// launches from the install root.
    /// </summary>
    private async void copyTrendsEXE()
    {
      var FilePath = Path.Combine(_trendsSharedPath, "Autoupdate\\EXECUTABLES");
      var FileName = @"\Trends.exe";

      var updateFileDir = new DirectoryInfo(await this.GetProgramParentPath());
      var destinationFilePath = Path.Combine(new string[] { updateFileDir.FullName + FileName });

      var sourcePath = FilePath + FileName;
      var destPath = destinationFilePath;

      
      var sourceDate = File.GetLastWriteTime(sourcePath);
      var destDate = File.GetLastWriteTime(destPath);

      bool Flag = false;
      if (sourceDate > destDate)
      {
        Flag = true;
      }


      if (File.Exists(FilePath + FileName) & Flag == true)
      {
        try
        {
          File.Copy(FilePath + FileName, destinationFilePath, true);
        }
        catch (Exception ex)
        {
        }
      }
    }

    private async Task<bool> TerminateProcesses()
    {
      try
      {
        // The ten process names are killed in turn before files are replaced; a failure on any
        // name skips the rest and is rethrown with a fixed message.
        await Task.Run(() => ProcessKiller.KillProcessesByName("Trends"));
        await Task.Run(() => ProcessKiller.KillProcessesByName("TrendsBar"));
        await Task.Run(() => ProcessKiller.KillProcessesByName("MainMenuProxy"));
        await Task.Run(() => ProcessKiller.KillProcessesByName("0525CYBELIO"));
        await Task.Run(() => ProcessKiller.KillProcessesByName("CYBELIO DB Changer"));
        await Task.Run(() => ProcessKiller.KillProcessesByName("Trends Local DB Changer"));
        await Task.Run(() => ProcessKiller.KillProcessesByName("TrendsDskUtilty"));
        await Task.Run(() => ProcessKiller.KillProcessesByName("TH"));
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

        var sourcePath = new DirectoryInfo(_updateArchivePath.Replace(".zip", ""));

        // The destination is the shared folder, not the local install folder; this local _destPath
        // hides the field.
        var path = await GetTrendsSharedAutoUpdatePath();
        var _destPath = new DirectoryInfo(path);

        //Delete Auto update Client before updating files
        var destinationFilePath = Path.Combine(_destPath.FullName, @"Autoupdate", "Executables", "Updateclient.exe");
        if (File.Exists(destinationFilePath))
        {
          File.Delete(destinationFilePath);
        }

        var copier = new FileCopier();
        copier.FileProgressChanged += FileCopier_FileProgressChanged;

        // The pattern matches UpdateClient.exe and names starting with Updater_ and is passed with
        // a true flag. The three local copies that follow read the shared folder as it stands
        // after this copy.
        await Task.Run(() => copier.CopyFolderRecursive(sourcePath, _destPath, "^(?:UpdateClient\\.exe|Updater_.*)$", true));
        await Task.Run(() => copyTrendsEXE());
        await Task.Run(() => copyTrendsBar());
        await Task.Run(() => copyBuildInfoFile());
        return true;
      }
      catch (Exception ex)
      {
        // The error is shown in a blocking message box before being rethrown with a fixed message,
        // which ResumeUpdate's catch then stores in the result.
        MessageBox.Show(ex.Message);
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
      try
      {
      // Removes the extraction folder, then the Executables and System subfolders of the local
      // install folder; because all deletions share one try, a failure stops the remaining ones.
      var updateDir = new DirectoryInfo(_updateArchivePath.Replace(".zip", ""));

      if (updateDir.Exists)
        await Task.Run(() => updateDir.Delete(true));

      var path = await GetProgramParentPath();
      var executablesDir = new DirectoryInfo(Path.Combine(path, @"Executables"));

      // Returns the same value as the call above, since the path depends only on the Program Files
      // location.
      path = await GetProgramParentPath();
      var systemDir = new DirectoryInfo(Path.Combine(path, @"System"));

      if (executablesDir.Exists)
        await Task.Run(() => executablesDir.Delete(true));

      if (systemDir.Exists)
        await Task.Run(() => systemDir.Delete(true));
      }
      catch (Exception)
      {
        // Cleanup is best effort; leftover files do not affect the update result.
      }
    }

    #endregion Update Steps

    public async Task<string> GetProgramParentPath()
    {
      // Local install folder: a fixed subfolder under the 32-bit Program Files path, ending with a
      // separator.
      return Path.Combine(CommonFunctions.ProgramFilesx86(), "CYBELIO\\Trends 2000\\");
    }

    public async Task<string> GetTrendsSharedAutoUpdatePath()
    {
      // Returns the configured shared path unchanged; it is null until UpdateAsync or ResumeUpdate
      // has set it.
      return _trendsSharedPath;
    }

    private void UpdateFileProgressChanged(string text, int? percent)
    {
      // The null-conditional invoke makes this a no-op when nothing has subscribed.
      FileProgressChanged?.Invoke(this, new UpdateProgressEventArgs(text, percent));
    }

    public async Task<bool> RestartApplication()
    {
      try
      {
        var directory = new DirectoryInfo(await this.GetProgramParentPath());
        // Starts Trends.exe from the install root with that folder as the working directory; any
        // failure returns false instead of throwing.
        var programPath = Path.Combine(directory.FullName, "Trends.exe");

        var p = new System.Diagnostics.Process();
        p.StartInfo.UseShellExecute = true;
        p.StartInfo.FileName = programPath;
        p.StartInfo.WorkingDirectory = directory.FullName;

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
