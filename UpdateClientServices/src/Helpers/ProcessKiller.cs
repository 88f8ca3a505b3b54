/*
 * Kills every process with the given name, then waits 500 ms and looks again, repeating until none
 * is left except those whose kill attempt threw.
 */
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
            var processes = Process.GetProcessesByName(processName);
            var failedIds = new HashSet<int>();
            while (processes.Length > 0)
            {
                foreach (var process in processes)
                {
                    try
                    {
                        Console.WriteLine(process.GetMainModuleFileName());
                        process.Kill();
                    }
                    catch
                    {
                        // A failed ID is kept out of later rounds, so a process that cannot be
                        // killed does not keep the loop going.
                        failedIds.Add(process.Id);
                    }
                }
                System.Threading.Thread.Sleep(500);
                processes = Array.FindAll(Process.GetProcessesByName(processName), p => !failedIds.Contains(p.Id));
            }
        }
    }
}
