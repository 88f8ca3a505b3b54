using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace CYBELIO.Utils.Nacha
{
    /// <summary>
    /// An ACH file in the NACHA layout: the file header, the batches, the file control record
    /// (type 9), then lines of 94 nines until the record count is a multiple of the blocking
    /// factor 10. Every record is 94 characters, each ended by CR LF.
    /// </summary>
    public class AchFile
    {
        internal const string LineEnd = "\r\n";
        private const int RecordSize = 94;
        private const int BlockingFactor = 10;

        /// <summary>Every caller passes false; the layout written is the same standard NACHA one.</summary>
        public bool IsFss { get; }

        public FileHeaderRecord FileHeaderRecord { get; set; }

        public List<Batch> Batches { get; } = new List<Batch>();

        public AchFile(bool isFss)
        {
            IsFss = isFss;
        }

        /// <summary>
        /// Returns the whole file. The file control holds: 9, batch count (6), block count (6),
        /// entry count (8), entry hash (10, the last 10 digits of the batches' sum), total debits
        /// (12) and total credits (12) in cents, reserved (39, blank).
        /// </summary>
        public string Generate()
        {
            var output = new StringBuilder();
            output.Append(FileHeaderRecord.Generate()).Append(LineEnd);
            for (int i = 0; i < Batches.Count; i++)
            {
                Batches[i].Generate(output, i + 1);
            }

            int entryCount = Batches.Sum(b => b.Entries.Count);
            int recordCount = 2 + Batches.Count * 2 + entryCount;
            int blockCount = (recordCount + BlockingFactor - 1) / BlockingFactor;

            output.Append("9"
                + Batches.Count.ToString().TrimAndPadLeft(6, '0')
                + blockCount.ToString().TrimAndPadLeft(6, '0')
                + entryCount.ToString().TrimAndPadLeft(8, '0')
                + LastDigits(Batches.Sum(b => b.EntryHash), 10)
                + Batches.Sum(b => b.TotalDebitCents).ToString().TrimAndPadLeft(12, '0')
                + Batches.Sum(b => b.TotalCreditCents).ToString().TrimAndPadLeft(12, '0')
                + "".TrimAndPadRight(39)).Append(LineEnd);

            for (int i = recordCount; i < blockCount * BlockingFactor; i++)
            {
                output.Append(new string('9', RecordSize)).Append(LineEnd);
            }
            return output.ToString();
        }

        /// <summary>The rightmost digits of a hash, zero-padded: the hash fields keep only those.</summary>
        internal static string LastDigits(long value, int digits)
        {
            var text = value.ToString().PadLeft(digits, '0');
            return text.Substring(text.Length - digits);
        }
    }
}
