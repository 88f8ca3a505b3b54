namespace CYBELIO.Trends.Common.Enumerations
{
    /// <summary>
    /// The employee list's archive filter, by the values the list query takes: 0 unarchived
    /// only, 1 archived only, 2 all.
    /// </summary>
    public enum Archived
    {
        NotArchived = 0,
        Archived = 1,
        All = 2
    }

    /// <summary>
    /// The employee list's certification filter, by the values the list query takes: 1 certified
    /// only, 0 non-certified only, 2 all.
    /// </summary>
    public enum CertifiedMemberStatus
    {
        OnlyNonCertified = 0,
        OnlyCertified = 1,
        All = 2
    }
}
