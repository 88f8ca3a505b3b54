using System.Drawing;

namespace C1.Win.C1FlexGrid
{
    /// <summary>
    /// A control shown as the detail of a grid row: attached by Setup, sized by UpdateSize, and told
    /// by Removing just before it is hidden.
    /// </summary>
    public interface IC1FlexGridRowDetail
    {
        void Setup(C1FlexGrid parentGrid, int rowIndex);

        void UpdateSize(C1FlexGrid parentGrid, int rowIndex, Size proposedSize);

        void Removing(C1FlexGrid parentGrid, int rowIndex);
    }
}
