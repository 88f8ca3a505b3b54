/*
 * Declares an empty class with no modifier, so it is internal to this assembly.
 */
namespace UpdaterApi.Dto.Enums
{
    class Institution
    {
    }
}
