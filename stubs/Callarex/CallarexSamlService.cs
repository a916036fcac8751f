// Stands in for the Callarex HIE portal's SAML signing service, an outside service that can't be had here: signing a
// request into the portal's SAML address fails with an error naming it.
using System;

namespace cyviRix.FrameworkBO.Util
{
    public static class CallarexSamlService
    {
        public static string GenerateSAMLResponse(CallarexObject request)
        {
            throw new NotSupportedException("The Callarex HIE SAML service (patient " + request?.patientID + ") is not available in this installation.");
        }
    }
}
