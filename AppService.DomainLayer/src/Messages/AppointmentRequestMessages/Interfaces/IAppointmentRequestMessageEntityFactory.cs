/*
 * Yields AppointmentRequestMessageEntity objects either through a parameterless New or from a
 * LoadedAppointmentRequestMessage.
 */
using AppService.DomainLayer.Messages.AppointmentRequestMessages.Entities;

namespace AppService.DomainLayer.Messages.AppointmentRequestMessages.Interfaces
{
    public interface IAppointmentRequestMessageEntityFactory
    {
        AppointmentRequestMessageEntity New();

        AppointmentRequestMessageEntity FromAppointmentRequestMessage(LoadedAppointmentRequestMessage loadedMessage);
    }
}
