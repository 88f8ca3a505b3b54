/*
 * A user group: its name and an Id that reads and writes the private key.
 */
namespace CYBELIO.Trends.Data.Models
{
    public class UsersGroupModel
    {
        private int GRP_autoinc_key { get; set; }
        public int Id { get { return GRP_autoinc_key; } set { this.GRP_autoinc_key = value; } }
        public string GRP_name { get; set; }
    }
}
