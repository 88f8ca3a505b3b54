// Stand-in for the ComponentOne WinForms library: the grid's helper methods called as a static class, written from
// the callers.
namespace C1.Win.C1FlexGrid
{
    public static class Extensions
    {
        public static void SaveExcel(this C1FlexGridBase grid, string fileName, string sheetName, FileFlags flags)
            => grid.SaveExcel(fileName, sheetName, flags);
    }
}
