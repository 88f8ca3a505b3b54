/*
 * Starts at 1, so default(DocStatus), which is 0, names no status.
 */
namespace CYBELIO.Trends.Data.Models
{
    public enum DocStatus
    {
        LocalDB = 1,
        FTPSite = 2,
        NeedsUploadedToFTP = 3,
        NeedsDownloadedLocally = 4
    }
}
