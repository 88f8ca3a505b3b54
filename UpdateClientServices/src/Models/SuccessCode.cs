/*
 * Outcome codes for an update run, where Success is zero.
 */
namespace UpdateClient.Services.Models
{
    public enum SuccessCode
    {
        Success = 0,
        Error = 1,
        RestartUpdater = 2
    }
}
