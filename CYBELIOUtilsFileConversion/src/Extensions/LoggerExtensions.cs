/*
 * Returns a Serilog logger that adds the calling member name, source file path and line number as
 * context properties. The compiler fills these in at each call site of Here.
 */
using System.Runtime.CompilerServices;
using Serilog;

namespace CYBELIO.Utils.FileConversion.Extensions
{
    public static class LoggerExtensions
    {
        public static ILogger Here(
            this ILogger logger,
            [CallerMemberName] string memberName = null,
            [CallerFilePath] string sourceFilePath = "",
            [CallerLineNumber] int sourceLineNumber = 0)
        {
            return logger
                .ForContext("MemberName", memberName)
                .ForContext("FilePath", sourceFilePath)
                .ForContext("LineNumber", sourceLineNumber);
        }
    }
}
