namespace CYBELIO.Trends.Data.Models
{
    using CYBELIO.Utils.Encryption;
    /// <summary>
    /// A single fiscal year holding depreciation rows.
    /// </summary>
    public class DepreciationYearsModel {
     public int DPSC_fisyr { get; set; }
     /// <summary>The year as the fiscal-year lists show it.</summary>
     public string Text => DPSC_fisyr.ToString();

    }
}
