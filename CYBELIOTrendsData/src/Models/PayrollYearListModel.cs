/*
 * Holds one payroll year entry with its key and integer switches for FICA and Medicare
 * withholding, visibility, special update, DimRules and trsEndYearPhase.
 */
namespace CYBELIO.Trends.Data.Models
{
    using CYBELIO.Utils.Encryption;
    public class PayrollYearListModel
    {
        public int PayrollYear { get; set; }
        public int PayrollYearKey { get; set; }
        public int FicaMedicareSW { get; set; }
        public int MedOnlySW { get; set; }
        public int NoFICANoMedSW { get; set; }
        public int YearVisible { get; set; }
        public int SpecialUpdate { get; set; }
        public int DimRules { get; set; }
        public int trsEndYearPhase { get; set; }

    }
}
