using System;
using System.Collections.Generic;
using System.Diagnostics;
using UpdateClient.Services.Extensions;

namespace UpdateClient.Services.Helpers
{
    internal static class ProcessKiller
    {
        internal static void KillProcessesByName(string processName)
        {
            var cybelioConsoleProcesses = Process.GetProcessesByName(processName);
            var failedIds = new HashSet<int>();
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
                        failedIds.Add(process.Id);
                    }
                }
                System.Threading.Thread.Sleep(500);
                cybelioConsoleProcesses = Array.FindAll(Process.GetProcessesByName(processName), p => !failedIds.Contains(p.Id));
            }
        }
    }
}
