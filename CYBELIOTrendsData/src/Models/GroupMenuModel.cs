/*
 * Holds one group's menu permission row: the group key and name, four menu-level keys, and access
 * and update flags; Id only reads the private key.
 */
namespace CYBELIO.Trends.Data.Models
{
    public class GroupMenuModel
    {
        private int GPMN_autoinc_key { get; set; }
        public int Id { get { return GPMN_autoinc_key; } }

        public int GRP_autoinc_key { get; set; }

        public int GPMN_tmnu_autoinckey { get; set; }
        public int GPMN_mmnu_autoinckey { get; set; }
        public int GPMN_bmnu_autoinckey { get; set; }
        public int GPMN_smnu_autoinckey { get; set; }
        public int GPMN_access { get; set; }
        public int GPMN_update { get; set; }
        public string GRP_name { get; set; }
    }
}
