namespace CYBELIO.Utils.Nacha
{
    /// <summary>
    /// The NACHA transaction codes of an entry detail record. Callers build a code by adding to a
    /// base value (a prenote adds 1, a debit adds 5, a savings account adds 10), so every such sum
    /// is a member.
    /// </summary>
    public enum TransactionCode
    {
        CheckingCredit = 22,
        CheckingCreditPrenote = 23,
        CheckingDebit = 27,
        CheckingDebitPrenote = 28,
        SavingsCredit = 32,
        SavingsCreditPrenote = 33,
        SavingsDebit = 37,
        SavingsDebitPrenote = 38
    }
}
