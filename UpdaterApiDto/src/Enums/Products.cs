/*
 * Lists products with implicit numbering, from Unknown at 0 to Updater at 6.
 */
namespace UpdaterApi.Dto.Enums
{
    public enum Products
    {
        Unknown,

        Activity,

        Treasury,

        Trends,

        DatabaseChanger,

        BackupService,

        Updater,
    }
}
