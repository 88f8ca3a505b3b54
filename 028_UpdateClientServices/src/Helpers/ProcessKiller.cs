using System;
using System.Diagnostics;
using UpdateClient.Services.Extensions;

namespace UpdateClient.Services.Helpers
{
    internal static class ProcessKiller
    {
        internal static void KillProcessesByName(string processName)
        {
            var cybelioConsoleProcesses = Process.GetProcessesByName(processName);
            while (cybelioConsoleProcesses.Length > 0)
            {
                foreach (var process in cybelioConsoleProcesses)
                {
                    try
                    {
                        Console.WriteLine(process.GetMainModuleFileName());
                        process.Kill();
                    }
                    catch
                    {
                    }
                }
                System.Threading.Thread.Sleep(500);
                cybelioConsoleProcesses = Process.GetProcessesByName(processName);
            }
        }
    }
}
