using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Serialization;

namespace CYBELIO.Utils.FileConversion.Leave
{
    /// <summary>
    /// Represents a leave file object
    /// </summary>
    [Serializable()]
    public class LeaveFile
    {
       
        /// <summary>
        /// Header object for the file
        /// </summary>
        public LeaveHeader Header { get; set; } = new LeaveHeader();

        /// <summary>
        /// List of all leave transactions
        /// </summary>
        public List<LeaveDetail> Records { get; set; } = new List<LeaveDetail>();

        /// <summary>
        /// Counts for all rows in the file
        /// </summary>
        public LeaveSummary Summary { get; set; } = new LeaveSummary();

        /// <summary>
        /// Sets up only the header; Records and Summary keep their empty defaults.
        /// </summary>
        public LeaveFile(byte countyId, string districtId, string districtName)
        {
            Header = new LeaveHeader()
            {
                CountyID = countyId,
                DistrictID = districtId,
                DistrictName = districtName
            };
        }

        public LeaveFile()
        {
        }

        #region Load Files

        /// <summary>
        /// Reads a vendor export file and writes each line to the console
        /// </summary>
        /// <param name="filePath">The local file path</param>
        /// <returns>True once the file has been read</returns>
        public async Task<bool> ParseVendorExport(string filePath)
        {
            using (StreamReader sr = new StreamReader(filePath))
            {
                string line;

                while ((line = await sr.ReadLineAsync()) != null)
                {
                    Console.WriteLine(line);
                }

            }
            return true;
        }
        #endregion

        /// <summary>
        /// Header, E records and the T line, one per line; the T count is whatever Summary holds
        /// and is not recounted here.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(Header.ToString());
            foreach (var record in Records)
            {
                sb.AppendLine(record.ToString());
            }
            sb.AppendLine(Summary.ToString());
            return sb.ToString();
        }

        /// <summary>
        /// The CSV has no column titles; its first and last rows carry the header and summary
        /// fields.
        /// </summary>
        public string ToCsvString()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine(Header.ToCsvString());
            foreach (LeaveDetail record in Records)
            {
                sb.AppendLine(record.ToCsvString());
            }
            sb.AppendLine(Summary.ToCsvString());

            return sb.ToString();
        }

    }





}
