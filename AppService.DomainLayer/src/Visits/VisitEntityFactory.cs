/*
 * Builds visit domain entities in one of two ways: empty, or filled from a persisted Visit
 * business object. New gives a blank entity whose prescription and diagnosis collections start
 * empty. FromVisit copies the visit's identifier and scalar fields, and converts each related
 * object into its value type with the Map extension. It takes the child collections from the
 * caller instead of loading them.
 */
namespace AppService.DomainLayer.Visits
{
    using System.Collections.Generic;

    using AppService.Core.Models.Appointments.SubTypes;
    using AppService.DomainLayer.Common.Values;
    using AppService.DomainLayer.Visits.Entities;
    using AppService.DomainLayer.Visits.Interfaces;
    using AppService.DomainLayer.Visits.Values;
    using AppService.Frameworks.DomainModels.DomainModels;
    using AppService.Frameworks.Core.Extensions;

    using cyviRix.Prm.BusinessObject;

    public class VisitEntityFactory : IVisitEntityFactory
    {
        /// <summary>
        /// Each collection is built with a delegate that yields an empty list, so a new entity
        /// starts with no prescriptions or diagnoses.
        /// </summary>
        public VisitEntity New()
        {
            return new VisitEntity
                       {
                           Prescriptions = new DomainEntityCollection<VisitPrescriptionEntity>(() => new List<VisitPrescriptionEntity>()),
                           Diagnoses = new DomainEntityCollection<VisitDiagnosisEntity>(() => new List<VisitDiagnosisEntity>())
                       };
        }

        /// <summary>
        /// The prescriptions and diagnoses are assigned exactly as passed, so the caller must load
        /// them for this visit.
        /// </summary>
        public VisitEntity FromVisit(
            Visit visit,
            DomainEntityCollection<VisitPrescriptionEntity> prescriptions,
            DomainEntityCollection<VisitDiagnosisEntity> diagnoses)
        {
            // Passing VisitUid to the constructor keeps the entity's identity tied to the stored
            // visit.
            var visitEntity = new VisitEntity(visit.VisitUid)
            {
                Date = visit.VisitDate.DateTime,
                Calendar = visit.Appointment?.Calendar.Map<CalendarDto>(),
                SavedByRenderingProvider = visit.SavedByRenderingProviderNull,
                SavedByBillingProvider = visit.SavedByBillingProviderNull,
                FinancialCenter = visit.FinancialCenter.Map<FinancialCenterValue>(),
                ServiceSite = visit.ServiceSite.Map<ServiceSiteValue>(),
                ReferringDate = visit.ReferringDate.DateTime.AsNullable(),
                ReferredByProvider = visit.ReferredByProvider.Map<ProviderValue>(),
                RenderingProvider = visit.RenderingProvider.Map<ProviderValue>(),
                ProviderCareType = visit.ProviderCareType.Map<ProviderCareTypeValue>(),
                BillingProvider = visit.Provider.Map<ProviderValue>(),
                SupervisingProvider = visit.SupervisingProvider.Map<ProviderValue>(),
                Account = visit.Account.Map<AccountValue>(),
                Patient = visit.Patient.Map<PatientValue>(),
                PatientCase = visit.PatientCase.Map<PatientCaseValue>(),
                IsCompleted = visit.IsCompleted,
                ClinicalNoteType = visit.ClinicalNoteType.Map<ClinicalNoteTypeValue>(),
                VisitType = visit.VisitType.Map<VisitTypeValue>(),
                CompletedDate = visit.CompletedDateNull,
                Appointment = visit.Appointment.Map<AppointmentValue>(),
                Prescriptions = prescriptions,
                Diagnoses = diagnoses
            };

            return visitEntity;
        }

    }
}
