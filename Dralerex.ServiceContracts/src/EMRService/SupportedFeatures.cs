using System;

namespace Dralerex.ServiceContracts.EMRService
{
    [Flags]
    public enum SupportedFeatures
    {
        None = 0,
        Audit = 1,
        CCDZip = 2,
        PatientRepresentative = 3,
        InboundOutboundFaxes = 4,
        HL7StatusDescriptions = 5,
        PatientRepository = 6,
        ClientToolsVersioning = 7,
        InboundRoutingMessageJson = 8,
    }
}
