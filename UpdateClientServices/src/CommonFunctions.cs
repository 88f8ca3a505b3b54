/*
 * Maps numeric product ids to display names and finds the 32-bit Program Files folder. Both are
 * stateless static helpers: UpdateService uses the product name in folder paths and status
 * messages.
 */
using System;
using UpdateClient.Services.Models;
using UpdaterApi.Dto;
using UpdaterApi.Dto.Enums;

namespace UpdateClient.Services
{
    public static class CommonFunctions
    {
        public static string BuildIdToProductName(int productId)
        {
            // Any id that matches none of the six Products values, such as 0 or a negative number,
            // gives "Unknown" instead of throwing.
            return productId switch
            {
                (int)Products.Activity => "Activity",
                (int)Products.Treasury => "Treasury",
                (int)Products.Trends => "Trends",
                (int)Products.DatabaseChanger => "DatabaseChanger",
                (int)Products.BackupService => "BackupService",
                (int)Products.Updater => "Updater",
                _ => "Unknown",
            };
        }
        
        public static string ProgramFilesx86()
        {
            // On a 64-bit OS the 32-bit folder is named by ProgramFiles(x86); a 32-bit OS has only
            // ProgramFiles. Either lookup returns null if the variable is not set.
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
