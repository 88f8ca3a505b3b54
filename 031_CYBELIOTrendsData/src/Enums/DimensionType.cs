namespace CYBELIO.Trends.Data.Enums
{
    /// <summary>
    /// Expenditure is 0, so it is what an unset DimensionType holds.
    /// </summary>
    public enum DimensionType
    {
        Expenditure = 0,
        Revenue = 1
    }
}
