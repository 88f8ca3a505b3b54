/*
 * State lookup row with code, name and FIPS text.
 */
namespace CYBELIO.Trends.Data.Models.LookupModels
{
    public class STATE_ABREV_Model
    {
        public string STAB_code { get; set; }
        public string STAB_name { get; set; }
        public string STAB_FIPS { get; set; }
        public override string ToString()
        {
            // Joins code and name with a dash, e.g. "AR - Arkansas".
            return this.STAB_code + " - " + this.STAB_name;
        }
    }
}
