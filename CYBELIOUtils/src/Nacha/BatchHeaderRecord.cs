using System;
using System.Globalization;

namespace CYBELIO.Utils.Nacha
{
    /// <summary>
    /// The company/batch header record (type 5). The service class code and the batch number are
    /// filled in by the batch when the file is written.
    /// </summary>
    public class BatchHeaderRecord
    {
        public string CompanyName { get; set; }

        public string CompanyDiscreationaryData { get; set; }

        /// <summary>The company identification, 10 characters (for example "1" and the EIN).</summary>
        public string CompanyId { get; set; }

        /// <summary>PPD for payroll deposits, CCD for payments to companies.</summary>
        public string StandardEntryClassCode { get; set; } = "PPD";

        /// <summary>Shown on the receiver's statement, 10 characters (for example "PAYROLL DD").</summary>
        public string EntryDescription { get; set; }

        public DateTime CompanyDescriptiveDate { get; set; }

        /// <summary>The format of the 6-character descriptive date; "MMM dd" gives "DEC 13".</summary>
        public string CompanyDescriptiveDateFormat { get; set; } = "MMM dd";

        public DateTime EffectiveEntryDate { get; set; }

        /// <summary>The routing number of the sending bank; its first 8 digits are written.</summary>
        public string OriginatingDfiIdentification { get; set; }

        /// <summary>
        /// The 94-character record: 5, service class code (3), company name (16), discretionary
        /// data (20), company id (10), entry class (3), entry description (10), descriptive date
        /// (6), effective date yyMMdd, settlement date (3, blank, the bank fills it), originator
        /// status 1, originating DFI (8), batch number (7).
        /// </summary>
        internal string Generate(int serviceClassCode, int batchNumber)
        {
            return "5"
                + serviceClassCode.ToString().TrimAndPadLeft(3, '0')
                + CompanyName.TrimAndPadRight(16)
                + CompanyDiscreationaryData.TrimAndPadRight(20)
                + CompanyId.TrimAndPadRight(10)
                + StandardEntryClassCode.TrimAndPadRight(3)
                + EntryDescription.TrimAndPadRight(10)
                + CompanyDescriptiveDate.ToString(CompanyDescriptiveDateFormat, CultureInfo.InvariantCulture).ToUpper().TrimAndPadRight(6)
                + EffectiveEntryDate.ToString("yyMMdd", CultureInfo.InvariantCulture)
                + "".TrimAndPadRight(3)
                + "1"
                + OriginatingDfiIdentification.TrimAndPadLeft(8, '0')
                + batchNumber.ToString().TrimAndPadLeft(7, '0');
        }
    }
}
