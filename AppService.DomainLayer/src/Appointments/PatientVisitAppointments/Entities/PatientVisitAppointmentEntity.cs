/*
 * Models a patient-visit appointment whose property setters re-run the business rules each change
 * touches, so rule violations stay current as fields are assigned. Patient, patient case, account,
 * appointment type and start time each trigger their own checks. A rule spanning two fields is
 * evaluated from both setters, so the second assignment re-decides a violation recorded by the
 * first. A companion metadata class declares which references and their ids are required, partly
 * from fixed settings and partly from a required-fields repository.
 */
using System;
using AppService.Core.Models.Appointments;
using AppService.DomainLayer.Appointments.Common.Entities;
using AppService.DomainLayer.Appointments.Common.Interfaces;
using AppService.DomainLayer.Appointments.Common.Values;
using AppService.Frameworks.DomainModels.DomainModels;
using AppService.Frameworks.Validation.Repositories;
using AppService.Frameworks.Validation.ValidationRules;
using AppService.Core.Models.Common;
using AppService.DomainLayer.Common.Values;

namespace AppService.DomainLayer.Appointments.PatientVisitAppointments.Entities
{
    public sealed class PatientVisitAppointmentEntity : AppointmentEntityBase
    {
        /// <summary>
        /// Becomes true after the first Patient assignment, which lets that first assignment pass
        /// the cannot-change rule whatever its value.
        /// </summary>
        private bool _patientSet;
        private PatientValue _patient;
        private PatientCaseValue _patientCase;
        private AccountValue _account;
        private AppointmentTypeValue _appointmentTypeValue;

        public PatientVisitAppointmentEntity(IAppointmentFacade facade)
            : base(facade)
        {
        }

        public PatientVisitAppointmentEntity(Guid apptId, IAppointmentFacade facade)
            : base(apptId, facade)
        {
        }

        public AccountValue Account
        {
            get => _account;
            set
            {
                _account = value;
                // With no patient yet, a non-null account fails this check; assigning Patient
                // afterwards evaluates it again.
                EvaluateAccountBelongsToPatient();
            }
        }

        public AppointmentTypeValue AppointmentType
        {
            get => _appointmentTypeValue;
            set
            {
                _appointmentTypeValue = value;
                // because we need to know the schedule type
                EvaluateAppointmentTypeCompatibleWithScheduleType();
            }
        }

        public override DateTime StartDateTime
        {
            get => base.StartDateTime;
            set
            {
                base.StartDateTime = value;
                // because we need to know the start date
                EvaluatePatientCaseNotExpired();
            }
        }

        public ServiceSiteValue ServiceSite { get; set; }
        public ProviderValue Provider { get; set; }

        public PatientValue Patient
        {
            get => _patient;
            set
            {
                // Captured before overwriting so the cannot-change rule can compare the old and
                // new ids.
                var currentPatientId = _patient?.Id;
                _patient = value;
                // because we need to know if the patient value has changed
                EvaluatePatientCannotChange(currentPatientId);
                // because we need to know if the Patient has changed
                EvaluatePatientCaseBelongsToPatient();
                // because we need to know if the Patient has changed
                EvaluateAccountBelongsToPatient();
                // Set only after the checks, so the cannot-change rule still treats the first
                // assignment as the initial one.
                _patientSet = true;
            }
        }

        public PatientCaseValue PatientCase
        {
            get => _patientCase;
            set
            {
                _patientCase = value;
                // because we need to know the PatientCase value
                EvaluatePatientCaseBelongsToPatient();
                // Also checked here because expiry is measured against the current StartDateTime.
                EvaluatePatientCaseNotExpired();
            }
        }

        public string AuthorizationCode { get; set; }

        private void EvaluatePatientCannotChange(Guid? oldPatientId)
        {
            // Passes when the entity is new, on the first Patient assignment, or when the old and
            // new patient ids match. Example: a non-new entity holding patient A accepts A again
            // but records a violation for B. If its previous patient was null, any later
            // assignment, including null, records a violation.
            bool condition = State == EntityState.New || !_patientSet || (oldPatientId.HasValue && oldPatientId.Value == _patient?.Id);
            // Each check here builds the condition under which its rule holds and hands it, with
            // its message, to AddOrRemoveRuleViolation.
            AddOrRemoveRuleViolation(condition, "Cannot change an Appointment's Patient.");
        }

        protected override void EvaluateScheduleTypeIsCompatible()
        {
            bool condition = ScheduleType == ScheduleTypes.PatientVisit;
            AddOrRemoveRuleViolation(condition, "Schedule Type for this appointment must be Patient Visit.");
        }
        protected override void EvaluateAppointmentTypeCompatibleWithScheduleType()
        {
            // A missing appointment type passes; only types flagged as group visits are rejected.
            var condition = AppointmentType == null || !AppointmentType.GroupVisit;
            AddOrRemoveRuleViolation(condition, "Appointment Type is not compatible with Schedule Type. Patient Visit appointments must not have a Group Visit Appointment Type");
        }

        private void EvaluatePatientCaseNotExpired()
        {

            // A missing case passes. Otherwise the case's expiry is tested at the appointment
            // start, so changing either the case or the start can flip the result.
            var condition = PatientCase == null || !PatientCase.IsExpired(StartDateTime);
            AddOrRemoveRuleViolation(condition, "Patient case is expired.");
        }

        private void EvaluateAccountBelongsToPatient()
        {
            // Compares the account's PersonId with the patient's Id; an account with no patient
            // fails.
            var condition = Account == null || (Patient != null && Account.PersonId == Patient.Id);
            AddOrRemoveRuleViolation(condition, "Account does not belong to patient.");
        }

        private void EvaluatePatientCaseBelongsToPatient()
        {
            // A case with no patient fails; otherwise the case's PatientId must equal the
            // patient's Id.
            var condition = PatientCase == null || (Patient != null && PatientCase.PatientId == Patient.Id);
            AddOrRemoveRuleViolation(condition, "PatientCase does not belong to patient.");
        }
    }
    /// <summary>
    /// Validation metadata: the account is optional but must have an id when present. The other
    /// references take their required flag from the required-fields repository.
    /// </summary>
    public class PatientVisitAppointmentEntityModelMetadata : AppointmentEntityBaseModelMetadata<PatientVisitAppointmentEntity>
    {
        public PatientVisitAppointmentEntityModelMetadata(IRequiredFieldsRepository requiredFieldsRepository, Lazy<IModelMetadataRepository> modelMetadataRepository) : base(requiredFieldsRepository, modelMetadataRepository)
        {
        }

        protected override void LoadConstantFields()
        {
            base.LoadConstantFields();

            AddRule(e => e.Account).Config(new ObjectFieldRuleSettings { IsRequired = false });
            // This id rule applies only when Account is non-null, so a missing account never fails
            // on its id.
            AddRule(e => e.Account.Id, x => x.Account != null).Config(new GuidFieldRuleSettings { IsRequired = true });
        }

        protected override void LoadDynamicFields(IRequiredFieldsRepository requiredFieldsRepository)
        {
            base.LoadDynamicFields(requiredFieldsRepository);

            // Each reference gets two rules, one on the object and one on its Id. The Id rule runs
            // only when the object exists. Both rules read the same Appointment-form key, so they
            // agree on whether the field is required.
            AddRule(e => e.AppointmentType).Config(new ObjectFieldRuleSettings { IsRequired = requiredFieldsRepository.GetRequiredField(RequiredFieldForm.Appointment, "AppointmentTypeUid") });
            AddRule(e => e.AppointmentType.Id, e => e.AppointmentType != null).Config(new GuidFieldRuleSettings { IsRequired = requiredFieldsRepository.GetRequiredField(RequiredFieldForm.Appointment, "AppointmentTypeUid") });

            // Service site, provider and patient pass an extra true argument to the lookup, which
            // appointment type does not.
            AddRule(e => e.ServiceSite).Config(new ObjectFieldRuleSettings { IsRequired = requiredFieldsRepository.GetRequiredField(RequiredFieldForm.Appointment, "ServiceSiteUid", true) });
            AddRule(e => e.ServiceSite.Id, e => e.ServiceSite != null).Config(new GuidFieldRuleSettings { IsRequired = requiredFieldsRepository.GetRequiredField(RequiredFieldForm.Appointment, "ServiceSiteUid", true) });

            AddRule(e => e.Provider).Config(new ObjectFieldRuleSettings { IsRequired = requiredFieldsRepository.GetRequiredField(RequiredFieldForm.Appointment, "ProviderUid", true) });
            AddRule(e => e.Provider.Id, e => e.Provider != null).Config(new GuidFieldRuleSettings { IsRequired = requiredFieldsRepository.GetRequiredField(RequiredFieldForm.Appointment, "ProviderUid", true) });

            AddRule(e => e.Patient).Config(new ObjectFieldRuleSettings { IsRequired = requiredFieldsRepository.GetRequiredField(RequiredFieldForm.Appointment, "PatientUid", true) });
            AddRule(e => e.Patient.Id, e => e.Patient != null).Config(new GuidFieldRuleSettings { IsRequired = requiredFieldsRepository.GetRequiredField(RequiredFieldForm.Appointment, "PatientUid", true) });
        }
    }
}
