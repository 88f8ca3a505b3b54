namespace TrendsInventoryReports
{
    /// <summary>
    /// The reports of MainForm's list, by their index in lbReports (which is also the tab index
    /// and the ReportId).
    /// </summary>
    public enum ReportType
    {
        Date = 0,
        Cost = 1,
        Description = 2,
        Location = 3,
        Encumbrance = 4,
        PID = 5,
        Equipment = 6,
        Barcode = 7,
        Depreciation = 8,
        OCASFunctionSummary = 9
    }
}
