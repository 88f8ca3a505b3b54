/*
 * Kinds of update location, where WebApi, value zero, is the only kind.
 */
namespace UpdateClient.Services.Models
{
    public enum LocationType
    {
        WebApi = 0
    }
}
