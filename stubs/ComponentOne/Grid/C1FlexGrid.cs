// Stand-in for the ComponentOne WinForms library: the flex grid control, written from the callers.
using System.ComponentModel;

namespace C1.Win.C1FlexGrid
{
    [ToolboxItem(true)]
    public class C1FlexGrid : C1FlexGridBase
    {
        public C1FlexGrid() { }

        /// <summary>The designer hands in a runtime key; the stand-in keeps no licence of its own.</summary>
        public C1FlexGrid(string runtimeKey) { }
    }
}
