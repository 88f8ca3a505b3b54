/*
 * One update source: base URI, location kind, and credentials, which default to an empty object.
 */
namespace UpdateClient.Services.Models
{
    public class UpdateLocation
    {
        public string BaseUri { get; set; }
        public LocationType LocationType { get; set; }

        public Credentials Credentials { get; set; } = new();
    }
}
