/*
 * Checks that constructing either chart control fails with a LicenseException that names that
 * control's type, and that the exception was thrown from inside LicenseManager.Validate.
 */
using System.ComponentModel;
using Infragistics.Win.DataVisualization;
using Xunit;

namespace Tests.Infragistics
{
    public class LicenseTests
    {
        [Fact]
        public void Chart_constructors_end_in_the_licence_refusal()
        {
            var data = Assert.Throws<LicenseException>(() => new UltraDataChart());
            var doughnut = Assert.Throws<LicenseException>(() => new UltraDoughnutChart());

            Assert.Equal(typeof(UltraDataChart), data.LicensedType);
            Assert.Equal(typeof(UltraDoughnutChart), doughnut.LicensedType);
            // StackTrace is a plain string, so this is a substring match on the frame text.
            Assert.Contains("LicenseManager.Validate", data.StackTrace);
            Assert.Contains("LicenseManager.Validate", doughnut.StackTrace);
        }
    }
}
