namespace UpdaterApi.Dto
{
    /// <summary>
    /// No member has value 0, so a default PathType matches none of these names.
    /// </summary>
    public enum PathType
    {
        /// <summary>
        /// It's a file
        /// </summary>
        File = 1,

        /// <summary>
        /// It's a folder
        /// </summary>
        Folder = 2,

        /// <summary>
        /// Unkown type
        /// </summary>
        Unkown = 3,
    }
}
