/*
 * Records whether a path is present, with Missing as 0 and Exists as 1.
 */
namespace UpdaterApi.Dto
{
    public enum PathStatus
    {
        Missing = 0,

        Exists = 1,
    }
}
