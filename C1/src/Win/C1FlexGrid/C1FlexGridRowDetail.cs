using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using C1.Util.Licensing;
using C1.Win.C1FlexGrid.Localization;

namespace C1.Win.C1FlexGrid
{
    /// <summary>
    /// Provides C1FlexGrid functionality in rowDetail.
    /// </summary>
    [ToolboxItem(false), LicenseProvider()]
    public partial class C1FlexGridRowDetail : UserControl, IC1FlexGridRowDetail
    {
        /// <summary>
        /// <see cref="C1FlexGrid"/> that is nested in this rowDetail.
        /// </summary>
        protected C1FlexGrid C1FlexGrid;

        #region Operational Methods
        /// <summary>
        /// The setup method is called just after the rowDetail is attached to a grid.
        /// </summary>
        public virtual void Setup(C1FlexGrid parentGrid, int rowIndex)
        {
            var grid = parentGrid;
            if (parentGrid is null)
                return;

            var dataSource = grid.DataSource;
            // Setup binds only once, and only when the parent grid has a data source.
            if (dataSource is null || C1FlexGrid.DataSource is object)
                return;

            Column col = null;
            // byte[] implements IList but is excluded. The first other list-typed column wins.
            foreach (Column column in parentGrid.Cols)
            {
                var type = column.DataType;
                if ((type is object) && typeof(IList).IsAssignableFrom(type) && type != typeof(byte[]))
                {
                    col = column;
                    break;
                }
            }
            // With no list column, col is null and the nested grid is bound to null.
            dataSource = col?[rowIndex];
            C1FlexGrid.DataSource = dataSource;
        }

        /// <summary>
        /// The size of the rowDetail is getting decided right before showing.
        /// </summary>
        public virtual void UpdateSize(C1FlexGrid parentGrid, int rowIndex, Size proposedSize)
        {
            Size size = Size.Empty;

            size.Width = proposedSize.Width;
            // Fits all rows, e.g. last row bottom 120 plus a 17-pixel scroll bar plus 4 gives 141.
            size.Height = SystemInformation.HorizontalScrollBarHeight + C1FlexGrid.Rows[C1FlexGrid.Rows.Count - 1].Bottom + 4;

            Size = size;
        }

        /// <summary>
        /// Just before hiding rowDetail, rowDetail's Removing function is called.
        /// </summary>
        public virtual void Removing(C1FlexGrid parentGrid, int rowIndex)
        {
        }
        #endregion
    }
}
