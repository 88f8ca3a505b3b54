namespace TrendsSystemSetup
{
    /// <summary>
    /// The access levels of the menu tables (GPMN_access, MNAC_access) that MainSetupForm compares:
    /// 3 is read only, 6 and above may edit.
    /// </summary>
    internal enum MenuAccess
    {
        ReadOnly = 3,
        EditDataMode = 6
    }
}
