/*
 * Runs SFTP transfers through SSH.NET for one account and one remote folder, both fixed when the
 * object is built. The constructor builds a single ConnectionInfo, using either password or
 * keyboard-interactive login, and both read the secret from the Authentication property. Each
 * public method creates its own SftpClient from that shared ConnectionInfo, connects, works under
 * FTPDirectoryPath (the async variants add a subfolder), and then disconnects, so a connection is
 * only held for the length of one call. Directory downloads walk the remote listing. They skip
 * symbolic links and any entry whose local path would fall outside the destination folder.
 * downloadFileSingle, downloadFileSingleAsync and uploadFileSingleAsync log and rethrow errors;
 * the other methods only log them.
 */
using Renci.SshNet;
using Renci.SshNet.Common;
using Renci.SshNet.Sftp;
using CYBELIO.Utils.Encryption;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Threading;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.IO;

public class SFTPClass : IDisposable
{
    #region SFTP Account Info / SFTP Classes / Properties
    /// <summary>
    /// Selects the account. Username and Authentication switch on this value, and a value cast from
    /// any other number falls to their default branches.
    /// </summary>
    public enum LoginAs : short
    {
        Treasury = 2,
        Trends = 3,
        SupportingDocs = 4
    }

    /// <summary>
    /// The numbers are not contiguous. TrendsLogs, LicenseFiles and Boldcode are absent from the
    /// FTPDirectoryPath switch, so they get the default prefix and paths start at the login's
    /// starting folder.
    /// </summary>
    public enum FTPDirectory : short
    {
        TrendsLogs = 0,
        TreasuryFiles = 6,
        AutoUpdate = 7,
        LicenseFiles = 8,
        Boldcode = 10,
        TreasuryFilesTest = 11,
        TrendsSupportingdocsPurchaseOrders = 15,
        TreasurySupportingDocs = 16,
        ActivitySupportingDocs = 17,
        TrendsUpdateClient = 18,
        // The financial reports' exports (009's unpaid-encumbrance file); it takes the login's own folder.
        Export = 19,
    }

    /// <summary>
    /// Built once in the constructor and passed to every SftpClient that the methods create.
    /// </summary>
    ConnectionInfo Connection;
    /// <summary>
    /// Set only when keyboard-interactive login is chosen; otherwise it stays null.
    /// </summary>
    KeyboardInteractiveAuthenticationMethod keybAuth;

    private LoginAs ConnectionType { get; }
    private FTPDirectory Directory { get; }
    /// <summary>
    /// Kept so that Authentication can decrypt on each read, including late reads from
    /// HandleKeyEvent during a connect.
    /// </summary>
    private String EncryptionKey;
    private Int32 SchoolNumber { get; }
    private String Address { get { return "us-east-1.sftpcloud.io"; } }
    private String Username
    {
        get
        {
            switch (ConnectionType)
            {
                case LoginAs.Treasury: { return "Treasury"; }
                case LoginAs.Trends: { return "Trends"; }
                case LoginAs.SupportingDocs: { return "SupportingDocs"; }
                default: { return ""; }
            }
        }
    }
    private String Authentication
    {
        get
        {
            switch (ConnectionType)
            {
                case LoginAs.Treasury: { return TrendsEncryption.Decrypt("", EncryptionKey); }
                case LoginAs.Trends: { return TrendsEncryption.Decrypt("", EncryptionKey); }
                case LoginAs.SupportingDocs: { return TrendsEncryption.Decrypt("", EncryptionKey); }
                default: { return ""; }
            }
        }
    }
    /// <summary>
    /// Every non-empty prefix uses "//" separators and ends with one, so callers can append a file
    /// name directly. School folders pad SchoolNumber to three digits: 7 gives "Treasury//007//",
    /// while 1234 stays "Treasury//1234//".
    /// </summary>
    private String FTPDirectoryPath
    {
        get
        {
            switch (Directory)
            {
                case FTPDirectory.TreasuryFiles: { return @"WARRfiles//"; }
                case FTPDirectory.AutoUpdate: { return @"autoupdate//"; }
                case FTPDirectory.TreasuryFilesTest: { return @"WARRfiles//Test//"; }
                case FTPDirectory.TrendsSupportingdocsPurchaseOrders: { return @"Trends//" + SchoolNumber.ToString().PadLeft(3, '0') + @"//PurchaseOrders//"; }
                case FTPDirectory.TreasurySupportingDocs: {  return @"Treasury//" + SchoolNumber.ToString().PadLeft(3, '0') + "//"; }
                case FTPDirectory.ActivitySupportingDocs: { return @"Activity//" + SchoolNumber.ToString().PadLeft(3, '0') + "//"; }
                case FTPDirectory.TrendsUpdateClient: { return @"Updater//"; }
                default: { return ""; }
            }
        }
    }

    #endregion
    #region Constructors and Destructors
    /// <summary>
    /// Fields are assigned before the connection is built, because Username and Authentication read
    /// ConnectionType and EncryptionKey.
    /// </summary>
    public SFTPClass(LoginAs ConnectionType, FTPDirectory Directory, Int32 SchoolNumber, String EncryptionKey, Boolean useKeyBoardConnect = false)
    {
        this.ConnectionType = ConnectionType;
        this.EncryptionKey = EncryptionKey;
        this.Directory = Directory;
        this.SchoolNumber = SchoolNumber;

        // Password login decrypts the secret here. Keyboard-interactive login defers that until
        // the server sends prompts to HandleKeyEvent.
        if (!useKeyBoardConnect)
        {
            Connection = new ConnectionInfo(Address, Username,
                new PasswordAuthenticationMethod(Username, Authentication));
        }
        else
        {
            keybAuth = new KeyboardInteractiveAuthenticationMethod(Username);
            keybAuth.AuthenticationPrompt += HandleKeyEvent;
            Connection = new ConnectionInfo(Address, Username, keybAuth);
        }
    }

    /// <summary>
    /// Only prompts whose text contains "Password:", in any letter case, get an answer. Any other
    /// prompt is left without a response.
    /// </summary>
    private void HandleKeyEvent(Object sender, AuthenticationPromptEventArgs e)
    {
        foreach (AuthenticationPrompt prompt in e.Prompts)
        {
            if (prompt.Request.IndexOf("Password:", StringComparison.InvariantCultureIgnoreCase) != -1)
            {
                prompt.Response = Authentication;
            }
        }
    }
    #endregion
    #region SFTP Methods
    /// <summary>
    /// File.Create truncates an existing local file before the transfer starts, so after a failure
    /// that file may be empty or only partly written.
    /// </summary>
    public void downloadFileSingle(String fileName, String filePathLocal)
    {
        using (SftpClient client = new SftpClient(Connection))
        {
            try
            {
                client.Connect();
                using (Stream fileStream = System.IO.File.Create(filePathLocal))
                {
                    client.DownloadFile(FTPDirectoryPath + fileName, fileStream);
                }
                client.Disconnect();
            }
            catch (Exception er)
            {
                Console.WriteLine("An exception has been caught " + er.ToString());
                // The error is rethrown after logging, so the caller still sees the failure.
                throw;
            }
        }
    }

    /// <summary>
    /// The remote path is FTPDirectoryPath, then AppendFTPDirectory, then "//" and the name. For
    /// example, "Updater//" + "sub" + "//" + "a.zip" gives "Updater//sub//a.zip".
    /// </summary>
    public async Task downloadFileSingleAsync(String fileName, String filePathLocal, String AppendFTPDirectory)
    {
        // A default CancellationToken is never canceled, so the awaited calls end only when they
        // complete or fail.
        CancellationToken cancel = new CancellationToken();
        using (SftpClient sftp = new SftpClient(Connection))
        {
            try
            {
                await sftp.ConnectAsync(cancel);

                using (Stream fileStream = System.IO.File.Create(filePathLocal))
                {
                    await sftp.DownloadFileAsync(FTPDirectoryPath + AppendFTPDirectory + "//" + fileName, fileStream, cancel);
                }
                sftp.Disconnect();
            }
            catch (Exception er)
            {
                Console.WriteLine("An exception has been caught " + er.ToString());
                throw;
            }
        }
    }

    /// <summary>
    /// Any error, including one from DeleteFile, is logged and not rethrown, so the caller gets no
    /// sign of failure.
    /// </summary>
    public void deleteFileSingle(String fileNameRemote)
    {
        using (SftpClient client = new SftpClient(Connection))
        {
            try
            {
                client.Connect();

                Console.WriteLine("Deleting {0}", FTPDirectoryPath);
                client.DeleteFile(FTPDirectoryPath + fileNameRemote);

                client.Disconnect();
            }
            catch (Exception er)
            {
                Console.WriteLine("An exception has been caught " + er.ToString());
            }
        }
    }

    /// <summary>
    /// Because this method is async void, callers cannot await it. It returns to them at the first
    /// await, and any later error is only logged.
    /// </summary>
    public async void deleteFileSingleAsync(String fileNameRemote, String AppendFTPDirectory)
    {
        CancellationToken cancel = new CancellationToken();
        using (SftpClient sftp = new SftpClient(Connection))
        {
            try
            {
                await sftp.ConnectAsync(cancel);

                await sftp.DeleteFileAsync(FTPDirectoryPath + AppendFTPDirectory + "//" + fileNameRemote, cancel);

                sftp.Disconnect();
            }
            catch (Exception er)
            {
                Console.WriteLine("An exception has been caught " + er.ToString());
            }
        }
    }

    /// <summary>
    /// Changing the working directory to FTPDirectoryPath first lets UploadFile take just the
    /// remote file name.
    /// </summary>
    public void uploadFileSingle(String filePathLocal, String fileNameRemote)
    {
        using (SftpClient client = new SftpClient(Connection))
        {
            try
            {
                client.Connect();

                Console.WriteLine("Downloading {0}", FTPDirectoryPath);
                client.ChangeDirectory(FTPDirectoryPath);
                using (Stream fileStream = System.IO.File.OpenRead(filePathLocal))
                {
                    client.UploadFile(fileStream, fileNameRemote);
                }

                client.Disconnect();
            }
            catch (Exception er)
            {
                Console.WriteLine("An exception has been caught " + er.ToString());
            }
        }

    }

    /// <summary>
    /// The remote folder is FTPDirectoryPath plus AppendFTPDirectory plus "//", which is the same
    /// layout as downloadFileSingleAsync.
    /// </summary>
    public async Task uploadFileSingleAsync(String filePathLocal, String fileNameRemote, string AppendFTPDirectory)
    {
        CancellationToken cancel = new CancellationToken();
        using (SftpClient sftp = new SftpClient(Connection))
        {
            try
            {
                await sftp.ConnectAsync(cancel);

                sftp.ChangeDirectory(FTPDirectoryPath + AppendFTPDirectory + "//");
                using (Stream fileStream = System.IO.File.OpenRead(filePathLocal))
                {
                    await sftp.UploadFileAsync(fileStream, fileNameRemote, cancel);
                }
                sftp.Disconnect();

                // The local file is deleted only after the upload and the disconnect both succeed.
                // An earlier exception skips this line and is rethrown, so the local copy is kept.
                File.Delete(filePathLocal);
            }
            catch (Exception er)
            {
                Console.WriteLine("An exception has been caught " + er.ToString());
                throw;
            }
        }
    }

    /// <summary>
    /// Matching files are appended to the caller's list, and entries already in it are kept. The
    /// wildcard pattern becomes an anchored, case-insensitive regex: "*.csv" escapes to "\*\.csv",
    /// and then "\*" turns into ".*", giving "^.*\.csv$". "?" matches exactly one character, and an
    /// empty pattern becomes "*", which matches every name.
    /// </summary>
    public void listFiles(String pattern, ref List<ISftpFile> sFTPFileList)
    {
        using (SftpClient client = new SftpClient(Connection))
        {
            try
            {
                List<ISftpFile> files = new List<ISftpFile>();
                if (pattern == "") 
                {
                    pattern = "*";
                }

                client.Connect();
                files = client.ListDirectory(FTPDirectoryPath).Where(f => Regex.IsMatch(f.Name, "^" + Regex.Escape(pattern).Replace(@"\*", ".*").Replace(@"\?", ".") + "$", RegexOptions.IgnoreCase)).ToList();

                foreach (ISftpFile file in files)
                {
                    sFTPFileList.Add(file);
                }
            
                client.Disconnect();
            }
            catch (Exception er)
            {
                Console.WriteLine("An exception has been caught " + er.ToString());
            }
        }
    }

    /// <summary>
    /// Always downloads recursively, starting at FTPDirectoryPath. Any error stops the walk and is
    /// only logged.
    /// </summary>
    public void DownloadDirectoryCall(string destinationLocal)
    {
        using (SftpClient client = new SftpClient(Connection))
        {
            try
            {
                client.Connect();

                DownloadDirectory(client, FTPDirectoryPath, destinationLocal, true);

                client.Disconnect();
            }
            catch (Exception er)
            {
                Console.WriteLine("An exception has been caught " + er.ToString());
            }
        }
    }


    /// <summary>
    /// Regular files are downloaded and symbolic links are skipped. "." and ".." are excluded
    /// because descending into them would revisit the current or parent folder. Each subdirectory
    /// is created locally even when recursive is false, but it is only filled when recursive is
    /// true.
    /// </summary>
    private void DownloadDirectory(SftpClient client, string source, string destination, bool recursive = false)
    {
        IEnumerable<ISftpFile> files = client.ListDirectory(source);

        foreach (var file in files)
        {
            SftpFile file2 = (SftpFile)file;
            if (!file2.IsDirectory && !file2.IsSymbolicLink)
            {
                string localFilePath = Path.Combine(destination, file2.Name);
                // A server-supplied name such as "..\a" under "C:\dl" resolves to "C:\a", which
                // fails this check, so the file is skipped.
                if (!IsInsideDirectory(destination, localFilePath))
                {
                    Console.WriteLine("File ignored: {0}", file2.FullName);
                    continue;
                }
                // download file
                downloadFile(client, localFilePath, file2.FullName);

            }
            else if (file2.IsSymbolicLink)
            {
                Console.WriteLine("Symbolic link ignored: {0}", file2.FullName);
                continue;
            }
            else if (file2.Name != "." && file2.Name != "..")
            {
                string localDirectoryPath = Path.Combine(destination, file2.Name);
                if (!IsInsideDirectory(destination, localDirectoryPath))
                {
                    Console.WriteLine("Directory ignored: {0}", file2.FullName);
                    continue;
                }
                DirectoryInfo local_sub_directory = System.IO.Directory.CreateDirectory(localDirectoryPath);
                if (recursive)
                {   // call recursive method
                    DownloadDirectory(client, file2.FullName, local_sub_directory.FullName, recursive);
                }
            }
        }
    }

    /// <summary>
    /// The base path gets exactly one trailing separator, so "C:\dl" does not accept "C:\dl2\f".
    /// The comparison ignores case, and a null or empty base means the current directory.
    /// </summary>
    private static bool IsInsideDirectory(string baseDirectory, string candidatePath)
    {
        string basePath = Path.GetFullPath(string.IsNullOrEmpty(baseDirectory) ? "." : baseDirectory)
            .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
        string fullPath = Path.GetFullPath(candidatePath);
        return fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>
    /// Errors here are logged and not rethrown, so one failing file does not stop the rest of the
    /// directory walk.
    /// </summary>
    private void downloadFile(SftpClient client, string filePathLocal, string filePathRemote)
    {
        try
        {
            Console.WriteLine("Downloading {0}", filePathRemote);
            using (Stream fileStream = System.IO.File.Create(filePathLocal))
            {
                client.DownloadFile(filePathRemote, fileStream);
            }
        }
        catch (Exception er)
        {
            Console.WriteLine("An exception has been caught " + er.ToString());
        }
    }
    #endregion

    #region Dispose()
    private bool disposedValue;

    /// <summary>
    /// Only the flag is set, because every method disposes its own SftpClient through a using
    /// block.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
        if (!disposedValue)
        {
            if (disposing)
            {

            }
        }
        disposedValue = true;
    }

    public void Dispose()
    {
        // Do not change this code. Put cleanup code in 'Dispose(bool disposing)' method
        Dispose(disposing: true);
        GC.SuppressFinalize(this);
    }
    #endregion
}
