/*
 * Lists channels with implicit numbering, so Unknown is 0 and Release is 1.
 */
namespace UpdaterApi.Dto.Enums
{
    public enum Channels
    {
        Unknown,

        Release,

        Beta,

        Insider,

        CybelioTester,
    }
}
