/*
 * The first construction in the AppDomain runs ProviderInfo.Validate before InitializeComponent
 * builds the nested input panel. A static flag set after a successful validation lets later
 * constructions skip that step.
 */
using System;
using C1.Util.Licensing;

namespace C1.Win.C1FlexGrid
{
    partial class C1InputPanelRowDetail : IC1FlexGridRowDetail
    {
        static bool? _isSingleton = null;
        static object _lck = new object();
        public C1InputPanelRowDetail()
        {
            if (!_isSingleton.HasValue)
            {
                lock (_lck)
                {
                    // Singleton check.
                    // Validation only called once per AppDomain.
                    ProviderInfo.Validate(typeof(C1InputPanelRowDetail), this);
                    _isSingleton = true;
                }
            }

            InitializeComponent();
        }
    }
}
