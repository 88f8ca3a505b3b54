/*
 * Two-state flag with explicit values: Not_Applied maps to 0, Applied to 1.
 */
namespace UpdaterApi.Dto.Enums
{
    public enum Applied
    {
        Not_Applied = 0,

        Applied = 1,
    }
}
