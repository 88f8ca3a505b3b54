/*
 * Common contract for parsers that load a file path into a LeaveFile.
 */
using CYBELIO.Utils.FileConversion.Leave;
using System.Threading.Tasks;

namespace CYBELIO.Utils.FileConversion.Leave.Parsers
{
    internal interface IExportParser
    {
        Task<LeaveFile> LoadFile(string path);
    }
}
