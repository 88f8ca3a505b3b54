/*
 * Outcome of one download: its status plus a file path or error message.
 */
namespace UpdateClient.Services.Helpers
{
    public class DownloadResult
    {
        public DownloadStatus Status { get; set; }
        public string ErrorMessage { get; set; }
        public string FilePath { get; set; }
    }
}
