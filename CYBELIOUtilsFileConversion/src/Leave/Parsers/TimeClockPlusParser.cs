/*
 * Loads a leave export into a LeaveFile, sending .xml paths to ParseXmlContent and all others to a
 * delimited parse. The delimited parse reads the first line as the header and the rest as detail
 * rows, and maps columns to properties by position. It echoes each field and the resulting
 * fixed-width line to the console, then counts the records for the summary.
 */
using CYBELIO.Utils.FileConversion.Leave;
using CYBELIO.Utils.FileConversion.Leave.Extensions;
using LumenWorks.Framework.IO.Csv;

using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace CYBELIO.Utils.FileConversion.Leave.Parsers
{
    internal partial class TimeClockPlusParser : IExportParser
    {
        #region Properties

        //Define the parse heirarchy for the header import file based on Trends
        private string[] DELIMITED_FIELDS_HEADER = new string[] { "CountyID", "DistrictID", "DistrictName", "IssuedDate" };
        /// <summary>
        /// Column i sets the property named at index i. More than twelve fields throws
        /// IndexOutOfRangeException; with fewer, the rest keep their defaults.
        /// </summary>
        private string[] DELIMITED_FIELDS_DETAIL  = new string[] { "EmployeeID", "LeaveID", "LeaveDescription", "LeaveUnitCode", "LeaveUnits", "BeginningDate", "EndingDate", "AlternativeEmployeeID", "FirstName", "LastName", "MiddleInitial", "Comments" };

        #endregion

        #region Parsers
        /// <summary>
        /// Contains no await, so the whole file is read synchronously before the task is returned.
        /// </summary>
        public async Task<LeaveFile> ParseDelimitedContent(string filePath)
        {
            LeaveFile leaveFile = new LeaveFile();
            var srFile = new StreamReader(filePath);
            var headerRow = srFile.ReadLine();
            var srDetail = new StringReader(srFile.ReadToEnd());

            // Detail rows must use the delimiter found in the header line.
            char delimiter = DetectDelimiter(headerRow);

            using (CachedCsvReader csv = new CachedCsvReader(new StringReader(headerRow), false, delimiter))
            {
                LeaveHeader leaveHeader = new LeaveHeader();

                while (csv.ReadNextRecord())
                {
                    for (int i = 0; i < csv.FieldCount; i++)
                    {
                        // Conversion errors from LeaveHeader.SetProperty are not caught here and
                        // end the parse.
                        leaveHeader.SetProperty(DELIMITED_FIELDS_HEADER[i], csv[i]);
                    }
                }

                leaveFile.Header = leaveHeader;
            }

            using (CachedCsvReader csv = new CachedCsvReader(srDetail, false, delimiter))
            {

                while (csv.ReadNextRecord())
                {
                    LeaveDetail leaveDetailRecord = new LeaveDetail();

                    for (int i = 0; i < csv.FieldCount; i++)
                    {
                        leaveDetailRecord.SetProperty(DELIMITED_FIELDS_DETAIL[i], csv[i]);

                        Console.Write(csv[i] + "\t");
                    }
                    leaveFile.Records.Add(leaveDetailRecord);
                    // Prints the record in the 255-character Trends layout after its tab-separated
                    // raw fields.
                    Console.WriteLine(leaveDetailRecord.ToString());
                }
            }


            leaveFile.Summary = new LeaveSummary()
            {
                TotalRecords = leaveFile.Records.Count()
            };

            return leaveFile;
        }


        public async Task<LeaveFile> LoadFile(string filePath)
        {

            // Takes the text after the last dot, lowercased: "leave.XML" gives "xml". A path with
            // no dot yields the whole path and goes to the delimited parse.
            var fileExtension = filePath.Split('.').Last().ToLower();
            if (fileExtension == "xml")
            {
                return await ParseXmlContent(filePath);

            }
            else
            {
                return await ParseDelimitedContent(filePath);
            }
        }
        #endregion

        #region Helpers

        private char DetectDelimiter(string content)
        {
            Regex regexObj = new Regex(@"^[^\s,\|]+?([\s,\|]){1}", RegexOptions.IgnoreCase);
            Match m = regexObj.Match(content);
            return m.Groups[1].Captures[0].Value.ToCharArray()[0];

        }

        #endregion
    }
}
