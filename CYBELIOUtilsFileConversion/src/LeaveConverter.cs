/*
 * Converts a leave file in two steps: ParseAsync loads InputFile into LeaveFile, then SaveAsync
 * writes it to OutputFile in the chosen format. Only TrendsImport output writes content.
 */
using CYBELIO.Utils.FileConversion.Leave;
using CYBELIO.Utils.FileConversion.Leave.Parsers;

using CYBELIO.Utils.FileConversion.Extensions;

using Serilog;
using System;
using System.Threading.Tasks;

namespace CYBELIO.Utils.FileConversion
{
    public class LeaveConverter
    {
        #region Private Fields 
        private ILogger Logger { get; }
        private IExportParser exportParser;
        #endregion

        #region Public Properties
        public string InputFile { get; internal set; }
        public LeaveFileFormats InputFileType { get; internal set; }

        public string OutputFile { get; set; }
        public LeaveFileFormats OutputFileType { get; set; }

        public LeaveFile LeaveFile { get;internal set; }
        #endregion

        #region Constructors

        public LeaveConverter( ILogger logger, string inputFile, LeaveFileFormats inputFileType, string outputFile = null, LeaveFileFormats outputFileType = LeaveFileFormats.UNKNOWN)
        {
            // ForContext tags every entry with this class as its source context, and Here adds the
            // call site.
            Logger = logger.ForContext<LeaveConverter>();
            Logger.Here().Information($"Initializing.");
            InputFile = inputFile;
            InputFileType = inputFileType;
            OutputFile = outputFile;
            OutputFileType = outputFileType;

            // The parser is TimeClockPlusParser whatever InputFileType is.
            this.exportParser = new TimeClockPlusParser();
            Logger.Here().Information($"Initialized.");
        }
        #endregion

        #region Public Methods

        public async Task<bool> ParseAsync()
        {
            Logger.Here().Information($"Method started.");
            // A fresh parser is created on each call, so repeated calls re-read the input and
            // replace LeaveFile.
            exportParser = new TimeClockPlusParser();
            LeaveFile = await exportParser.LoadFile(this.InputFile);
            return true;
        }

        public async Task<bool> SaveAsync()
        {
            // ParseAsync must have set LeaveFile first, and OutputFile must be non-empty with a
            // known type.
            if (LeaveFile == null) { throw new Exception("No data to convert, you must first parse a valid input file."); }
            if (OutputFile == null || OutputFile == "" || OutputFileType == LeaveFileFormats.UNKNOWN) { throw new Exception("Output parameters not specified."); }

            // append is false, so an existing file is overwritten. The file is opened before the
            // switch, so the throwing cases still leave an empty output file.
            using (var sw = new System.IO.StreamWriter(this.OutputFile, false))
            {
                switch (OutputFileType)
                {
                    case LeaveFileFormats.TrendsImport:
                        // Writes the header line, each record line and the trailer, each followed
                        // by a newline.
                        await sw.WriteAsync(LeaveFile.ToString());
                        return true;
                    case LeaveFileFormats.TimeClockPlusExport:
                        throw new NotImplementedException("TimeClock Plus is not a valid output type.");
                    case LeaveFileFormats.UNKNOWN:
                        throw new NotImplementedException("Output file type was not specified.");
                    // Values outside the enum write nothing and still report success.
                    default:
                        return true;
                }
            }
        }
        #endregion

    }
}
