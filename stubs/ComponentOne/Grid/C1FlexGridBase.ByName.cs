// Stand-in for the ComponentOne WinForms library: the grid's cell data set by column name, written from
// the callers.
namespace C1.Win.C1FlexGrid
{
    public partial class C1FlexGridBase
    {
        public bool SetData(int row, string colName, object value, bool coerce) => SetData(row, _cols.IndexOf(colName), value, coerce);
    }
}
