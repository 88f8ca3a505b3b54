// Stands in for PetaPoco's Sql, written from the Record<T> overloads in 004 that take one.
namespace PetaPoco
{
    /// <summary>A SQL text with its @0, @1, .. arguments.</summary>
    public class Sql
    {
        public Sql(string sql, params object[] args)
        {
            SQL = sql;
            Arguments = args ?? new object[0];
        }

        public string SQL { get; }

        public object[] Arguments { get; }
    }
}
