namespace CYBELIO.Trends.Data.Enums
{
    /// <summary>
    /// Expenditure is 0, so it is what an unset DimensionType holds.
    /// </summary>
    public enum DimensionType
    {
        Expenditure = 0,
        Revenue = 1,

        // Other names the modules pass when they list the funds of the expenditure accounts. The
        // SQL knows two account types only (ACTR_Type / ADIM_Acct_Type 'E' and 'R'), so each
        // stands for Expenditure ('E').
        None = Expenditure,
        All = Expenditure,
        Fund = Expenditure,
        Activity = Expenditure,
        Account = Expenditure,
        AccountID = Expenditure,
        Department = Expenditure,
        Dimension2 = Expenditure,
        Dim2 = Expenditure,
        Function = Expenditure,
        General = Expenditure,
        Group1 = Expenditure,
        Invoice = Expenditure,
        OrganizationalUnits = Expenditure,
        Projects = Expenditure,
        Real = Expenditure,
        TransSiId = Expenditure,
        Values = Expenditure
    }
}
