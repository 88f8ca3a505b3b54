using System.Runtime.CompilerServices;
using Serilog;

/// <summary>
/// The logger's Here() in the global namespace, so that every caller finds it, with or without a
/// using of the business-logic namespace. It hands on to the one in the file-conversion part.
/// </summary>
public static class LoggerExtensions
{
    public static ILogger Here(
        this ILogger logger,
        [CallerMemberName] string memberName = null,
        [CallerFilePath] string sourceFilePath = "",
        [CallerLineNumber] int sourceLineNumber = 0)
    {
        return CYBELIO.Utils.FileConversion.Extensions.LoggerExtensions.Here(logger, memberName, sourceFilePath, sourceLineNumber);
    }
}
