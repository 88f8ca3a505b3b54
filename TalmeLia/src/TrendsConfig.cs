namespace TalmeLia
{
    /// <summary>
    /// The server, database and shared path Trends uses: the one read at start-up and the one
    /// chosen to save.
    /// </summary>
    public class TrendsConfig
    {
        public string ServerName { get; set; }

        public string Catalog { get; set; }

        public string SharedPath { get; set; }
    }
}
