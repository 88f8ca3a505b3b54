/*
 * Declares no members, so an instance carries no data.
 */
namespace UpdaterApi.Dto
{
    public class QueryDto
    {
    }
}
