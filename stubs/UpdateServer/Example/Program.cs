// Example of the update client: checks the update server for a newer Treasury build, downloads
// it and applies it to <install root>/CYBELIO\ (the Treasury updater's install folder under
// ProgramFiles(x86), which this example points at the folder given).
// Usage: UpdateExample.exe <update server uri> <install root>
using Serilog;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using UpdateClient.Services;
using UpdateClient.Services.Models;
using UpdaterApi.Dto.Enums;

namespace UpdateExample
{
    public static class Program
    {
        public static async Task Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.WriteLine("Usage: UpdateExample.exe <update server uri> <install root>");
                return;
            }
            Environment.SetEnvironmentVariable("ProgramFiles(x86)", args[1]);
            Environment.SetEnvironmentVariable("ProgramFiles", args[1]);

            var settings = new ClientSettings
            {
                ProductId = (int)Products.Treasury,
                InstitutionCode = 1,
                SiteCode = 1,
                UpdateLocations = new List<UpdateLocation> { new UpdateLocation { BaseUri = args[0] } },
            };
            var service = new UpdateService(new LoggerConfiguration().CreateLogger(), settings);
            string last = null;
            service.ProgressChanged += (sender, e) =>
            {
                string text = e.ActionText?.TrimEnd('.');
                if (text != last)
                    Console.WriteLine(e.ActionText);
                last = text;
            };
            await service.CheckForUpdate();
        }
    }
}
