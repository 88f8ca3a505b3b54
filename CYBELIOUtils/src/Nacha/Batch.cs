using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace CYBELIO.Utils.Nacha
{
    /// <summary>
    /// A batch: its header, its entries, and the batch control record (type 8) worked out from
    /// them when the file is written.
    /// </summary>
    public class Batch
    {
        public BatchHeaderRecord BatchHeader { get; set; }

        public List<EntryDetail> Entries { get; } = new List<EntryDetail>();

        /// <summary>200 when the batch holds credits and debits, 220 credits only, 225 debits only.</summary>
        internal int ServiceClassCode
        {
            get
            {
                bool debits = Entries.Any(e => e.IsDebit);
                bool credits = Entries.Any(e => !e.IsDebit);
                return debits && credits ? 200 : debits ? 225 : 220;
            }
        }

        /// <summary>The sum of the entries' 8-digit receiving DFI ids (the caller keeps the last 10 digits).</summary>
        internal long EntryHash => Entries.Sum(e => long.Parse(e.ReceivingDfiIdentification.TrimAndPadLeft(8, '0')));

        internal long TotalDebitCents => Entries.Where(e => e.IsDebit).Sum(e => e.AmountInCents);

        internal long TotalCreditCents => Entries.Where(e => !e.IsDebit).Sum(e => e.AmountInCents);

        /// <summary>
        /// Writes the batch header, the entries and the batch control: 8, service class code (3),
        /// entry count (6), entry hash (10), total debits (12), total credits (12), company id
        /// (10), message authentication code (19, blank), reserved (6, blank), originating DFI (8),
        /// batch number (7).
        /// </summary>
        internal void Generate(StringBuilder output, int batchNumber)
        {
            int serviceClassCode = ServiceClassCode;
            output.Append(BatchHeader.Generate(serviceClassCode, batchNumber)).Append(AchFile.LineEnd);
            foreach (var entry in Entries)
            {
                output.Append(entry.Generate()).Append(AchFile.LineEnd);
            }
            output.Append("8"
                + serviceClassCode.ToString().TrimAndPadLeft(3, '0')
                + Entries.Count.ToString().TrimAndPadLeft(6, '0')
                + AchFile.LastDigits(EntryHash, 10)
                + TotalDebitCents.ToString().TrimAndPadLeft(12, '0')
                + TotalCreditCents.ToString().TrimAndPadLeft(12, '0')
                + BatchHeader.CompanyId.TrimAndPadRight(10)
                + "".TrimAndPadRight(19)
                + "".TrimAndPadRight(6)
                + BatchHeader.OriginatingDfiIdentification.TrimAndPadLeft(8, '0')
                + batchNumber.ToString().TrimAndPadLeft(7, '0')).Append(AchFile.LineEnd);
        }
    }
}
