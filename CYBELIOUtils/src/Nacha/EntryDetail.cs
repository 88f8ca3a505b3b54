using System;

namespace CYBELIO.Utils.Nacha
{
    /// <summary>
    /// An entry detail record (type 6): one deposit, debit or prenote.
    /// </summary>
    public class EntryDetail
    {
        public TransactionCode TransactionCode { get; set; }

        /// <summary>The first 8 digits of the receiver's routing number.</summary>
        public string ReceivingDfiIdentification { get; set; }

        /// <summary>The 9th digit of the receiver's routing number.</summary>
        public char CheckDigit { get; set; }

        public string DfiAccountNumber { get; set; }

        /// <summary>In dollars. The transaction code says credit or debit; the sign is not written.</summary>
        public decimal Amount { get; set; }

        public string IndividualIdentificationNumber { get; set; }

        public string IndividualName { get; set; }

        public string DiscretionaryData { get; set; } = "";

        public string TraceNumber { get; set; }

        /// <summary>Debit codes end in 7 or 8 (27, 28, 37, 38); credit codes in 2 or 3.</summary>
        internal bool IsDebit => (int)TransactionCode % 10 >= 6;

        /// <summary>The amount in cents, as written.</summary>
        internal long AmountInCents => (long)Math.Round(Math.Abs(Amount) * 100m, MidpointRounding.AwayFromZero);

        /// <summary>
        /// The 94-character record: 6, transaction code (2), receiving DFI (8), check digit,
        /// account number (17, left-justified), amount in cents (10), identification number (15),
        /// name (22), discretionary data (2), addenda indicator 0, trace number (15).
        /// </summary>
        internal string Generate()
        {
            return "6"
                + ((int)TransactionCode).ToString().TrimAndPadLeft(2, '0')
                + ReceivingDfiIdentification.TrimAndPadLeft(8, '0')
                + CheckDigit
                + DfiAccountNumber.TrimAndPadRight(17)
                + AmountInCents.ToString().TrimAndPadLeft(10, '0')
                + IndividualIdentificationNumber.TrimAndPadRight(15)
                + IndividualName.TrimAndPadRight(22)
                + DiscretionaryData.TrimAndPadRight(2)
                + "0"
                + TraceNumber.TrimAndPadLeft(15, '0');
        }
    }
}
