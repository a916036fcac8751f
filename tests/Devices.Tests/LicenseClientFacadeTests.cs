/*
 * Subclasses LicenseClientFacade with a fixed Version. With no licence present and dialogs off,
 * authorising the instance fails, leaves it unauthorised with OCR not allowed, and returns a
 * non-success code and an error message.
 */
using Obvaza.SonicLicense;
using Xunit;

namespace Devices.Tests
{
    public class LicenseClientFacadeTests
    {
        class Client : LicenseClientFacade
        {
            public override string Version => "1.0.0.0";
        }

        [Fact]
        public void WithoutALicenceTheInstanceIsNotAuthorized()
        {
            var client = new Client { ShowDialogs = false, ProductCode = "PRM-0000" };
            bool authorized = client.AuthorizeInstance(out LicenseClientFacade.LCReturnCode rc, out string errorMsg);
            Assert.False(authorized);
            Assert.False(client.Authorized);
            Assert.False(client.IsOCRAllowed);
            Assert.NotEqual(LicenseClientFacade.LCReturnCode.LC_SUCCESS, rc);
            Assert.NotEmpty(errorMsg);
        }
    }
}
