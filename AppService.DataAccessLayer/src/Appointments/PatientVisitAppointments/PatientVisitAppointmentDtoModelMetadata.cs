/*
 * Declares validation metadata for the appointment DTO by borrowing rules from the entity metadata
 * passed in as clonedFrom. LoadConstantFields pairs each DTO property with its entity counterpart
 * through CloneRule and its variants. For each nested Id, a third lambda first checks that the
 * parent reference on the DTO is non-null.
 */
#region

using System;
using AppService.Core.Models.Appointments;
using AppService.DomainLayer.Appointments.PatientVisitAppointments.Entities;
using AppService.Frameworks.Validation.ModelMetadata;
using AppService.Frameworks.Validation.Repositories;

#endregion

namespace AppService.DataAccessLayer.Appointments.PatientVisitAppointments
{
    public class PatientVisitAppointmentDtoModelMetadata : ModelMetadata<PatientVisitAppointmentDto, PatientVisitAppointmentEntity>
    {
        /// <summary>
        /// All three dependencies go to the base unchanged, and the constructor adds no state of
        /// its own.
        /// </summary>
        public PatientVisitAppointmentDtoModelMetadata(IRequiredFieldsRepository requiredFieldsRepository, Lazy<IModelMetadataRepository> modelMetadataRepository, IModelMetadata<PatientVisitAppointmentEntity> clonedFrom)
            : base(requiredFieldsRepository, modelMetadataRepository, clonedFrom)
        {
        }

        protected override void LoadConstantFields()
        {
            CloneRule(e => e.Calendar, e => e.Calendar);
            // Each reference gets one rule for the object and one for its Id. The condition lambda
            // ties the Id rule to DTOs where Calendar is non-null, and the same pairing repeats
            // for the other references below.
            CloneRule(e => e.Calendar.Id, e => e.Calendar.Id, e => e.Calendar != null);

            CloneRule(e => e.AppointmentType, e => e.AppointmentType);
            CloneRule(e => e.AppointmentType.Id, e => e.AppointmentType.Id, e => e.AppointmentType != null);

            CloneRule(e => e.AppointmentStatus, e => e.AppointmentStatus);
            CloneRule(e => e.AppointmentStatus.Id, e => e.AppointmentStatus.Id, e => e.AppointmentStatus != null);

            // The names differ here: the DTO's StartDate and EndDate pair with the entity's
            // StartDateTime and EndDateTime.
            CloneRule(e => e.StartDate, e => e.StartDateTime);
            CloneRule(e => e.EndDate, e => e.EndDateTime);

            CloneRule(e => e.ServiceSite, e => e.ServiceSite);
            CloneRule(e => e.ServiceSite.Id, e => e.ServiceSite.Id, e => e.ServiceSite != null);

            CloneRule(e => e.Provider, e => e.Provider);
            CloneRule(e => e.Provider.Id, e => e.Provider.Id, e => e.Provider != null);

            CloneRule(e => e.Patient, e => e.Patient);
            CloneRule(e => e.Patient.Id, e => e.Patient.Id, e => e.Patient != null);

            CloneRule(e => e.PhoneNumber, e => e.PhoneNumber);
            // PhoneNumber has no Id, so its type id and number text each get a rule guarded by
            // PhoneNumber being non-null, with the type id going through the nullable variant.
            CloneNullableRule(e => e.PhoneNumber.PhoneTypeId, e => e.PhoneNumber.PhoneTypeId, e => e.PhoneNumber != null);
            CloneRule(e => e.PhoneNumber.PhoneNumber, e => e.PhoneNumber.PhoneNumber, e => e.PhoneNumber != null);

            CloneRule(e => e.Reason, e => e.Reason);
            CloneRule(e => e.Notes, e => e.Notes);

            // Account can be missing when placing a block on the calendar
            CloneRule(e => e.Account, e => e.Account);
            CloneRule(e => e.Account.Id, e => e.Account.Id, e => e.Account != null);

            // These two use the struct variant and carry no condition lambda.
            CloneStructRule(e => e.ScheduleType, e => e.ScheduleType);
            CloneStructRule(e => e.HandleBlockedSlot, e => e.HandleBlockedSlot);

            CloneRule(e => e.FinancialCenter, e => e.FinancialCenter);
            CloneRule(e => e.FinancialCenter.Id, e => e.FinancialCenter.Id, e => e.FinancialCenter != null);
        }
    }
}
