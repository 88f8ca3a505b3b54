/*
 * Extracts a password-protected zip archive with DotNetZip into a destination folder, overwriting
 * existing files. Every entry is checked first to confirm it resolves inside that folder, and the
 * method throws before writing anything if one does not.
 */
using System;
using System.IO;
using Ionic.Zip;

namespace CYBELIO.Utils
{
    public class ZipClass
    {
        public ZipClass()
        {
        }

        public void UnzipFile(string FileToUnzip, string DestinationFilePath, string EncryptedPW)
        {
            using (ZipFile unzip = ZipFile.Read(FileToUnzip))
            {
                unzip.Password = EncryptedPW;

                string baseDir = string.IsNullOrEmpty(DestinationFilePath) ? Directory.GetCurrentDirectory() : DestinationFilePath;
                string rootPath = Path.GetFullPath(baseDir);
                // The trailing separator stops the prefix test in IsInsideFolder from accepting a
                // sibling folder such as C:\out2 for C:\out.
                if (!rootPath.EndsWith(Path.DirectorySeparatorChar.ToString(), StringComparison.Ordinal))
                    rootPath += Path.DirectorySeparatorChar;

                foreach (ZipEntry entry in unzip)
                {
                    if (!IsInsideFolder(rootPath, baseDir, entry.FileName))
                        throw new IOException("Zip entry '" + entry.FileName + "' would be extracted outside of the destination folder.");
                }

                foreach (ZipEntry entry in unzip)
                {
                    entry.Extract(baseDir, ExtractExistingFileAction.OverwriteSilently);
                }
            }
        }

        /// <summary>
        /// Resolves the entry against baseDir, letting GetFullPath normalize any ".." segments. The
        /// entry is accepted if it lies under rootPath or is that folder itself, as with an entry
        /// "./". Comparisons ignore case.
        /// </summary>
        private static bool IsInsideFolder(string rootPath, string baseDir, string entryName)
        {
            string relative = (entryName ?? string.Empty).Replace('/', Path.DirectorySeparatorChar);
            string fullPath = Path.GetFullPath(Path.Combine(baseDir, relative));
            if (!fullPath.EndsWith(Path.DirectorySeparatorChar.ToString(), StringComparison.Ordinal)
                && string.Equals(fullPath + Path.DirectorySeparatorChar, rootPath, StringComparison.OrdinalIgnoreCase))
                return true;
            return fullPath.StartsWith(rootPath, StringComparison.OrdinalIgnoreCase);
        }
    }
}
