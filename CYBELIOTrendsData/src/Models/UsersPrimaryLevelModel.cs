/*
 * Links one user through PASS_autoinc_key to a primary level with its code and description; Id
 * only reads the private key.
 */
namespace CYBELIO.Trends.Data.Models
{
    public class UsersPrimaryLevelModel
    {
        private int PMUser_autoinc_key { get; set; }
        public int Id { get { return PMUser_autoinc_key; } }
        public int PMLV_autoinc_key { get; set; }
        public int PASS_autoinc_key { get; set; }
        public string PMLV_code { get; set; }
        public string PMLV_descr { get; set; }
    }
}
