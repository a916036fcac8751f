/*
 * New requires patient, urgency, message type and message subtype values up front, unlike the
 * parameterless New of the other message factories; FromDemographicsMessage builds from a
 * LoadedDemographicsMessage.
 */
using AppService.DomainLayer.Messages.Common.Values;
using AppService.DomainLayer.Messages.DemographicsMessage.Entities;

namespace AppService.DomainLayer.Messages.DemographicsMessage.Interfaces
{
    public interface IDemographicsMessageEntityFactory
    {
        DemographicsMessageEntity New(PatientValue patientValue, UrgencyValue urgencyValue, MessageTypeValue messageTypeValue, MessageSubTypeValue messageSubTypeValue);

        DemographicsMessageEntity FromDemographicsMessage(LoadedDemographicsMessage loadedMessage);
    }
}
