/*
 * Loads and saves blocking-event appointments through an object context taken from the database
 * provider. Get reads the stored Appointment with the base repository's GetAppointment and turns
 * it into an entity with the injected factory. SaveEntity goes the other way: it creates or
 * fetches the record, copies the entity onto it, ensures its financial center and commits, all in
 * one context. Each call opens and disposes its own context.
 */
using System;
using AppService.Core.Services.Users;
using AppService.DomainLayer.Appointments.BlockingEventAppointments.Entities;
using AppService.DomainLayer.Appointments.BlockingEventAppointments.Interfaces;
using AppService.DomainLayer.Appointments.Common;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using AppService.Frameworks.Validation;
using Neo.Core;
using FrameworkBO.Server.Interfaces.UserSettings;
using Neo.Extensions;

namespace AppService.DomainLayer.Appointments.BlockingEventAppointments
{
    public class BlockingEventAppointmentEntityRepository :
        AppointmentEntityRepositoryBase<BlockingEventAppointmentEntity>, IBlockingEventAppointmentEntityRepository
    {
        private readonly IBlockingEventAppointmentEntityFactory _blockingEventAppointmentEntityFactory;

        public BlockingEventAppointmentEntityRepository(
            IAppServerDbContext dbContextProvider,
            ICurrentUserContext currentUserContext,
            IPrmCurrentUserSettingsRepository currentUserSettingsRepository,
            IBlockingEventAppointmentEntityFactory blockingEventAppointmentEntityFactory
        ) : base(dbContextProvider, currentUserContext, currentUserSettingsRepository)
        {
            _blockingEventAppointmentEntityFactory = blockingEventAppointmentEntityFactory;
        }


        /// <summary>
        /// Returns null when no appointment has this id, because entity stays null and the factory
        /// is never called.
        /// </summary>
        public override BlockingEventAppointmentEntity Get(Guid id)
        {
            BlockingEventAppointmentEntity entity = null;
            // The context is disposed before the entity is returned.
            using (var context = _dbContextProvider.GetDefaultObjectContext("AppointmentRepo"))
            {
                var appointment = GetAppointment(id, context);

                if (appointment != null)
                {
                    entity = _blockingEventAppointmentEntityFactory.FromAppointment(appointment);
                }
            }
            return entity;
        }

        public override CommandResult SaveEntity(BlockingEventAppointmentEntity entity)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext("AppointmentRepo").AuditDescription("Saving Appointment"))
            {
                // A new entity gets a fresh record created under the entity's own Id, so the
                // stored key matches it. Any other state reloads the existing record from this
                // same context, so the context's SaveChanges writes the edits.
                var appt = entity.State == Frameworks.DomainModels.DomainModels.EntityState.New
                    ? context.CreateObject<Appointment>(entity.Id)
                    : GetAppointment(entity.Id, context);

                UpdateAppointmentFromEntity(appt, entity);
                // Called after the entity's values are copied and before SaveChanges, so whatever
                // it sets is part of the same save.
                EnsureAppointmentFinancialCenter(appt, context);
                context.SaveChanges();

                // Success is returned only when SaveChanges returns without throwing. Failures
                // come out as exceptions, not as a failed result.
                return CommandResult.Success();
            }
        }

        /// <summary>
        /// Hides the base method of the same name for calls made in this class. The base copy runs
        /// first, then the appointment type id is written.
        /// </summary>
        private void UpdateAppointmentFromEntity(Appointment appt, BlockingEventAppointmentEntity entity)
        {
            base.UpdateAppointmentFromEntity(appt, entity);

            // A missing appointment type is stored as Guid.Empty, not left unchanged.
            appt.AppointmentTypeUid = entity.AppointmentType != null ? entity.AppointmentType.Id : Guid.Empty;
        }
    }
}
