// Stand-in for LumenWorks.Framework.IO.Csv.CachedCsvReader (the LumenWorks CSV reader, not served
// by NuGet), written from its callers in CYBELIOUtilsFileConversion: a reader over a TextReader
// with a chosen delimiter, read record by record. The parsing is handed on to CsvHelper.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using CsvHelper;
using CsvHelper.Configuration;

namespace LumenWorks.Framework.IO.Csv
{
    public class CachedCsvReader : IDisposable
    {
        private readonly CsvParser parser;
        private string[] record = new string[0];

        public CachedCsvReader(TextReader reader, bool hasHeaders, char delimiter)
        {
            var configuration = new CsvConfiguration(CultureInfo.InvariantCulture)
            {
                Delimiter = delimiter.ToString(),
                // A space or tab delimiter is not white space around a field.
                WhiteSpaceChars = new[] { ' ', '\t' }.Where(c => c != delimiter).ToArray(),
                HasHeaderRecord = hasHeaders
            };
            // The callers pass hasHeaders false: every record, the first too, is handed out.
            parser = new CsvParser(reader, configuration);
        }

        /// <summary>Number of fields in the current record.</summary>
        public int FieldCount => record.Length;

        public string this[int field] => record[field];

        /// <summary>Moves to the next record; false at the end of the data.</summary>
        public bool ReadNextRecord()
        {
            if (!parser.Read())
                return false;
            record = parser.Record;
            return true;
        }

        public void Dispose()
        {
            parser.Dispose();
        }
    }
}
