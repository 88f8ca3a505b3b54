/*
 * Holds one inventory status as a plain Id, code and description, with no derived members.
 */
namespace CYBELIO.Trends.Data.Models
{
    using CYBELIO.Utils.Encryption;
    public class InventoryStatusModel {
            public int Id { get; set; }
            public string Code { get; set; }
            public string Description { get; set; }
    }
}
