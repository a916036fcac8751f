/*
 * Adds to the shared message repository contract, closed over AppointmentRequestMessageEntity, one
 * lookup that returns a single entity for a patient Guid rather than a collection.
 */
using AppService.DomainLayer.Messages.AppointmentRequestMessages.Entities;
using AppService.DomainLayer.Messages.Common.Interfaces;
using cyviRix.Prm.BusinessObject;
using System;

namespace AppService.DomainLayer.Messages.AppointmentRequestMessages.Interfaces
{
    public interface IAppointmentRequestMessageEntityRepository : IMessageEntityRepository<AppointmentRequestMessageEntity>
    {
        AppointmentRequestMessageEntity GetAppointmentRequestFromPatientId(Guid patientId);
    }
}
