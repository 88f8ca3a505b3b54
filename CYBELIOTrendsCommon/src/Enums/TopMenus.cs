/*
 * Maps top-level option names to string codes. Most are "T" followed by a number, and four use
 * six-digit numbers.
 */
namespace CYBELIO.Trends.Common.Enums
{
    public static class TopMenus
    {
        public static readonly string Applications = "T4";
        public static readonly string Reports = "T5";
        public static readonly string Utilities = "T6";
        public static readonly string AdminTools = "T450000";
        public static readonly string TrendsUpdate = "T400000";
        public static readonly string TrendsHelp = "T100000";
        public static readonly string TrendsAbout = "T200000";
        public static readonly string TrendsExit = "T300000";

        /// <summary>
        /// This value is a plain name with no "T" code.
        /// </summary>
        public static readonly string FilesMenu = "FilesMenu";
    }
}
