/*
 * Holds the inputs for an account selection: fiscal year, fund, group, pass and system numbers, an
 * all-access switch and six Omit flags. It has no logic, so every flag starts false and every
 * number starts at 0 until a caller sets it.
 */
namespace CYBELIO.Trends.Data.Models
{
    public class AccountSelectModel
    {
        public bool AllAccess { get; set; }
        public int FiscalYear { get; set; }
        public int Fund { get; set; }
        public int GroupId { get; set; }
        public bool OmitAccountsPayable { get; set; }
        public bool OmitAppropriated { get; set; }
        public bool OmitArchived { get; set; }
        public bool OmitBenefit { get; set; }
        public bool OmitClearing { get; set; }
        public bool OmitSalary { get; set; }
        public int PassId { get; set; }
        public int SystemId { get; set; }
    }
}
