/*
 * Numbered from 1, so default(DimensionFields), which is 0, matches none of these names.
 */
namespace CYBELIO.Trends.Data.Enums
{
    public enum DimensionFields
    {
        ADIM_Size = 1,
        TextWidth = 2,
        ADIM_Name = 3,
        ADIM_VarName = 4,
        TextBackColor = 5
    }
}
