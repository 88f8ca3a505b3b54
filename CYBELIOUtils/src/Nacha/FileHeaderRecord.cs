using System;
using System.Globalization;

namespace CYBELIO.Utils.Nacha
{
    /// <summary>
    /// The file header record (type 1) of an ACH file.
    /// </summary>
    public class FileHeaderRecord
    {
        public int PriorityCode { get; set; } = 1;

        /// <summary>The routing number of the receiving bank, right-justified in 10 characters.</summary>
        public string ImmediateDestination { get; set; }

        /// <summary>The routing number (or company id) of the sender, right-justified in 10 characters.</summary>
        public string ImmediateOrigin { get; set; }

        public DateTime FileCreationDateTime { get; set; } = DateTime.Now;

        /// <summary>Tells apart files of the same day, "A" for the first.</summary>
        public string FileIdModifier { get; set; } = "A";

        public string ImmediateDestinationName { get; set; }

        public string ImmediateOriginName { get; set; }

        /// <summary>
        /// The 94-character record: 1, priority code (2), immediate destination (10), immediate
        /// origin (10), creation date yyMMdd and time HHmm, file id modifier, record size 094,
        /// blocking factor 10, format code 1, destination name (23), origin name (23), reference
        /// code (8, blank).
        /// </summary>
        internal string Generate()
        {
            return "1"
                + PriorityCode.ToString().TrimAndPadLeft(2, '0')
                + ImmediateDestination.TrimAndPadLeft(10, ' ')
                + ImmediateOrigin.TrimAndPadLeft(10, ' ')
                + FileCreationDateTime.ToString("yyMMdd", CultureInfo.InvariantCulture)
                + FileCreationDateTime.ToString("HHmm", CultureInfo.InvariantCulture)
                + FileIdModifier.TrimAndPadRight(1)
                + "094"
                + "10"
                + "1"
                + ImmediateDestinationName.TrimAndPadRight(23)
                + ImmediateOriginName.TrimAndPadRight(23)
                + "".TrimAndPadRight(8);
        }
    }
}
