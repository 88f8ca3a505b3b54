/*
 * Holds a site's required integer id, while code, institution and enabled may be null.
 */
namespace UpdaterApi.Dto
{
    public class SitesDto
    {
        public int SiteId { get; set; }

        public int? SiteCode { get; set; }

        public int? InstitutionId { get; set; }

        public int? Enabled { get; set; }
    }
}
