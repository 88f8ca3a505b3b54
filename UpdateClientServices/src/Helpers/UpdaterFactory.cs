/*
 * Maps a numeric product id to a new updater for that product by comparing it against the Products
 * enum values.
 */
using UpdaterApi.Dto.Enums;

namespace UpdateClient.Services.Helpers
{
    public static class UpdaterFactory
    {
        public static IAppUpdater GetUpdater(int productId)
        {
            switch (productId)
            {
                case (int)Products.Activity:
                    return new ActivityUpdater();
                case (int)Products.Treasury:
                    return new TreasuryUpdater();
                case (int)Products.Trends:
                    return new TrendsUpdater();
                case (int)Products.Updater:
                    return new UpdaterUpdater();
                case (int)Products.BackupService:
                    return new BackupServiceUpdater();
            }
            // Any id outside the five listed cases gets null, so callers must check the result
            // before use.
            return null; // invalid product
        }
    }
}
