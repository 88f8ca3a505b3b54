/*
 * Declares Win32 shell, window, memory and version imports with the constants and structures they
 * take, plus two helpers built on them. HavePermission reads a path's attribute bits through the
 * managed GetFileAttributes wrapper and maps them onto a requested FilePermission. BrowseForFolder
 * fills a BrowseInfo, shows the shell folder picker, turns the returned item ID list into a path
 * in a pre-sized buffer, and then frees that list with CoTaskMemFree. Neither helper keeps state
 * between calls.
 */
using Microsoft.VisualBasic;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CYBELIO.Trends.Utils
{
    public sealed class modCommonAPI
    {

        public const int MAX_PATH = 260;
        public const int WM_USER = 1024;
        /// <summary>
        /// The BFFM_ message codes are offsets from WM_USER, so BFFM_SETSTATUSTEXTA is 1024 + 100 =
        /// 1124 and BFFM_SETSELECTIONW is 1024 + 103 = 1127.
        /// </summary>
        public const short BFFM_INITIALIZED = 1;
        public const int BFFM_SETSTATUSTEXTA = WM_USER + 100;
        public const int BFFM_SETSTATUSTEXTW = WM_USER + 104;
        public const int BFFM_ENABLEOK = WM_USER + 101;
        public const int BFFM_SETSELECTIONA = WM_USER + 102;
        public const int BFFM_SETSELECTIONW = WM_USER + 103;
        public const int LMEM_FIXED = 0;
        public const int LMEM_ZEROINIT = 64;
        public const bool LPTR = true;
        public const short VER_PLATFORM_WIN32_NT = 2;

        /// <summary>
        /// Data4 stays null until Initialize runs. VBFixedArray(7) declares an upper bound of 7,
        /// which matches the eight bytes that Initialize allocates.
        /// </summary>
        private struct Guid
        {
            public int Data1;
            public short Data2;
            public short Data3;

            [VBFixedArray(7)]
            public byte[] Data4;
            public void Initialize()
            {
                Data4 = new byte[8];
            }
        }

        /// <summary>
        /// The field order follows the BROWSEINFO layout that SHBrowseForFolder reads, with handles
        /// and pointers held as int. BrowseForFolder sets only hOwner, pIDLRoot, lpszTitle and
        /// ulFlags and leaves the rest zero.
        /// </summary>
        public struct BrowseInfo
        {
            public int hOwner;
            public int pIDLRoot;
            public string pszDisplayName;
            public string lpszTitle;
            public int ulFlags;
            public int lpfn;
            public int lParam;
            public int iImage;
        }

        /// <summary>
        /// These are attribute bits combined with OR. INVALID_HANDLE_VALUE is the -1 that the
        /// GetFileAttributes wrapper returns when the path can't be read.
        /// </summary>
        public enum FileAttributes
        {
            ArchiveAttribute = 32,
            DirectoryAttribute = 16,
            HiddenAttribute = 2,
            NormalAttribute = 128,
            ReadOnlyAttribute = 1,
            SystemAttribute = 4,
            TemporaryAttribute = 256,
            INVALID_HANDLE_VALUE = -1,
        }

        /// <summary>
        /// The members after None take the implicit values 1 through 4. HavePermission grants only
        /// Read, Write and Change, so None and DeletePermission always yield false.
        /// </summary>
        public enum FilePermission : int
        {
            None = 0,
            ReadPermission,
            WritePermission,
            ChangePermission,
            DeletePermission
        }

        private struct ITEMIDLIST
        {
            public SHTEMID mkid;
        }

        public struct OSVERSIONINFO
        {
            public int dwOSVersionInfoSize;
            public int dwMajorVersion;
            public int dwMinorVersion;
            public int dwBuildNumber;
            public int dwPlatformId;

            /// <summary>
            /// The CSD string is marshalled as 128 inline characters. GetVersionEx checks
            /// dwOSVersionInfoSize, so the caller sets it to the structure size before the call.
            /// </summary>
            [VBFixedString(128), MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
            public char[] szCSDVersion;
        }

        private struct SHTEMID
        {
            public int cb;
            public byte abID;
        }

        [DllImport("user32.dll", EntryPoint = "GetForegroundWindow", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public extern static int GetForegroundWindow();

        [DllImport("user32.dll", EntryPoint = "GetActiveWindow", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public extern static int GetActiveWindow();

        [DllImport("shell32", EntryPoint = "SHBrowseForFolderA", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public extern static int SHBrowseForFolder(ref BrowseInfo lpBrowseInfo);

        [DllImport("shell32", EntryPoint = "SHGetPathFromIDListA", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public extern static int SHGetPathFromIDList(int pidl, [MarshalAs(UnmanagedType.VBByRefStr)] ref string pszPath);

        [DllImport("ole32", EntryPoint = "CoTaskMemFree", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public extern static void CoTaskMemFree(int PV_Renamed);

        [DllImport("user32", EntryPoint = "SendMessageA", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public extern static int SendMessage(int hwnd, int wMsg, int wParam, ref int lParam);

        [DllImport("kernel32", EntryPoint = "RtlMoveMemory", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public extern static void CopyMemory(long pDest, long pSource, int dwLength);

        [DllImport("shell32", EntryPoint = "#162", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public extern static int SHSimpleIDListFromPath([MarshalAs(UnmanagedType.VBByRefStr)] ref string szPath);

        [DllImport("kernel32", EntryPoint = "LocalAlloc", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public extern static int LocalAlloc(int uFlags, int uBytes);

        [DllImport("kernel32", EntryPoint = "LocalFree", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public extern static int LocalFree(int hMem);

        [DllImport("kernel32", EntryPoint = "GetVersionExA", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public extern static int GetVersionEx(ref OSVERSIONINFO lpVersionInformation);

        [DllImport("kernel32", EntryPoint = "GetLogicalDriveStringsA", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public extern static int GetLogicalDriveStrings(int nBufferLength, [MarshalAs(UnmanagedType.VBByRefStr)] ref string lpBuffer);

        [DllImport("kernel32", EntryPoint = "lstrlenW", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern int lstrlenW(int lpString);

        [DllImport("shell32.dll", EntryPoint = "SHGetSpecialFolderLocation", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern int SHGetSpecialFolderLocation(int hWndOwner, int nFolder, ref ITEMIDLIST pidl);

        [DllImport("ole32.dll", EntryPoint = "CoCreateGuid", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        private extern static void CoCreateGuid(ref Guid pguid);

        [DllImport("ole32.dll", EntryPoint = "StringFromGUID2", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern int StringFromGUID2(int rguid, int lpsz, int cchMax);

        // The framework's own call in place of kernel32's GetFileAttributesA, which Mono does not
        // have; the attribute bits are the same, and -1 stands for a path that can't be reached.
        private static int GetFileAttributes(ref string lpFileName)
        {
            try { return (int)System.IO.File.GetAttributes(lpFileName); }
            catch (Exception) { return -1; }
        }

        public const int CSIDL_PERSONAL = 5;
        public const int CSIDL_DESKTOPDIRECTORY = 16;
        private const int NOERROR = 0;
        private const int CSIDL_NETWORK = 18;
        private const int CSIDL_PRINTERS = 4;
        private const int BIF_RETURNONLYFSDIRS = 1;
        private const int BIF_DONTGOBELOWDOMAIN = 2;
        private const int BIF_STATUSTEXT = 4;
        private const int BIF_RETURNFSANCESTORS = 8;
        private const int BIF_EDITBOX = 16;
        private const int BIF_VALIDATE = 32;
        private const int BIF_NEWDIALOGSTYLE = 64;
        /// <summary>
        /// Combines the new dialog style with the edit box: 64 | 16 = 80.
        /// </summary>
        private const int BIF_USENEWUI = BIF_NEWDIALOGSTYLE | BIF_EDITBOX;
        private const int BIF_BROWSEINCLUDEURLS = 128;
        private const int BIF_UAHINT = 256;
        private const int BIF_NONEWFOLDERBUTTON = 512;
        private const int BIF_BROWSEFORCOMPUTER = 4096;
        private const int BIF_BROWSEFORPRINTER = 8192;
        private const int BIF_BROWSEINCLUDEFILES = 16384;
        private const int BIF_SHAREABLE = 32768;
        /// <summary>
        /// The result is true only for a reachable path. ReadPermission succeeds for any such path,
        /// while Write and Change succeed only when the read-only bit is clear. For example, a file
        /// with attributes 33 (Archive plus ReadOnly) gives true for ReadPermission and false for
        /// WritePermission.
        /// </summary>
        public static bool HavePermission(string path, FilePermission requestedPermission)
        {
            var result = false;
            var flags = (FileAttributes)GetFileAttributes(ref path);
            var readOnly = (flags & FileAttributes.ReadOnlyAttribute) == FileAttributes.ReadOnlyAttribute;
            // -1 has every bit set, so readOnly is also true for an unreachable path. The
            // invalid-path return must come before readOnly is used.
            var invalidPath = flags == FileAttributes.INVALID_HANDLE_VALUE;
            if (invalidPath)
                return result;
            switch (requestedPermission)
            {
                case FilePermission.ReadPermission:
                    result = true; break;

                // Write and Change share one test through the case fall-through, so both depend
                // only on the read-only bit.
                case FilePermission.WritePermission:
                case FilePermission.ChangePermission:
                    result = !readOnly; break;
            }
            return result;
        }

        /// <summary>
        /// Returns "" when the picker is cancelled, because SHBrowseForFolder then returns 0 and
        /// SHGetPathFromIDList reports failure for it.
        /// </summary>
        public static string BrowseForFolder(int hwnd, string title = "Select Folder", string startPath = @"C:\")
        {
            string result = "";
            BrowseInfo info;
            var iNull = 0;
            info = default;
            info.hOwner = hwnd;
            info.pIDLRoot = iNull;
            info.lpszTitle = title;
            // BIF_RETURNONLYFSDIRS restricts the choice to file-system folders, so the ID list can
            // always be converted to a path.
            info.ulFlags = BIF_RETURNONLYFSDIRS;
            var iIDList = SHBrowseForFolder(ref info);
            var sPath = Strings.Space(MAX_PATH);
            if (SHGetPathFromIDList(iIDList, ref sPath) != iNull)
            {
                // InStr is 1-based and finds the first NUL that the API wrote after the path. For
                // "C:\Data" the NUL sits at position 8, so Left keeps 7 characters.
                var iLenPath = Strings.InStr(sPath, Strings.Chr(iNull).ToString(), CompareMethod.Binary);
                result = Strings.Left(sPath, iLenPath - 1);
            }

            // The ID list was allocated by the shell, so it is released here even when the path
            // conversion failed.
            CoTaskMemFree(iIDList);
            return result;
        }
    }
}
