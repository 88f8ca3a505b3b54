namespace TrendsReqReviewer.Forms;

public partial class FrmDisplay
{
    /// <summary>
    /// Columns of GridRequisitions, in the order its queries select them (APRQ_autoinc_key,
    /// APRQ_reqnum, APRQ_date; the grid has no fixed column).
    /// </summary>
    private enum RequisitionEnum
    {
        Number = 1
    }

    /// <summary>
    /// Purchase order types by POTY_id_num, as the data layer's purchase order type list numbers them.
    /// </summary>
    private enum POTypes
    {
        Regular = 1,
        Blanket = 2,
        Contract = 3
    }
}
