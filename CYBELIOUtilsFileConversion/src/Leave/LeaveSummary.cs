/*
 * Carries the record count of a leave file and writes it either as a 255-character fixed-width
 * trailer line or as a bare number for CSV.
 */
using System.Linq;
using System.Text;

namespace CYBELIO.Utils.FileConversion.Leave
{
    public class LeaveSummary
    {
        /// <summary>
        /// The total number of records represented in the leave file
        /// </summary>
        public int TotalRecords { get; set; }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("T");
            sb.Append(new string(' ', 9));
            // The count is zero-padded to ten digits at offset 10, where TrendsExportParser reads
            // it; for example, 42 becomes "0000000042".
            sb.Append(TotalRecords.ToString().PadLeft(10, '0'));
            sb.Append(new string(' ', 234));
            sb.Append("X");
            return sb.ToString();
        }

        public string ToCsvString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append($"{TotalRecords}");
            return sb.ToString();
        }
    }
}
