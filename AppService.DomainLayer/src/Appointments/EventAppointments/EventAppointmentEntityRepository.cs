/*
 * Loads and saves event appointments, opening a new object context on each call. Get turns a
 * stored Appointment into an entity through the factory. SaveEntity either creates an Appointment
 * under the entity's id or loads the existing one. It then copies the entity onto it with the
 * shared base mapping, ensures the financial center and commits.
 */
using AppService.Core.Models.Appointments;
using AppService.Core.Services.Users;
using AppService.DomainLayer.Appointments.Common;
using AppService.DomainLayer.Appointments.Common.Entities;
using AppService.DomainLayer.Appointments.Common.Interfaces;
using AppService.DomainLayer.Appointments.EventAppointments.Entities;
using AppService.DomainLayer.Appointments.EventAppointments.Interfaces;
using AppService.DomainLayer.Common;
using AppService.DomainLayer.Common.Values;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Validation;
using AppService.WebApi.Core;
using Neo.Core;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using System;
using Neo.Extensions;

namespace AppService.DomainLayer.Appointments.EventAppointments
{
    public class EventAppointmentEntityRepository : AppointmentEntityRepositoryBase<EventAppointmentEntity>, IEventAppointmentEntityRepository
    {
        private readonly IEventAppointmentEntityFactory _eventAppointmentEntityFactory;
        public EventAppointmentEntityRepository(
            IAppServerDbContext dbContextProvider,
            ICurrentUserContext currentUserContext,
            global::FrameworkBO.Server.Interfaces.UserSettings.IPrmCurrentUserSettingsRepository currentUserSettingsRepository,
            IEventAppointmentEntityFactory eventAppointmentEntityFactory

            )
            : base(dbContextProvider, currentUserContext, currentUserSettingsRepository)
        {
            _eventAppointmentEntityFactory = eventAppointmentEntityFactory;
        }
        
        public override EventAppointmentEntity Get(Guid id)
        {
            EventAppointmentEntity  entity = null;
            // The entity is built inside the block, before the context is disposed. An id with no
            // stored appointment yields null rather than an exception.
            using (ObjectContext objectContext = _dbContextProvider.GetDefaultObjectContext("AppointmentRepo"))
            {
                Appointment apptBo = GetAppointment(id, objectContext);
                entity = apptBo != null ? _eventAppointmentEntityFactory.FromAppointment(apptBo) : null;
            }
            return entity;
        }
        
        public override CommandResult SaveEntity(EventAppointmentEntity entity)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("AppointmentRepo").AuditDescription("Saving Appointment"))
            {
                // A new entity gets an Appointment created with the entity's own id, so the id
                // assigned at creation matches the stored row. Any other state reloads the row by
                // that id.
                var appt = entity.State == Frameworks.DomainModels.DomainModels.EntityState.New 
                    ? objectContext.CreateObject<Appointment>(entity.Id) 
                    : GetAppointment(entity.Id, objectContext);

                UpdateAppointmentFromEntity(appt, entity);
                // Runs after the field copy, and both steps happen before SaveChanges, which
                // writes all changes in one call.
                EnsureAppointmentFinancialCenter(appt, objectContext);
                objectContext.SaveChanges();
                return CommandResult.Success();
            }
        }

        /// <summary>
        /// The cast makes the call bind to the base-class overload. Without it, the call would
        /// resolve back to this method and recurse endlessly.
        /// </summary>
        private void UpdateAppointmentFromEntity(Appointment appt, EventAppointmentEntity entity)
        {
            UpdateAppointmentFromEntity(appt, entity as AppointmentEntityBase);
        }
    }
}
