// Stands in for the client of the CCDA validation service (the Corepoint / DralanoVault validator), an outside service
// that can't be reached from here and whose requests the tree does not give. The program's part stays in
// CCDAValidationRepository (the attachment, the active partner, the address of its transmission configuration); a
// validation sent here answers as an unreachable service: an error naming the address, or saying that none is set.
using AppService.Core.Models.CCDS.Validation;
using AppService.Core.Models.IntegrationPartners;
using AppService.Core.Repositories.IntegrationPartner;
using FrameworkBO.Util;

namespace AppService.DataAccessLayer.IntegrationPartners.CCDA
{
    public class CCDARepository : ICCDARepository
    {
        private CorepointCertificateUtil _certificateUtil;

        /// <summary>The certificates the requests are signed with.</summary>
        public void Setup(CorepointCertificateUtil certificateUtil)
        {
            _certificateUtil = certificateUtil;
        }

        public ErrorDto<CCDAValidationResponse> Validate(string resource, byte[] content, string fileName)
        {
            return new ErrorDto<CCDAValidationResponse>
            {
                Error = true,
                ErrorText = string.IsNullOrEmpty(resource)
                    ? "The CCDA validation service is not reachable: no address is set (the transmission configuration's DralanoVault sync URL)."
                    : "The CCDA validation service at " + resource + " is not reachable."
            };
        }
    }
}
