/*
 * Two-state flag with explicit values: Not_Enabled maps to 0, Enabled to 1.
 */
namespace UpdaterApi.Dto.Enums
{
    public enum Enabled
    {
        Not_Enabled = 0,

        Enabled = 1,
    }
}
