using CYBELIO.Trends.Data.DAL;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.TrendsGlobals;
using Dapper;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Serilog;
using System.IO;
using System.IO.Compression;
using System;
using System.Text.RegularExpressions;

namespace CYBELIO.Trends.Data.BLL
{
    // <Summary>
    //
    // This class is responsible for all BLL functions related to Purchasing Documents section.
    // When using the Purchasing Docs, use DocumentModel to store data.
    // Book - Purchasing Document No
    // PO - PO Number
    // PODocumentType ='Purchasing'
    //
    // </Summary>
    public class DatabaseDocsBLL : IDisposable
    {
        #region Fields
        private bool disposedValue;

        private static long ByteLimitOnCloud = 512L * 1024 * 1024; // 512 MB
        private static long ByteLimitOnPremise = 1L * 1024 * 1024 * 1024; // 1 GB
        #endregion

        #region Properties

        private IDataAccess DataAccess { get; }
        private ILogger Logger { get; }
        #endregion

        #region Constructor
        public DatabaseDocsBLL(ILogger logger, IDataAccess dataAccess)
        {
            this.DataAccess = dataAccess;

            this.Logger = logger;
        }

        public static async Task SaveFileToPhysicalPath(DocumentModel model, string FiscalYear, string DocumentNumber, string FileNameBegin = "")
        {
            // Get the temporary directory 
            string tempDirectory = Path.GetTempPath();
            // The downloaded or written zip is stored under model.FileName in the temp folder, and
            // the finally block deletes this same path whether or not the unzip succeeded.
            string zipFileName = Path.Combine(tempDirectory, model.FileName);

            try
            {
                // First, we need to determine if the file is located on the cloud storage, or is inside of the database:
                if (model.FileStatus == DocStatus.FTPSite)
                {

                    using (var sftp = new SFTPClass(SFTPClass.LoginAs.SupportingDocs, SFTPClass.FTPDirectory.TrendsSupportingdocsPurchaseOrders, GlobalVars.SysIdNum, GlobalVars.ADPCGUID, false))
                    {
                        // We downloaded the zip file from the FTP Site
                        await sftp.downloadFileSingleAsync(model.FileName, zipFileName, FiscalYear + "//" + DocumentNumber);


                    }
                }
                else
                {
                    // Write the FileContents to the file system so we can access and unzip it
                    using (FileStream fileStream = new FileStream(Path.Combine(tempDirectory, model.FileName), FileMode.Create, FileAccess.Write))
                    {
                        // model.File holds the zipped bytes for documents kept in the database;
                        // they are written to disk because UnzipFile reads from a path.
                        await fileStream.WriteAsync(model.File, 0, model.File.Length);
                    }
                }

                // Unzip the file to the PhysicalFilePath
                UnzipFile(zipFileName, model.PhysicalFilePath, FileNameBegin);


            }
            catch (Exception e)
            {
                Log.Error(e, "Failed to restore document {FileName}", model.FileName);
                throw;
            }
            finally
            {
                // Delete the .zip file from the temporary directory
                File.Delete(zipFileName);

            }
        }

        public static string FormatFileSize(long bytes)
        {
            string[] Suffix = { "B", "KB", "MB", "GB", "TB" }; // Byte, Kilobyte, Megabyte, Gigabyte, Terabyte
            double SelectedBytes = bytes;
            int i;
            // The loop stops at TB, so sizes of 1024 TB or more are still shown in TB. Example:
            // 1,572,864 bytes divides twice (1536 KB, then 1.5 MB) and prints "1.5 MB".
            for (i = 0; i + 1 < Suffix.Length && SelectedBytes >= 1024; i++)
            {
                SelectedBytes /= 1024;
            }
            // "0.##" keeps at most two decimals and drops trailing zeros, so 1024 bytes prints "1
            // KB", not "1.00 KB".
            return string.Format("{0:0.##} {1}", SelectedBytes, Suffix[i]);
        }

        public static void UnzipFile(string zipPath, string extractPath, string FileNameBegin = "")
        {
            if (!Directory.Exists(extractPath))
            {
                Directory.CreateDirectory(extractPath);
            }

            string baseFullPath = Path.GetFullPath(extractPath);
            // The trailing separator matters for the StartsWith check: without it, a base of
            // "C:\docs" would also accept "C:\docs2\file".
            if (!baseFullPath.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                baseFullPath += Path.DirectorySeparatorChar;
            }

            using (var archive = ZipFile.OpenRead(zipPath))
            {
                foreach (var entry in archive.Entries)
                {
                    // FileNameBegin is prepended to every entry name, so each extracted file lands
                    // as FileNameBegin + entry name inside extractPath; the full path is resolved
                    // first so ".." segments in an entry are collapsed before the containment
                    // check below.
                    var destinationPath = Path.GetFullPath(Path.Combine(extractPath, FileNameBegin + entry.FullName));

                    // Every entry must resolve to a location inside the extraction folder
                    if (!destinationPath.StartsWith(baseFullPath, StringComparison.OrdinalIgnoreCase))
                    {
                        throw new IOException("Zip entry '" + entry.FullName + "' resolves outside of the extraction directory.");
                    }

                    // Create directories if needed
                    if (entry.Name == "")
                    {
                        Directory.CreateDirectory(destinationPath);
                    }
                    else
                    {
                        // Existing files with the same name are replaced, so extracting twice into
                        // the same folder overwrites the first copy.
                        entry.ExtractToFile(destinationPath, overwrite: true);
                    }
                }
            }

        }

        public static String ZipFileInTempLocation(string filePath)
        {

            // Get the temporary directory 
            string tempDirectory = Path.GetTempPath();

            // The zip is named after the source file plus ".zip" in the shared temp folder;
            // FileMode.Create replaces any earlier zip with that name.
            string zipFileName = Path.Combine(tempDirectory, Path.GetFileName(filePath) + ".zip");

            // Create the .zip file
            using (FileStream fs = new FileStream(filePath, FileMode.Open))
            using (FileStream zipToCreate = new FileStream(zipFileName, FileMode.Create))
            using (ZipArchive archive = new ZipArchive(zipToCreate, ZipArchiveMode.Create, true))
            {
                // The archive holds exactly one entry named after the source file, which is the
                // layout UnzipMemoryStream expects when it reads only the first entry.
                var zipFile = archive.CreateEntry(Path.GetFileName(filePath), CompressionLevel.Fastest);
                using (var zipStream = zipFile.Open())
                {
                    fs.CopyTo(zipStream);
                }
            }

            return zipFileName;
        }


        public static string ZipFolderInTempLocation(string folderPath, string FolderName)
        {
            if (!Directory.Exists(folderPath))
            {
                return null; // or handle the error as needed
            }
            string outputDirectory = Path.Combine(Path.GetTempPath(), FolderName + ".zip");

            // Any earlier zip with the same folder name is removed first, because
            // CreateFromDirectory throws when the target file already exists.
            File.Delete(outputDirectory);
            try
            {
                // Create the ZIP archive
                ZipFile.CreateFromDirectory(folderPath, outputDirectory, CompressionLevel.Optimal, includeBaseDirectory: false);
                // The source folder is deleted only after the zip was created; if zipping throws,
                // the folder is left in place and null is returned.
                Directory.Delete(folderPath, true);

            }
            catch (Exception ex)
            {
                Console.WriteLine("Error: " + ex.Message);
                return null; // or handle the error as needed
            }

            return outputDirectory; // Return the path of the created zip file
        }

        public static byte[] ZipFileStream(Stream inputStream, string fileName)
        {
            using (var output = new MemoryStream())
            {
                using (var archive = new ZipArchive(output, ZipArchiveMode.Create, true))
                {
                    var zipEntry = archive.CreateEntry(fileName, CompressionLevel.Fastest);
                    using (var zipStream = zipEntry.Open())
                    {
                        inputStream.CopyTo(zipStream);
                    }
                }
                // ToArray is called after the archive is disposed, because the zip's central
                // directory is written only at disposal; reading earlier would give an incomplete
                // archive.
                return output.ToArray();
            }
        }

        public static MemoryStream UnzipMemoryStream(byte[] zipBytes)
        {
            using (var input = new MemoryStream(zipBytes))
            {
                using (var archive = new ZipArchive(input, ZipArchiveMode.Read))
                {
                    // Only the first entry is read; an archive with no entries returns null, so
                    // callers must check for null.
                    var zipEntry = archive.Entries.FirstOrDefault();
                    if (zipEntry != null)
                    {
                        var output = new MemoryStream();
                        using (var zipStream = zipEntry.Open())
                        {
                            zipStream.CopyTo(output);
                            // The returned stream's position is at its end after the copy; callers
                            // must rewind it before reading.
                            return output;
                        }
                    }
                    return null;
                }
            }
        }

        public static string CleanIllegalPathCharacters(string input)
        {
            // Define a regex pattern to match illegal characters
            string pattern = @"[\\/:*?""<>|]";  // Matches \ / : * ? " < > |

            // Replace off-limit characters with a space
            string cleaned = Regex.Replace(input, pattern, " ");

            return cleaned;
        }


        #region Add/Delete/Update

        /// <summary>
        /// Insert a Document: Handles all flow in all direcctions to take a raw file and add it.
        /// NOTE: Data was already validated when coding the object so we don't need to further validate
        /// Be sure to set values into the object upon coding. 
        /// </summary>
        /// <param name="FilePath">Full path to the file</param>
        public void AddFile(string FilePath, int AssociatedKey, int DocumentType, bool LocalFile, string FiscalYear, string DocumentNumber)
        {
            // Now that the data is valid, zip the file on disk
            string path = ZipFileInTempLocation(FilePath);

            try
            {
                // FilePath is full path to the file

                // Push it up to the DatabaseDocsBLL
                DocumentModel Model = new DocumentModel
                {
                    AddedBy = GlobalVars.UserID,
                    ModifiedBy = GlobalVars.UserID,
                    AssociatedTableKey = AssociatedKey,
                    DocumentType = DocumentType,
                    DateAdded = DateTime.Now,
                    DateChanged = DateTime.Now,
                    PhysicalFilePath = path,
                    FileName = Path.GetFileName(FilePath),
                    ByteCountUnzipped = new FileInfo(FilePath).Length, // Get the size of the original file
                    ByteCountZipped = new FileInfo(path).Length,      // Get the size of the zipped file
                };
                if (!LocalFile)
                {
                    Model.FileStatus = DocStatus.FTPSite;
                    // upload the zip'd files to the FTP Site with the following parameters: [PO.PurchasingNumber, File.FileName, and Zip.File

                    using (var sftp = new SFTPClass(SFTPClass.LoginAs.SupportingDocs, SFTPClass.FTPDirectory.TrendsSupportingdocsPurchaseOrders, GlobalVars.SysIdNum, GlobalVars.ADPCGUID, false))
                    {
                        // The upload is waited on, so the SFTP client is disposed only after the
                        // transfer has finished.
                        Task.Run(() => sftp.uploadFileSingleAsync(Model.PhysicalFilePath, Model.FileName, FiscalYear + "//" + DocumentNumber)).GetAwaiter().GetResult();
                    }

                }
                else
                {
                    Model.FileStatus = DocStatus.LocalDB;
                }

                DocumentModel model = InsertDocumentModelPhysicalPath(Model);

                // Now that the model has been stored, delete the zip file from the system if Local
                if (LocalFile)
                {
                    File.Delete(path);
                }
            }
            catch (Exception e)
            {
                this.Logger.Error(e, "Failed to add document {FilePath}", FilePath);
                throw;
            }
        }

        /// <summary>
        /// Insert a Document: Gets a DocumentModel object. For files, the file contents are cleared and moved to the FileName. 
        /// </summary>
        /// <param name="model">DatabaseDocModel Object</param>
        public DocumentModel InsertDocumentModelPhysicalPath(DocumentModel model)
        {
            using (DatabaseDocsDAL DDDAL = new DatabaseDocsDAL(this.Logger, this.DataAccess))
            {
                return DDDAL.InsertDocumentModelPhysicalPath(model);
            }
        }

        /// <summary>
        /// Delete a Document: Delete a single DocumentModel
        /// </summary>
        /// <param name="model">DocumentModel to delete</param>
        public void DeleteSingleDocumentModel(DocumentModel model, string FiscalYear, string DocumentNumber)
        {
            //if the current file is on the FTP site, we need to delete it from the site:
            if (model.FileStatus == DocStatus.FTPSite)
            {
                using (var sftp = new SFTPClass(SFTPClass.LoginAs.SupportingDocs, SFTPClass.FTPDirectory.TrendsSupportingdocsPurchaseOrders, GlobalVars.SysIdNum, GlobalVars.ADPCGUID, false))
                {
                    // The remote delete is not awaited, and the database row is removed
                    // right after whether or not the remote file was deleted.
                    sftp.deleteFileSingleAsync(model.FileName, FiscalYear + "//" + DocumentNumber);
                }
            }

            using (DatabaseDocsDAL DDDAL = new DatabaseDocsDAL(this.Logger, this.DataAccess))
            {
                // Try to Delete the file
                DDDAL.DeleteSingleDocumentModel(model);
            }
        }
        /// <summary>
        /// Update a Document: Update a single DocumentModel
        /// </summary>
        /// <param name="model">DocumentModel to update</param>
        public void UpdateSingleDocumentModel(DocumentModel model)
        {
            using (DatabaseDocsDAL DDDAL = new DatabaseDocsDAL(this.Logger, this.DataAccess))
            {
                DDDAL.UpdateSingleDocumentModel(model);
            }
        }

        #endregion

        #region Get/Select

        /// <summary>
        /// Get WITHOUT FILE: Get a single DocumentModel from FormKey. FileName only has full file path
        /// </summary>
        /// <param name="Key">DocumentModel - Primary Key</param>
        public DocumentModel GetSingleDocumentModel(int Key)
        {
            using (DatabaseDocsDAL DDDAL = new DatabaseDocsDAL(this.Logger, this.DataAccess))
            {
                return DDDAL.GetSingleDocumentModel(Key);
            }
        }

        /// <summary>
        /// Get WITHOUT FILE: List of all files for AssociatedTableKey. 
        /// </summary>
        /// <param name="Key">POKEY</param>
        public IEnumerable<DocumentModel> GetDocumentModelsByAssociatedTableKey(int Key)
        {
            using (DatabaseDocsDAL DDDAL = new DatabaseDocsDAL(this.Logger, this.DataAccess))
            {
                return DDDAL.GetDocumentModelsByAssociatedTableKey(Key);
            }
        }

        public string GetTotalUsedSpaceFriendlyString(int DocType)
        {
            using (DatabaseDocsDAL DDDAL = new DatabaseDocsDAL(this.Logger, this.DataAccess))
            {
                // The DAL returns the total as a string of digits; long.Parse throws if it is
                // empty or not numeric.
                var bytes = long.Parse(DDDAL.GetTotalUsedSpaceFriendlyString(DocType));

                return FormatFileSize(bytes);
            }
        }

        public bool DocsExceedLimit(int DocType)
        {

            return false;
        }


        public IEnumerable<string> CheckIfDocsExistFedReporting(string Project, string FY, string Fund, string DateFilter)
        {
            using (DatabaseDocsDAL DDDAL = new DatabaseDocsDAL(this.Logger, this.DataAccess))
            {
                return DDDAL.CheckIfDocsExistFedReporting(Project, FY, Fund, DateFilter);
            }
        }

        public IEnumerable<string> CheckIfDocsExistFedReportingWithDocumentation(string Project, string FY, string Fund, string DateFilter)
        {
            using (DatabaseDocsDAL DDDAL = new DatabaseDocsDAL(this.Logger, this.DataAccess))
            {
                return DDDAL.CheckIfDocsExistFedReportingWithDocumentation(Project, FY, Fund, DateFilter);
            }
        }

        #endregion


        #region IDisposable

        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                }

                disposedValue = true;
            }
        }

        public void Dispose()
        {
            // Do not change this code. Put cleanup code in 'Dispose(bool disposing)' method
            Dispose(disposing: true);
        }

        #endregion
    }
    #endregion

    public class FileValidatorPODocs
    {
        // Define the maximum allowed file size in bytes (5 MB)
        private static int FileSizeLimitBytes = 5 * 1000 * 1000;

        // Define a regex pattern to match valid file names and extensions (whitelisting approach)
        private static readonly Regex filePattern = new Regex(@"([^\s]+(\.(?i)(jpe?g|png|doc|xls|ppt|pdf|txt|xlsx|bmp|csv|xml|docx|pptx|html|dat|zip))$)", RegexOptions.Compiled);

        // Enum to specify validation error types
        public enum ValidationErrorDocs
        {
            NoError,
            FileTypeInvalid,
            FileTooBig
        }

        /// <summary>
        /// Validates the provided file name and size against defined constraints.
        /// </summary>
        /// <param name="fileName">The file name to validate.</param>
        /// <returns>ValidationError enum value indicating any validation errors.</returns>
        public static ValidationErrorDocs Validate(string fileName)
        {
            // Both checks always run, and a size failure overwrites a type failure, so a file that
            // fails both reports FileTooBig.
            ValidationErrorDocs error = ValidationErrorDocs.NoError;

            // Validate file extension using regex pattern
            if (!ValidateExtension(fileName))
            {
                error = ValidationErrorDocs.FileTypeInvalid;
            }

            // Validate file size against limit
            if (!ValidateSize(fileName))
            {
                error = ValidationErrorDocs.FileTooBig;
            }

            return error;
        }

        /// <summary>
        /// Validates the file extension against a whitelist of allowed extensions.
        /// </summary>
        /// <param name="fileName">The name of the file to validate.</param>
        /// <returns>True if the file extension is valid; otherwise, false.</returns>
        public static bool ValidateExtension(string fileName)
        {
            Match m = filePattern.Match(fileName);
            return m.Success;
        }

        /// <summary>
        /// Validates the size of the file against the defined size limit.
        /// </summary>
        /// <param name="fileName">The path of the file to check.</param>
        /// <returns>True if the file size is within the allowed limit; otherwise, false.</returns>
        public static bool ValidateSize(string fileName)
        {
            // fileName must be a path to an existing file; FileInfo.Length throws
            // FileNotFoundException otherwise, so Validate cannot check a bare name.
            var info = new FileInfo(fileName);
            return info.Length <= FileSizeLimitBytes;
        }
    }
}
