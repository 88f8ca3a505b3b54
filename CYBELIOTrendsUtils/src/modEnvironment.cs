/*
 * Reads the temp directory, environment variables and the running executable's name and folder
 * through ANSI kernel32 and psapi calls. Each helper passes a pre-filled string buffer that the
 * API overwrites through VBByRefStr marshalling, then trims it to the character count the API
 * returns. ExePath derives its result from ExeFullName and ExeBaseName. Only constants are shared
 * between the methods.
 */
using Microsoft.VisualBasic;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CYBELIO.Trends.Utils
{
    public sealed class modEnvironment
    {
        private const int API_NULL = 0;
        public const int HWND_BROADCAST = 65535;
        public const int WM_WININICHANGE = 26;
        public const int HKEY_CURRENT_USER = -2147483647;
        public const int SHREGSET_FORCE_HKCU = 1;
        public const int SMTO_ABORTIFHUNG = 2;

        [DllImport("kernel32", EntryPoint = "GetCurrentProcess", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern int GetCurrentProcess();

        [DllImport("kernel32", EntryPoint = "GetModuleHandleA", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern int GetModuleHandle(int lpModuleName);

        [DllImport("psapi", EntryPoint = "GetModuleBaseNameA", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern int GetModuleBaseName(int hProcess, int hModule, [MarshalAs(UnmanagedType.VBByRefStr)] ref string BaseName, int nSize);

        [DllImport("psapi", EntryPoint = "GetModuleFileNameExA", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern int GetModuleFileNameEx(int hProcess, int hModule, [MarshalAs(UnmanagedType.VBByRefStr)] ref string FileName, int nSize);

        [DllImport("SHLWAPI.DLL", EntryPoint = "SHSetValueA", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern int SHSetValue(int hKey, [MarshalAs(UnmanagedType.VBByRefStr)] ref string pszSubKey, [MarshalAs(UnmanagedType.VBByRefStr)] ref string pszValue, int dwType, [MarshalAs(UnmanagedType.AnsiBStr)] ref string pvData, int cbData);

        [DllImport("user32", EntryPoint = "SendMessageTimeoutA", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern int SendMessageTimeout(int hwnd, int msg, int wParam, [MarshalAs(UnmanagedType.VBByRefStr)] ref string lParam, int fuFlags, int uTimeout, ref int lpdwResult);

        [DllImport("kernel32", EntryPoint = "SetEnvironmentVariableA", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern int SetEnvironmentVariable([MarshalAs(UnmanagedType.VBByRefStr)] ref string lpName, [MarshalAs(UnmanagedType.VBByRefStr)] ref string lpValue);

        [DllImport("kernel32.dll", EntryPoint = "GetEnvironmentVariableA", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern int GetEnvironmentVariable([MarshalAs(UnmanagedType.VBByRefStr)] ref string lpName, [MarshalAs(UnmanagedType.VBByRefStr)] ref string lpBuffer, int nSize);

        [DllImport("kernel32", EntryPoint = "GetTempFileNameA", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern int GetTempFileName([MarshalAs(UnmanagedType.VBByRefStr)] ref string lpszPath, [MarshalAs(UnmanagedType.VBByRefStr)] ref string lpPrefixString, int wUnique, [MarshalAs(UnmanagedType.VBByRefStr)] ref string lpTempFileName);

        [DllImport("kernel32", EntryPoint = "GetTempPathA", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern int GetTempPath(int nBufferLength, [MarshalAs(UnmanagedType.VBByRefStr)] ref string lpBuffer);

        [MethodImpl(MethodImplOptions.NoOptimization | MethodImplOptions.NoInlining)]
        public static string GetTempDir()
        {
            // The buffer is MAX_PATH NUL characters so that GetTempPath has room to write in
            // place.
            var lpBuffer = new string('\0', modCommonAPI.MAX_PATH);
            int nBufferLength = GetTempPath(modCommonAPI.MAX_PATH, ref lpBuffer);
            // A return of zero means failure. The VB error raised carries the Win32 error code,
            // which the call records because SetLastError is true.
            if (nBufferLength == 0) Information.Err().Raise(Information.Err().LastDllError, null, null, null, null);
            // The returned length excludes the terminating NUL, so Left removes the unused tail of
            // the buffer.
            return Strings.Left(lpBuffer, nBufferLength);
        }

        /// <summary>
        /// Returns the variable's value, or an empty string when it is not set. Values of 256
        /// characters or more return the required size, so the buffer is enlarged and read again.
        /// </summary>
        public static string GetEnvironmentVar(string EnvName)
        {
            var sSave = Strings.Space(256);
            int nRet;
            nRet = GetEnvironmentVariable(ref EnvName, ref sSave, Strings.Len(sSave));
            // When the value doesn't fit, the API returns the size needed including the NUL. A
            // 300-character value first returns 301, the buffer grows to 301, and the second call
            // returns 300, which ends the loop.
            while (nRet > Strings.Len(sSave))
            {
                sSave = Strings.Space(nRet);
                nRet = GetEnvironmentVariable(ref EnvName, ref sSave, Strings.Len(sSave));
            }
            // Zero comes back when the variable is not set or has an empty value.
            if (nRet == 0)
                return "";
            return Strings.Left(sSave, nRet);
        }

        public static string ExeBaseName()
        {
            var retval = Strings.Space(256);
            // GetModuleHandle(0) yields the executable's own module. The count returned is the
            // number of characters copied, so a failed call returns 0 and gives "".
            var lvar = GetModuleBaseName(GetCurrentProcess(), GetModuleHandle(0), ref retval, 256);
            retval = Strings.Left(retval, lvar);
            return retval;
        }

        public static string ExeFullName()
        {
            var retval = Strings.Space(256);
            // The same pattern as ExeBaseName, but the full path of the module is written instead
            // of its file name.
            var lvar = GetModuleFileNameEx(GetCurrentProcess(), GetModuleHandle(0), ref retval, 256);
            retval = Strings.Left(retval, lvar);
            return retval;
        }

        public static string ExePath()
        {
            // This strips a backslash plus the base name from the full path. "C:\App\Tool.exe"
            // with base "Tool.exe" becomes "C:\App", with no trailing separator. A count of -1
            // removes every occurrence, starting at the first character.
            return Strings.Replace(ExeFullName(), @"\" + ExeBaseName(), "", 1, -1, CompareMethod.Binary);
        }
    }
}
