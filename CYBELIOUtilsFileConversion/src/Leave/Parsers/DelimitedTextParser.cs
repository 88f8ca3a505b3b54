/*
 * Loads a delimited text file into a LeaveFile. The first line is the header, every later line is
 * a detail record, and the delimiter is detected from the header. Fields are matched to properties
 * by column position through the two name arrays. The summary count is computed from the records
 * read.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using LumenWorks.Framework.IO.Csv;

using CYBELIO.Utils.FileConversion.Leave;
using CYBELIO.Utils.FileConversion.Leave.Extensions;
using System.Xml.Serialization;


namespace CYBELIO.Utils.FileConversion.Leave.Parsers
{
    internal class DelimitedTextParser : IExportParser
    {
        #region Properties

        //Define the parse heirarchy for the header import file based on Trends
        private string[] DELIMITED_FIELDS_HEADER = new string[] { "CountyID", "DistrictID", "DistrictName", "IssuedDate" };
        /// <summary>
        /// Column i sets the property named at index i. A row with more than twelve fields throws
        /// IndexOutOfRangeException, and missing trailing fields keep their defaults.
        /// </summary>
        private string[] DELIMITED_FIELDS_DETAIL  = new string[] { "EmployeeID", "LeaveID", "LeaveDescription", "LeaveUnitCode", "LeaveUnits", "BeginningDate", "EndingDate", "AlternativeEmployeeID", "FirstName", "LastName", "MiddleInitial", "Comments" };

        #endregion

    
        #region Parsers
        public async Task<LeaveFile> ParseDelimitedContent(string filePath)
        {
            LeaveFile leaveFile = new LeaveFile();

            var fileStreamReader = new StreamReader(filePath);
            var headerRow = fileStreamReader.ReadLine();
            var detailStringReader = new StringReader(fileStreamReader.ReadToEnd());

            char delimiter = DetectDelimiter(headerRow);

            // hasHeaders is false, so the header line is read as data rather than as column names.
            using (CachedCsvReader csv = new CachedCsvReader(new StringReader(headerRow), false, delimiter))
            {
                LeaveHeader leaveHeader = new LeaveHeader();

                while (csv.ReadNextRecord())
                {
                    for (int i = 0; i < csv.FieldCount; i++)
                    {
                       
                        // Unlike detail rows, a header value that fails Convert.ChangeType throws
                        // out of the parse, for example a non-numeric CountyID.
                        leaveHeader.SetProperty(DELIMITED_FIELDS_HEADER[i], csv[i]);
                                                
                    }
                }

                leaveFile.Header = leaveHeader;
            }

            using (CachedCsvReader csv = new CachedCsvReader(detailStringReader, false, delimiter))
            {
                while (csv.ReadNextRecord())
                {
                    LeaveDetail leaveDetailRecord = new LeaveDetail();
                    for (int i = 0; i < csv.FieldCount; i++)
                    {
                        leaveDetailRecord.SetProperty(DELIMITED_FIELDS_DETAIL[i], csv[i]);
                    }
                    leaveFile.Records.Add(leaveDetailRecord);
                }
            }



            await Task.Run(() =>
            {
                leaveFile.Summary = new LeaveSummary()
                {
                    TotalRecords = leaveFile.Records.Count()
                };

            });

            return leaveFile;
        }


        public async Task<LeaveFile> LoadFile(string filePath)
        {
            return await ParseDelimitedContent(filePath);
        }
        #endregion
        #region Helpers
        /// <summary>
        /// The lazy run stops at the first whitespace, comma or pipe, so "05,0123" gives ',' and
        /// "05|0123" gives '|'. A space inside the first field wins over a later comma. A line that
        /// starts with a delimiter, or has none, throws ArgumentOutOfRangeException.
        /// </summary>
        private char DetectDelimiter(string content)
        {
            Regex regexObj = new Regex(@"^[^\s,\|]+?([\s,\|]){1}", RegexOptions.IgnoreCase);
            Match m = regexObj.Match(content);
            return m.Groups[1].Captures[0].Value.ToCharArray()[0];

        }

        #endregion
    }
}
