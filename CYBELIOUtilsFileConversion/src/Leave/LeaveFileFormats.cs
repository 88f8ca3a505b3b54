using System;

namespace CYBELIO.Utils.FileConversion.Leave
{
    /// <summary>
    /// Determines the leave file output type the Converter should produce when saving the file.
    /// </summary>
    public enum LeaveFileFormats
    {
        /// <summary>
        /// The default value, treated by SaveAsync as "not set".
        /// </summary>
        UNKNOWN,
        TrendsImport,
        TimeClockPlusExport
    }
}
