/*
 * An int list that also enumerates as one-column SQL records named ID, for use as a table-valued
 * parameter.
 */
using Microsoft.SqlServer.Server;
using System.Collections.Generic;

namespace CYBELIO.Trends.Data.Models.LookupModels
{
    public class IDCollection : List<int>, IEnumerable<SqlDataRecord>
    {
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            var sqlRow = new SqlDataRecord(new SqlMetaData("ID", System.Data.SqlDbType.Int));
            foreach (int intTarget in this)
            {
                // One record is reused and overwritten for each item, so each must be read before
                // the next.
                sqlRow.SetInt32(0, intTarget);
                yield return sqlRow;
            }

        }
    }
}
