/*
 * Binds the shared appointment field rules to the event entity type. It adds no rules of its own
 * and only passes both repositories to the base.
 */
using AppService.DomainLayer.Appointments.Common.Entities;
using AppService.Frameworks.Validation.Repositories;
using AppService.Frameworks.Validation.ValidationRules;
using System;
using System.Linq.Expressions;

namespace AppService.DomainLayer.Appointments.EventAppointments.Entities
{
    public class EventAppointmentEntityModelMetadata : AppointmentEntityBaseModelMetadata<EventAppointmentEntity>
    {
        public EventAppointmentEntityModelMetadata(IRequiredFieldsRepository requiredFieldsRepository, Lazy<IModelMetadataRepository> modelMetadataRepository) : base(requiredFieldsRepository, modelMetadataRepository)
        {
        }

    }
}
