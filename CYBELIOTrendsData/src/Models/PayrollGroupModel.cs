/*
 * Holds one payroll group with its occurrence code and flags. Three properties switch on
 * OccuranceCode (M, S, B, W, Y) to give a text label, the pay periods per year and a factor. Any
 * other code, including null, falls to the default and gives an empty label, 0 periods and a
 * factor of 0.
 */
namespace CYBELIO.Trends.Data.Models
{
    using CYBELIO.Utils.Encryption;
    public class PayrollGroupModel
    {
        public string PayrollDescription { get; set; }
        public int PayrollKey { get; set; }
        public string OccuranceCode { get; set; }
        public string OccuranceDescription { get; set; }
        public string PayrollTaxCalc { get; set; }
        public string PayrollSortOrder { get; set; }
        public int PayrollOSSepCheck { get; set; }
        public string PayrollType { get; set; }
        public int PayrollDirectDepositFlag { get; set; }
        public int PayrollOffsetFlag { get; set; }
        public int PayrollFedMatchFlag { get; set; }
        /// <summary>
        /// Matching is case-sensitive, so "m" falls to the default and yields "".
        /// </summary>
        public string SalaryDescription
        {
            get
            {
                string val = "";
                switch (this.OccuranceCode)
                {
                    case "M":
                        val = "Monthly";
                        break;
                    case "S":
                        val = "Semi-Monthly";
                        break;
                    case "B":
                        val = "Bi-Weekly";
                        break;
                    case "W":
                        val = "Weekly";
                        break;
                    case "Y":
                        val = "Yearly";
                        break;
                    default:
                        break;
                }
                return val;
            }
        }

        /// <summary>
        /// Periods per year: M 12, S 24, B 26, W 52, Y 1. Unknown codes give 0, and an integer
        /// division by that value throws DivideByZeroException.
        /// </summary>
        public int PayPeriods
        {
            get
            {
                int val = 0;
                switch (this.OccuranceCode)
                {
                    case "M":
                        val = 12;
                        break;
                    case "S":
                        val = 24;
                        break;
                    case "B":
                        val = 26;
                        break;
                    case "W":
                        val = 52;
                        break;
                    case "Y":
                        val = 1;
                        break;
                    default:
                        break;
                }
                return val;
            }
        }
        /// <summary>
        /// Each factor is close to PayPeriods divided by 12, e.g. B 26/12 ≈ 2.16666667 and Y 1/12 ≈
        /// .08333334. Multiplying a per-period amount by it gives a monthly figure: a weekly 100 ×
        /// 4.33333334 ≈ 433.33.
        /// </summary>
        public double PayFactor
        {
            get
            {
                double val = 0;
                switch (this.OccuranceCode)
                {
                    case "M":
                        val = 1;
                        break;
                    case "S":
                        val = 2;
                        break;
                    case "B":
                        val = 2.16666667;
                        break;
                    case "W":
                        val = 4.33333334;
                        break;
                    case "Y":
                        val = .08333334;
                        break;
                    default:
                        break;
                }
                return val;
            }
        }

        /// <summary>
        /// Null parts concatenate as empty text, so a missing occurrence description gives "Staff -
        /// ".
        /// </summary>
        public override string ToString()
        {
            return this.PayrollDescription + " - " + this.OccuranceDescription;
        }

    }
}
