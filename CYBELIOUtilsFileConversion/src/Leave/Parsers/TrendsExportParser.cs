/*
 * Reads a fixed-width Trends export line by line: a leading "D" header, "E" detail records, and a
 * "T" trailer that ends reading. Each line type is cut into fields at fixed offsets that mirror
 * the ToString layouts of LeaveHeader, LeaveDetail and LeaveSummary, so a layout change must be
 * made in both places.
 */
using CYBELIO.Utils.FileConversion.Leave;
using CYBELIO.Utils.FileConversion.Leave.Extensions;

using System;
using System.IO;
using System.Threading.Tasks;

namespace CYBELIO.Utils.FileConversion.Leave.Parsers
{
    internal class TrendsExportParser : IExportParser
    {
        public TrendsExportParser()
        {
        }

        public async Task<LeaveFile> LoadFile(string filePath)
        {
            LeaveFile leaveFile = new LeaveFile();

            try
            {

                TrendsExportParser parser = new TrendsExportParser();

                long lineNumber = 0;
                using (StreamReader sr = new StreamReader(filePath))
                {
                    string line;

                    while ((line = await sr.ReadLineAsync()) != null)
                    {
                        if (lineNumber == 0)
                        {
                            // An empty first line makes Substring throw
                            // ArgumentOutOfRangeException before this check runs.
                            if (line.Substring(0, 1) != "D")
                            {
                                throw new Exception($"Parse failed at line {lineNumber}.");
                            }
                            leaveFile.Header = parser.ParseHeader(line);
                        }
                        else
                        {
                            // Every line after the header, the trailer included, must be at least
                            // 255 characters, the width the ToString layouts produce.
                            if (line.Length < 255)
                            {
                                throw new Exception($"Parse failed at line {lineNumber}. Incorrect data length.");
                            }

                            // Lines after the trailer are not read, and lines starting with
                            // anything other than T or E are skipped.
                            if (line.Substring(0, 1) == "T")
                            {
                                leaveFile.Summary = parser.ParseSummary(line);
                                break;
                            }

                            if (line.Substring(0, 1) == "E")
                            {
                                leaveFile.Records.Add(parser.ParseDetail(line));
                            }

                        }
                        ++lineNumber;

                    }

                }

                return leaveFile;

            }
            catch (Exception)
            {

                throw;
            }


        }



        #region Helper Methods

        private LeaveHeader ParseHeader(string line)
        {
            return new LeaveHeader
            {
                CountyID = Convert.ToByte(line.Substring(2, 2)),
                DistrictID = line.Substring(5, 4),
                DistrictName = line.Substring(10, 95),
                IssuedDate = Convert.ToDateTime(line.Substring(115, 10)),
            };
        }

        /// <summary>
        /// The count is taken as written and is not checked against the records read.
        /// </summary>
        private LeaveSummary ParseSummary(string line)
        {
            return new LeaveSummary
            {
                TotalRecords = Convert.ToInt32(line.Substring(10, 10))

            };

        }

        /// <summary>
        /// LeaveUnitCode is fixed to "U" because the line carries no unit code. "0007.500" at
        /// offset 30 gives 7.5, and "00042" at offset 2 gives 42.
        /// </summary>
        private LeaveDetail ParseDetail(string line)
        {
            LeaveDetail detail = new LeaveDetail
            {
                EmployeeID = Convert.ToInt32(line.Substring(2, 5)),
                LeaveID = Convert.ToInt16(line.Substring(9, 4)),
                LeaveDescription = line.Substring(15, 15),
                BeginningDate = Convert.ToDateTime(line.Substring(40, 10)),
                EndingDate = Convert.ToDateTime(line.Substring(52, 10)),
                AlternativeEmployeeID = line.Substring(65, 5),
                Comments = line.Substring(115, 130),
                LeaveUnits = Decimal.Parse(line.Substring(30, 8)),
                LeaveUnitCode = "U",
            };
            // The 35-character name field still has its padding, which SetEmployeeNames discards.
            detail.SetEmployeeNames(line.Substring(75, 35));

            return detail;
        }

        #endregion
    }
}
