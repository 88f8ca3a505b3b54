/*
 * Exposes four private budget amounts as read-only values and derives the remaining balance from
 * them.
 */
namespace CYBELIO.Trends.Data.Models
{
    public class BudgetBalances
    {
        private decimal BUDG_amount { get; set; }
        private decimal BUDG_reqamt { get; set; }
        private decimal BUDG_encamt { get; set; }
        private decimal BUDG_waramt { get; set; }

        public decimal Appropriated
        {
            get => this.BUDG_amount;
        }

        public decimal Requisitioned
        {
            get => this.BUDG_reqamt;
        }

        public decimal Encumbered
        {
            get => this.BUDG_encamt;
        }

        public decimal Expensed
        {
            get => this.BUDG_waramt;
        }

        public decimal BudgetBalance
        {
            // The appropriated amount minus requisitioned, encumbered and expensed combined: 1000
            // - (100 + 200 + 50) = 650. It goes negative when those three together exceed the
            // appropriation.
            get => this.BUDG_amount - (this.BUDG_reqamt + this.BUDG_encamt + this.BUDG_waramt);
        }
    }
}
