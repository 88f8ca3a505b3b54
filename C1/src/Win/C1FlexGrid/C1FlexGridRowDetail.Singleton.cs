/*
 * The first construction in the AppDomain runs ProviderInfo.Validate before InitializeComponent
 * builds the nested grid. A static flag set after a successful validation lets later constructions
 * skip that step.
 */
using System;
using C1.Util.Licensing;

namespace C1.Win.C1FlexGrid
{
    partial class C1FlexGridRowDetail : IC1FlexGridRowDetail
    {
        static bool? _isSingleton = null;
        static object _lck = new object();
        public C1FlexGridRowDetail()
        {
            if (!_isSingleton.HasValue)
            {
                lock (_lck)
                {
                    // Singleton check.
                    // Validation only called once per AppDomain.
                    ProviderInfo.Validate(typeof(C1FlexGridRowDetail), this);
                    _isSingleton = true;
                }
            }

            InitializeComponent();
        }
    }
}
