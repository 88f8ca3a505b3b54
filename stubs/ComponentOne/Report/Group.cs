// Stand-in for the ComponentOne library: the report groups of C1.Win.FlexReport. A group keeps the
// expression the code sets; the stand-in groups nothing.
namespace C1.Win.FlexReport
{
    public class GroupCollection : NamedCollection<Group>
    {
        internal GroupCollection() : base(group => group.Name)
        {
        }
    }

    public class Group
    {
        public string Name { get; set; }

        /// <summary>The expression the records are grouped by; empty turns the group off.</summary>
        public string GroupBy { get; set; }
    }
}
