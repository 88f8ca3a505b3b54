// Stand-in for the component vendor's license provider: no key or server exists here, so it always refuses.
using System;
using System.ComponentModel;

namespace C1.Util.Licensing
{
    /// <summary>
    /// Stand-in for the component vendor's license provider, which is not part of this project. No
    /// license server or key exists here, so it always refuses: no license is granted or cached, no
    /// trial days remain, and no about box is shown.
    /// </summary>
    internal class GcLicenseProvider : LicenseProvider
    {
        public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
        {
            if (allowExceptions)
                throw new LicenseException(type, instance);
            return null;
        }

        internal int GetDays()
        {
            return 0;
        }

        internal License GetCachedLicense()
        {
            return null;
        }

        internal void ShowAboutBoxDT(object instance)
        {
        }
    }
}
