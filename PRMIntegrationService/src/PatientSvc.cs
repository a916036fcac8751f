using System;
using System.ServiceModel.Activation;

namespace PRMIntegrationService
{
    /// <summary>
    /// REST face of the Patient web service: the same lookups, answered as XML text.
    /// </summary>
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Required)]
    public class PatientSvc : IPatientSvc
    {
        public String FindPatient(string qualifier, string format)
        {
            return new Patient().FindPatient(qualifier, format).OuterXml;
        }

        public String GetPatient(string patientId)
        {
            return new Patient().GetPatient(patientId).OuterXml;
        }
    }
}
