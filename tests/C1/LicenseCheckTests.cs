using System.ComponentModel;
using C1.Win.C1FlexGrid;
using Xunit;

namespace Tests.C1
{
    public class LicenseCheckTests
    {
        // No license provider grants a license here, so the row detail's licence check refuses it.
        [Fact]
        public void RowDetailWithoutLicenseIsRefused()
        {
            Assert.Throws<LicenseException>(() => new C1FlexGridRowDetail());
        }
    }
}
