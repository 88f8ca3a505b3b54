// Stand-in for the ComponentOne WinForms library: the grid's subtotals with aggregate flags, written from the callers.
namespace C1.Win.C1FlexGrid
{
    public partial class C1FlexGridBase
    {
        /// <summary>The grand-total row the last Subtotal over all rows made; further totals over all rows go into it.</summary>
        Row _grandTotal;

        /// <summary>The flags choose what the real grid aggregates; here the totals are made as without them.</summary>
        public void Subtotal(AggregateEnum aggregate, int level, int groupFrom, int groupTo, int totalOn, string caption, AggregateFlags flags)
            => Subtotal(aggregate, level, groupFrom, groupTo, totalOn, caption);
    }
}
