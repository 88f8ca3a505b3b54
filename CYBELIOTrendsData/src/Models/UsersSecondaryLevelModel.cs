/*
 * Links one user through PASS_autoinc_key to a secondary level with its code and description; Id
 * only reads the private key.
 */
namespace CYBELIO.Trends.Data.Models
{
    public class UsersSecondaryLevelModel
    {
        private int SCUser_autoinc_key { get; set; }
        public int Id { get { return SCUser_autoinc_key; } }
        public int SCLV_autoinc_key { get; set; }
        public int PASS_autoinc_key { get; set; }
        public string SCLV_code { get; set; }
        public string SCLV_descr { get; set; }
    }
}
