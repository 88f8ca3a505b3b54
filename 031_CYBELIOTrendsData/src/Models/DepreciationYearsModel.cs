namespace CYBELIO.Trends.Data.Models
{
    using CYBELIO.Utils.Encryption;
    /// <summary>
    /// A single fiscal year holding depreciation rows.
    /// </summary>
    public class DepreciationYearsModel {
     public int DPSC_fisyr { get; set; }

    }
}
