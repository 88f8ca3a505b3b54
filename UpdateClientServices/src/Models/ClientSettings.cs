/*
 * Configuration for one client install: product, institution, site, archive and install paths, and
 * update locations. UpdateService overwrites ArchivePath before installing.
 */
using System.Collections.Generic;

namespace UpdateClient.Services.Models
{
    public class ClientSettings : IClientSettings
    {
        public int ProductId { get; set; }
        public int InstitutionCode { get; set; }
        public int SiteCode { get; set; }
        public int UpdateStep { get; set; }
        public string ArchivePath { get; set; }
        public string InstallPath { get; set; }
        public string TrendsSharedPath { get; set; }
        public List<UpdateLocation> UpdateLocations { get; set; } = new();
    }
}
