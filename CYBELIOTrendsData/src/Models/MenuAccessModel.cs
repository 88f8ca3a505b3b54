/*
 * One user's access row for a menu item, keyed by four menu-level keys, with access and update
 * flags and the user key; Id only reads the private key.
 */
namespace CYBELIO.Trends.Data.Models
{
    public class MenuAccessModel
    {
        private int MNAC_autoinc_key { get; set; }
        public int Id { get { return MNAC_autoinc_key; } }
        public int MNAC_access { get; set; }
        public int MNAC_tmnu_autoinckey { get; set; }
        public int MNAC_mmnu_autoinckey { get; set; }
        public int MNAC_bmnu_autoinckey { get; set; }
        public int MNAC_smnu_autoinckey { get; set; }
        public int MNAC_update { get; set; }
        public int PASS_autoinc_key { get; set; }
    }
}
