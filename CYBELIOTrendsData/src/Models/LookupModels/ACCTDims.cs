/*
 * Describes one account-code dimension: column position, names, size, sort order, two used flags,
 * account type and key; ADIM_Year is text, not int.
 */
namespace CYBELIO.Trends.Data.Models.LookupModels
{
    public class ACCTDims
    {
        public int ADIM_col_number { get; set; }
        public string ADIM_varname { get; set; }
        public string ADIM_name { get; set; }
        public string ADIM_abrev { get; set; }
        public int ADIM_size { get; set; }
        public int ADIM_sort_order { get; set; }
        public int ADIM_used_YN { get; set; }
        public int ADIM_bused_YN { get; set; }
        public string ADIM_acct_type { get; set; }
        public int ADIM_autoinc_key { get; set; }
        public string ADIM_Year { get; set; }
    }
}
