namespace CYBELIO.Trends.Data.Models.LookupModels
{
    /// <summary>
    /// Employee option in a picker, shown upper-cased.
    /// </summary>
    public class EmployeeListModel
    {
        public string EMPL_lname { get; set; }
        public string EMPL_fname { get; set; }
        public string EMPL_mi { get; set; }
        public int EMPL_autoinc_key { get; set; }
        public int VEND_id_num { get; set; }
        public override string ToString()
        {
            // Throws if the last or first name is null; EMPL_mi may be unset.
            return this.EMPL_lname.ToUpper() + ", " + this.EMPL_fname.ToUpper() + " " + this.EMPL_mi?.ToUpper();
        }
    }
}
