/// <summary>
/// Outcome of a license validation, held by LicenseInfo.
/// </summary>
internal enum EnumLicenseStatus
{
    Licensed,
    TrialExpired,
    Failure
}
