/*
 * Copies a directory tree into a target tree, skipping file names that match a regex, and raises
 * progress events as it goes. The first call counts all files under the source once; recursive
 * calls share that count and the running total of copied files, so one instance serves one tree
 * copy. A failing file copy is retried after short waits before the error is thrown.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading;

namespace UpdateClient.Services.Helpers
{
    class FileCopier
    {
        public event EventHandler<UpdateProgressEventArgs> FileProgressChanged;

        /// <summary>
        /// -1 until the first call counts the files below the source; nested calls see it set and
        /// skip the count.
        /// </summary>
        private int _fileCount = -1;
        private const int RETRY_DELAY_MS = 250;
        private const int MAX_FILE_COPY_ATTEMPTS = 10;
        private int _filesCopied;

        internal void CopyFolderRecursive(DirectoryInfo source, DirectoryInfo target, string excludeFilesRegexPattern = "", bool overWrite = true)
        {
            if (_fileCount < 0)
            {
                _fileCount = Directory.GetFiles(source.FullName, "*.*", SearchOption.AllDirectories).Length;
                UpdateProgress("", 0);
            }

            foreach (DirectoryInfo dir in source.GetDirectories())
            {
                // Each subfolder is created in the target and copied fully before this folder's
                // own files.
                CopyFolderRecursive(dir, target.CreateSubdirectory(dir.Name), excludeFilesRegexPattern, overWrite);
            }

            foreach (var file in source.GetFiles())
            {
                bool copyFile = true;
                int attempts = 0;
                while (copyFile && attempts <= MAX_FILE_COPY_ATTEMPTS)
                {
                    try
                    {
                        // Names matching the pattern are skipped and not counted as copied.
                        if (Regex.IsMatch(file.Name, excludeFilesRegexPattern, RegexOptions.IgnoreCase | RegexOptions.Singleline) == false)
                        {
                            if (System.IO.File.Exists(file.FullName))
                            {
                                // Percentage is files copied so far over the total, floored: 3 of
                                // 8 gives floor(37.5) = 37. It is reported before the copy, so the
                                // last file shows below 100.
                                UpdateProgress($"Updating: {file.Name}", Convert.ToInt32(Math.Floor(Convert.ToDecimal(_filesCopied) / Convert.ToDecimal(_fileCount) * 100)));
                            }
                            else
                            {
                                UpdateProgress($"Copying: {file.Name}", Convert.ToInt32(Math.Floor(Convert.ToDecimal(_filesCopied) / Convert.ToDecimal(_fileCount) * 100)));
                            }
                            file.CopyTo(Path.Combine(target.FullName, file.Name), overWrite);
                            _filesCopied++;
                        }
                        copyFile = false;
                    }
                    catch (Exception ex)
                    {
                        // Attempts 1 to 9 each wait 250 ms and retry; the tenth failure throws,
                        // with the last error as the inner exception.
                        attempts++;
                        if (attempts < MAX_FILE_COPY_ATTEMPTS)
                        {
                            Thread.Sleep(RETRY_DELAY_MS);
                        }
                        else
                        {
                            throw new Exception("Unable to copy file to destination.", ex);
                        }
                    }

                }

            }
        }

        private void UpdateProgress(string text, int? percent)
        {
            FileProgressChanged?.Invoke(this, new UpdateProgressEventArgs(text, percent));
        }
    }
}
