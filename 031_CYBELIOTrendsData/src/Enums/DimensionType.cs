namespace CYBELIO.Trends.Data.Enums
{
    /// <summary>
    /// Expenditure is 0, so it is what an unset DimensionType holds.
    /// </summary>
    public enum DimensionType
    {
        DimensionType_Expenditure = 0,
        DimensionType_Revenue = 1
    }
}
