using CYBELIO.Utils.FileConversion.Leave;
using CYBELIO.Utils.FileConversion.Leave.Helpers;

using System.Threading.Tasks;

namespace CYBELIO.Utils.FileConversion.Leave.Parsers
{
    internal partial class TimeClockPlusParser
    {
        /// <summary>
        /// Reads an XML leave file: a LeaveFile as the XML serializer writes it (header, records
        /// and summary).
        /// </summary>
        private async Task<LeaveFile> ParseXmlContent(string filePath)
        {
            return await Task.Run(() => XmlHelpers.GetObjectFromXmlFile<LeaveFile>(filePath));
        }
    }
}
