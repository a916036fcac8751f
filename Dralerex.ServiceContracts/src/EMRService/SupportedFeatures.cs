/*
 * Lists optional features as bit flags. Each member is a distinct power of two, so values combine
 * with bitwise OR.
 */
using System;

namespace Dralerex.ServiceContracts.EMRService
{
    [Flags]
    public enum SupportedFeatures
    {
        None = 0,
        Audit = 1,
        CCDZip = 2,
        PatientRepresentative = 4,
        InboundOutboundFaxes = 8,
        HL7StatusDescriptions = 16,
        PatientRepository = 32,
        ClientToolsVersioning = 64,
        InboundRoutingMessageJson = 128,
    }
}
