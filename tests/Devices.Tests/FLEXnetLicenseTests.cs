/*
 * Points IQLog at a new temporary folder, then checks that with no licence server FLEXnetLicense
 * fails to initialise, refuses to check out a feature and reports the licence as not found.
 */
using System.IO;
using Melvoria.Utilities.IQLogUtility;
using Melvoria.Utilities.LicenseManager;
using Xunit;

namespace Devices.Tests
{
    public class FLEXnetLicenseTests
    {
        [Fact]
        public void WithoutALicenceServerNoFeatureIsCheckedOut()
        {
            IQLog.LogPath = Path.Combine(Path.GetTempPath(), "iqlog-" + Path.GetRandomFileName()) + Path.DirectorySeparatorChar;
            var license = new FLEXnetLicense();
            Assert.False(FLEXnetLicense.Initialize());
            Assert.False(license.CheckOutLicense("Spiro", "1.0", "SpiroEmergency", "1.0", true, ""));
            Assert.Equal(LicenseStatus.LicenseNotFound, license.GetLicenseStatus("Spiro", "1.0"));
        }
    }
}
