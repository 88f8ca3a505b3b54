using System;
using System.ComponentModel;
using System.Reflection;

namespace C1.Util.Licensing
{
    /// <summary>
    /// License provider for this assembly's components. It caches the result only for types
    /// declared in this assembly.
    /// </summary>
    internal class ProviderInfo : LicenseProvider
    {
        /// <summary>
        /// A single shared provider, so validation and the about box consult the same license
        /// state.
        /// </summary>
        static GcLicenseProvider gcLicProvider = new GcLicenseProvider();
        public override License GetLicense(LicenseContext context, Type type, object instance,
          bool allowExceptions)
        {
            // The context and allowExceptions are ignored. A missing license still throws from
            // Validate.
            return Validate(type, instance);
        }

        /// <summary>
        /// Empty during the provider call, then null, and the key itself only after a product
        /// license is found.
        /// </summary>
        static string _gcLicenseKey = null;
        /// <summary>
        /// Once this reports Licensed, validating a type from this assembly skips the provider
        /// entirely.
        /// </summary>
        internal static LicenseInfo _gcLicenseInfo = null;
        internal static LicenseInfo Validate(Type type, object instance)
        {
            return Validate(type, instance, true);
        }

        internal static LicenseInfo Validate(
            Type type, object instance, bool showNagDialog)
        {
            return Validate(type, instance, showNagDialog, true);
        }

        internal static LicenseInfo Validate(
            Type type, object instance, bool showNagDialog, bool useAppDomainTest)
        {
            // First check cached license.
            LicenseInfo licInfo = null;
            // Full names include the version, so a type from another build of the assembly is not
            // treated as its own.
            bool isC1Type = (type != null &&
                type.Assembly.FullName == Assembly.GetExecutingAssembly().FullName // this assembly
                );
            if (isC1Type && _gcLicenseInfo != null && _gcLicenseInfo.IsLicensed) return _gcLicenseInfo;

            // Check whether the caller comes from a trusted assembly
            if (TrustedAssemblyAttribute.IsCallerAllowed())
                return new LicenseInfo(type, EnumLicenseStatus.Licensed);

            var ctx = LicenseManager.CurrentContext;
            string handle = null;

            bool designTime = true;

            // Get the license (if there is one) from the LicenseProvider...
            _gcLicenseKey = string.Empty;
            // The fourth argument is the provider's allowExceptions flag.
            License l = gcLicProvider.GetLicense(LicenseManager.CurrentContext, type, instance, designTime);
            _gcLicenseKey = null;
            // A null license throws. A key with neither prefix leaves licInfo null.
            if (l != null)
            {
                handle = l.LicenseKey;
                // Prefixes are compared ordinally, so culture settings never change which branch
                // is taken.
                if (handle.StartsWith("Product License", StringComparison.Ordinal))
                {
                    _gcLicenseKey = handle;
                    if (handle.Contains("Expired"))
                        throw new LicenseException(type);

                    licInfo = new LicenseInfo(type, EnumLicenseStatus.Licensed);
                }
                else if (handle.StartsWith("Trial License", StringComparison.Ordinal))
                {
                    if (handle.Contains("Expired"))
                        licInfo = new LicenseInfo(type, EnumLicenseStatus.TrialExpired);
                    else
                        licInfo = new LicenseInfo(type, EnumLicenseStatus.Licensed);

                    // Setting RemainingDays to zero or less also switches the status to
                    // TrialExpired.
                    licInfo.RemainingDays = gcLicProvider.GetDays();
                }
            }
            else
                throw new LicenseException(type);

            // Caching a null licInfo clears the cache, so the next call asks the provider again.
            if (isC1Type) _gcLicenseInfo = licInfo;
            return licInfo;
        }

        // This function can be used as a 
        // 'breakpoint' trap for license validations.
        internal static void _doBreak()
        {
        }

        internal static void Nag(Type type, LicenseInfo li, bool designTime)
        {
            int name = li.RemainingDays;
            // && binds tighter than ||, so zero or fewer remaining days throws whatever designTime
            // is.
            if (designTime && li != null && !li.IsLicensed && li.IsExpired || li.RemainingDays <= 0)
            {
                throw new LicenseException(li.TargetType);
            }
        }

        /// <summary>
        /// Returns a Failure status without throwing unless the calling assembly carries
        /// C1ProductInfoAttribute and the key starts with "c1v01".
        /// </summary>
        internal static LicenseInfo Validate(Type type, object instance,
          Assembly callingAsm, string runtimeKey)
        {
            _doBreak();

            if (!IsC1Assembly(callingAsm) || !runtimeKey.StartsWith("c1v01"))
            {
                return new LicenseInfo(type, EnumLicenseStatus.Failure);
            }

            return Validate(type, instance);
        }


        /// <summary>
        /// Falls back to the cached license only when no info was passed but a key was.
        /// </summary>
        internal static LicenseInfo newLicenseStatus(LicenseInfo licInfo, string licenseKey)
        {
            if (licInfo == null && licenseKey != null)
            {
                licInfo = _gcLicenseInfo;
            }

            return licInfo;
        }

        // This function is to show Design Time About Box.
        internal static void ShowAboutBox(object instance)
        {
            // Outside design time, or when a license is already cached, the about box is shown
            // directly.
            if (gcLicProvider.GetCachedLicense() == null && LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                // If current assembly is different from the control's assembly,
                // it is possible that call came from other C1 assembly,
                // so find the appropriate ProviderInfo and call it.
                Assembly thisAsm = Assembly.GetExecutingAssembly();
                if (thisAsm != instance.GetType().Assembly)
                {
                    Type t = GetC1Type(instance);

                    Type pt = t.Assembly.GetType("C1.Util.Licensing.ProviderInfo");
                    MethodInfo mi = pt.GetMethod("ShowAboutBox", BindingFlags.Static | BindingFlags.NonPublic, null, new Type[] { typeof(object) }, null);
                    // If that assembly has no matching ShowAboutBox(object), nothing is shown.
                    mi?.Invoke(null, new object[] { instance });
                    return;
                }
                if (gcLicProvider.GetCachedLicense() == null && LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                {
                    // Requests the license for the control's own type, without exceptions, before
                    // showing the box.
                    gcLicProvider.GetLicense(LicenseManager.CurrentContext, instance.GetType(), instance, false);
                }
            }
            gcLicProvider.ShowAboutBoxDT(instance);
        }

        private static void ShowAboutBox(Type type, LicenseInfo licInfo)
        {
            // The type needs a public parameterless constructor. licInfo is never read.
            object instance = type.GetConstructor(Type.EmptyTypes).Invoke(new object[] { });
            gcLicProvider.ShowAboutBoxDT(instance);
        }

        /// <summary>
        /// designTime and licInfo are ignored.
        /// </summary>
        internal static void ShowAboutBox(Type type, LicenseInfo licInfo, bool designTime)
        {
            ShowAboutBox(type, null);
        }

        // Find the type in instances' hierarchy that is located in C1 assembly.
        internal static Type GetC1Type(object instance)
        {
            // Walks from the most derived type, so a user subclass resolves to its nearest base
            // from a C1 assembly. Returns null when there is none.
            for (var t = instance.GetType(); t != null && t != typeof(object); t = t.BaseType)
                if (IsC1Assembly(t.Assembly))
                    return t;

            return null;
        }

        // Check whether assembly is C1 or not.
        private static bool IsC1Assembly(Assembly asm)
        {
            // Only assembly-level attributes are examined.
            foreach (object attr in asm.GetCustomAttributes(false))
            {
                // check class name instead of directly comparing types,
                // because attributes can be cloned with Remoting, context should be crossed, etc.
                if (attr.GetType().Name == "C1ProductInfoAttribute")
                    return true;
            }
            return false;
        }

    }
}

/// <summary>
/// Class to hold license information
/// </summary>
internal class LicenseInfo : System.ComponentModel.License
{
    /// <summary>
    /// Trial length used when RemainingDays is derived rather than set.
    /// </summary>
    internal const int TrialDays = 30;

    /// <summary>
    /// Serial number
    /// </summary>
    string sn;

    EnumLicenseStatus ls;

    Type type;

    bool cached;
    bool aboutShown;

    public override void Dispose()
    {
    }

    public override string LicenseKey
    {
        get
        {
            return RawLicenseKey;
        }
    }
    internal string RawLicenseKey
    {
        get
        {
            return sn;
        }

        set
        {
            sn = value;
        }
    }

    internal int LicenseDays = int.MaxValue;
    /// <summary>
    /// int.MinValue marks "not yet computed". The first read of RemainingDays fills it.
    /// </summary>
    int availableDays = int.MinValue;  // uninitialized.

    /// <summary>
    /// Construct license information.
    /// </summary>
    /// <param name="type">Controltype</param>
    /// <param name="licenseStatus"></param>
    internal LicenseInfo(Type type, EnumLicenseStatus licenseStatus)
    {
        this.TargetType = type;
        this.LicenseState = licenseStatus;
    }

    /// <summary>
    /// License status
    /// </summary>
    internal EnumLicenseStatus LicenseState
    {
        get
        {
            return ls;
        }

        set
        {
            ls = value;
        }
    }

    /// <summary>
    /// The type of control
    /// </summary>
    internal Type TargetType
    {
        get
        {
            return type;
        }

        set
        {
            type = value;
        }
    }

    /// <summary>
    /// The license days, or "-1" when the license status is Licensed
    /// </summary>
    internal int ValidDays
    {
        get
        {
            return LicenseState != EnumLicenseStatus.Licensed ? LicenseDays : -1;
        }
    }

    internal bool IsCached
    {
        get { return cached; }
        set { cached = value; }
    }
    /// <summary>
    /// true if license is for Licensed mode.
    /// </summary>
    internal bool IsLicensed
    {
        get { return ls == EnumLicenseStatus.Licensed; }
    }
    /// <summary>
    /// true if the trial has expired.
    /// </summary>
    internal bool IsExpired
    {
        get { return ls == EnumLicenseStatus.TrialExpired; }
    }

    /// <summary>
    /// true if the about box has been shown.
    /// </summary>
    internal bool IsAboutShown
    {
        get { return aboutShown; }
        set { aboutShown = value; }
    }

    /// <summary> Used to display the number of days remaining and "about" screen.</summary>
    internal int RemainingDays
    {
        get
        {
            // Licensed gives ValidDays -1, so 30 - (-1) = 31. Otherwise the default LicenseDays
            // gives 30 - int.MaxValue, a large negative number.
            if (availableDays == int.MinValue)
            {
                availableDays = TrialDays - ValidDays;
            }
            return availableDays;

        }

        set
        {
            availableDays = value;
            // A value set to 0 is stored as -1. Any value of zero or less marks the trial expired,
            // even on a licensed status.
            if (availableDays <= 0)
            {
                if (availableDays == 0)  // Allow an exact day to let the user know things will
                    availableDays = -1;  // expire tomorrow.
                ls = EnumLicenseStatus.TrialExpired;
            }
        }
    }
}
