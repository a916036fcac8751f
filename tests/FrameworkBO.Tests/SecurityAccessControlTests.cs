/*
 * Builds access-control objects from an XML grant list and checks a single id and a pair of ids
 * joined by ';' against it.
 */
using cyviRix.FrameworkBO;
using cyviRix.Prm.BusinessObject;
using Xunit;

namespace FrameworkBO.Tests
{
    // 027: a command guarded by several security ids joined by ';' needs each of them.
    public class SecurityAccessControlTests
    {
        [Fact]
        public void JoinedSecurityIdsAreAllowedOnlyWhenEachIs()
        {
            // ClinicalInformation gets the full mask and FNC gets 0. The pair is refused until the
            // Replace below gives FNC the full mask as well.
            string granted = "<SecurityAccessControl><Security Id='ClinicalInformation' Permission='" + SecurityMask.MASK_ALL + "'/>"
                + "<Security Id='FNC' Permission='0'/></SecurityAccessControl>";

            Assert.True(new SecurityAccessControl(granted).ValidateAllowAccess(null, "ClinicalInformation", true));
            Assert.False(new SecurityAccessControl(granted).ValidateAllowAccess(null, "ClinicalInformation;FNC", true));
            Assert.True(new SecurityAccessControl(granted.Replace("'0'", "'" + SecurityMask.MASK_ALL + "'")).ValidateAllowAccess(null, "ClinicalInformation;FNC", true));
        }
    }
}
