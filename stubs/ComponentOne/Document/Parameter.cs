// Stand-in for the ComponentOne library: a document's parameter, the base of the report's parameters. Written from the callers.
namespace C1.Win.C1Document
{
    public class Parameter
    {
        public object Value { get; set; }
    }
}
