// Stands in for PetaPoco's Page<T>, written from the Record<T>.Page calls in 004.
using System.Collections.Generic;

namespace PetaPoco
{
    /// <summary>One page of a query's rows with the totals of the whole query.</summary>
    public class Page<T>
    {
        public long CurrentPage { get; set; }
        public long TotalPages { get; set; }
        public long TotalItems { get; set; }
        public long ItemsPerPage { get; set; }
        public List<T> Items { get; set; }
    }
}
