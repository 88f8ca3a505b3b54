using System;
using UpdateClient.Services.Models;
using UpdaterApi.Dto;

namespace UpdateClient.Services
{
    public static class CommonFunctions
    {
        public static string BuildIdToProductName(int productId)
        {
            return productId switch
            {
                (int)BuildList.Activity => "Activity",
                (int)BuildList.Treasury => "Treasury",
                (int)BuildList.Trends => "Trends",
                (int)BuildList.DatabaseChanger => "DatabaseChanger",
                (int)BuildList.BackupService => "BackupService",
                (int)BuildList.Updater => "Updater",
                _ => "Unknown",
            };
        }
        
        public static string ProgramFilesx86()
        {
            if (Environment.Is64BitOperatingSystem)
            {
                return Environment.GetEnvironmentVariable("ProgramFiles(x86)");
            }
            else
            {
                return Environment.GetEnvironmentVariable("ProgramFiles");
            }
        }
    }
}
