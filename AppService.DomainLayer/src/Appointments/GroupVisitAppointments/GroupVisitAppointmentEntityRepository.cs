/*
 * Loads and saves group-visit appointments by translating between the persisted Appointment record
 * and GroupVisitAppointmentEntity. Each public operation opens its own object context and disposes
 * it when its using block ends. Get reads the appointment and the provider's insurance exclusions,
 * then lets the injected factory build the entity. SaveEntity creates or loads the record by
 * entity state, copies scalar fields and patient links onto it, ensures the financial center, then
 * saves once. GetGroupVisitPatientValues turns patient commands into value objects and fails the
 * whole request if any patient is missing.
 */
using cyviRix.Prm.BusinessObject;
using Neo.Extensions;
namespace AppService.DomainLayer.Appointments.GroupVisitAppointments
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using AppService.Core.Services.Users;
    using AppService.DomainLayer.Appointments.Common;
    using AppService.DomainLayer.Appointments.GroupVisitAppointments.Commands;
    using AppService.DomainLayer.Appointments.GroupVisitAppointments.Entities;
    using AppService.DomainLayer.Appointments.GroupVisitAppointments.Interfaces;
    using AppService.DomainLayer.Appointments.GroupVisitAppointments.Values;
    using AppService.Frameworks.Core;
    using AppService.Frameworks.Validation;
    using FrameworkBO.Server.Interfaces.UserSettings;
    using Neo;
    using Neo.Core;
    using cyviRix.FrameworkBO.Interfaces;
    using static cyviRix.Prm.BusinessObject.SystemGuid;

    public class GroupVisitAppointmentEntityRepository : AppointmentEntityRepositoryBase<GroupVisitAppointmentEntity>
        , IGroupVisitAppointmentEntityRepository
    {
        private readonly IGroupVisitAppointmentEntityFactory _groupVisitAppointmentEntityFactory;

        public GroupVisitAppointmentEntityRepository(IAppServerDbContext dbContextProvider, 
            ICurrentUserContext currentUserContext, 
            IPrmCurrentUserSettingsRepository currentUserSettingsRepository,
            IGroupVisitAppointmentEntityFactory groupVisitAppointmentEntityFactory)
            : base(dbContextProvider, currentUserContext, currentUserSettingsRepository)
        {
            _groupVisitAppointmentEntityFactory = groupVisitAppointmentEntityFactory;
        }

        public override GroupVisitAppointmentEntity Get(Guid id)
        {
            GroupVisitAppointmentEntity entity = null;

            using (var context = _dbContextProvider.GetDefaultObjectContext("AppointmentRepo"))
            {
                // Returns null rather than throwing when no appointment has this id.
                var appointment = GetAppointment(id, context);

                if (appointment == null)
                {
                    return entity;
                }

                // Exclusions are keyed by the appointment's own provider, so they are read only
                // after the appointment has been found.
                var providerInsuranceExclusions = GetPatientProviderInsuranceExclusions(appointment.ProviderUid, context);

                entity = _groupVisitAppointmentEntityFactory.FromAppointment(appointment, providerInsuranceExclusions);
            }

            return entity;
        }

        public override CommandResult SaveEntity(GroupVisitAppointmentEntity entity)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext("AppointmentRepo").AuditDescription("Saving Appointment"))
            {
                // A new entity gets a fresh record created with the entity's id so the keys match,
                // while any other state reloads the stored record.
                var appt = entity.State == Frameworks.DomainModels.DomainModels.EntityState.New ? context.CreateObject<Appointment>(entity.Id) : GetAppointment(entity.Id, context);

                UpdateAppointmentFromEntity(appt, entity, context);

                EnsureAppointmentFinancialCenter(appt, context);

                // A single SaveChanges commits the appointment, its patient link rows and any
                // financial-center change together.
                context.SaveChanges();

                return CommandResult.Success();
            }
        }

        private void UpdateAppointmentFromEntity(Appointment appt, GroupVisitAppointmentEntity entity, ObjectContext objectContext)
        {
            // The base overload maps the fields shared by all appointment kinds before the
            // group-specific fields below.
            UpdateAppointmentFromEntity(appt, entity);

            // A missing type, site or provider is stored as Guid.Empty, not null.
            appt.AppointmentTypeUid = entity.AppointmentType != null ? entity.AppointmentType.Id : Guid.Empty;
            appt.ServiceSiteUid = entity.ServiceSite != null ? entity.ServiceSite.Id : Guid.Empty;
            appt.ProviderUid = entity.Provider != null ? entity.Provider.Id : Guid.Empty;

            MapPatientsToAppointment(appt, entity, objectContext);
        }

        /// <summary>
        /// Reconciles link rows by PatientUid: matching rows are updated in place, unmatched entity
        /// patients get new rows, and removed patients are marked cancelled rather than deleted.
        /// </summary>
        private static void MapPatientsToAppointment(Appointment appt, GroupVisitAppointmentEntity entity, ObjectContext objectContext)
        {
            var currentPatientList = appt.RelGroupAppointmentPatientAppointment.Cast<RelGroupAppointmentPatient>().ToList();

            // Example: stored rows for A and B with entity patients B and C reuse B's row and
            // create one for C, while A stays untouched here.
            var addedOrUpdatedPatients = (from patientValue in entity.Patients
                                          let patient = currentPatientList.FirstOrDefault(y => y.PatientUid == patientValue.PatientId)
                                                        ?? objectContext.CreateObject<RelGroupAppointmentPatient>()
                                          select new
                                          {
                                              Entity = patientValue,
                                              Data = patient
                                          })
                .ToList();

            addedOrUpdatedPatients.ForEach(x =>
            {
                 var patient = x.Data;
                 patient.PatientUid = x.Entity.PatientId;
                 patient.AppointmentUid = appt.AppointmentUid;
                 // A patient with no main account id is saved with Guid.Empty.
                 patient.AccountUid = x.Entity.MainAccountId ?? Guid.Empty;
                 patient.AppointmentStatusUid = x.Entity.AppointmentStatus != null ? x.Entity.AppointmentStatus.Id : Guid.Empty;
            });

            // Only removed patients whose status is set and not already cancelled are processed,
            // so removed entries with a null status are skipped.
            var removedPatients = (from removedEntityPatients in entity.Patients.RemovedEntities.Where(x => x.AppointmentStatus != null && !x.AppointmentStatus.IsCanceledStatus)
                                   let removedPatient = currentPatientList.FirstOrDefault(y => y.PatientUid == removedEntityPatients.PatientId)
                                   select new
                                   {
                                       Entity = removedEntityPatients,
                                       Data = removedPatient
                                   })
                .ToList();

            removedPatients.ForEach(x =>
            {
                 var patient = x.Data;
                // A patient removed before ever being saved has no stored row, so there is nothing
                // to cancel.
                if (patient != null)
                {
                    patient.AppointmentStatusUid = CancelledAppointmentStatusUid;
                }
            });
        }

        public CommandResult<IEnumerable<GroupVisitPatientValue>> GetGroupVisitPatientValues(IEnumerable<GroupVisitPatientCommand> requestedValues)
        {
            // Reuses the sequence when it is already a list and otherwise materializes it once.
            var enumerable = requestedValues as IList<GroupVisitPatientCommand> ?? requestedValues.ToList();

            using (var context = _dbContextProvider.GetDefaultObjectContext("AppointmentRepo"))
            {
                // The lambda sets this flag, and the ToList below forces it to run before the flag
                // is checked.
                bool patientNotFound = false;
                var patientsFactory = new PatientFactory(context);

                var patientValues = enumerable.Select(x =>
                {
                    var patient = patientsFactory.FindObject(x.PatientId);
                    if (patient == null)
                    {
                        patientNotFound = true;
                        return null;
                    }
                    // The command's account id and status are passed through, and Map prefers that
                    // account id over the patient's main account.
                    return GroupVisitPatientValue.Map(patient, x.AccountId, x.AppointmentStatus);
                }).ToList();

                if (patientNotFound)
                    return CommandResult.Failure<IEnumerable<GroupVisitPatientValue>>("Patient was not found for Group Visit Appointment Patients");

                return CommandResult.Success(patientValues.AsEnumerable());
            }
        }
    }
}
