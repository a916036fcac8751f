using AppService.Core.Models.Appointments.SubTypes;

namespace AppService.DomainLayer.Visits.Entities
{
    using System;
    using Frameworks.DomainModels.DomainModels;
    using System.Linq;
    using Events;
    using Values;
    using Common.Values;

    /// <summary>
    /// A visit keeps patient, account, appointment and case in backing fields. Their setters then
    /// re-check that the linked records belong to the same patient.
    /// </summary>
    public class VisitEntity : DomainEntity
    {
        /// <summary>
        /// Backing field only
        /// Not for use anywhere else
        /// </summary>
        private PatientValue _patient;

        /// <summary>
        /// Backing field only
        /// Not for use anywhere else
        /// </summary>
        private PatientCaseValue _patientCaseValue;

        /// <summary>
        /// Backing field only
        /// Not for use anywhere else
        /// </summary>
        private AccountValue _account;

        /// <summary>
        /// Backing field only
        /// Not for use anywhere else
        /// </summary>
        private AppointmentValue _appointment;

        public VisitEntity()
        {            
        }

        public VisitEntity(Guid visitId) : base(visitId)
        {
        }

        public ProviderValue BillingProvider { get; set; }
        public ProviderValue SupervisingProvider { get; set; }
        public ProviderValue RenderingProvider { get; set; }
        public DateTime Date { get; set; }

        /// <summary>
        /// The rules the entity broke when it was loaded; null until it is checked.
        /// </summary>
        public System.Collections.Generic.IEnumerable<Frameworks.DomainModels.DomainModels.Rules.IDomainRuleResult> InitialRuleViolations { get; set; }

        public bool? HasInitialRuleViolations => InitialRuleViolations?.Any(x => !x.IsValid);

        /// <summary>
        /// Passed as is from client. May be null.
        /// Not set in domain model ctor or ds load.
        /// </summary>
        public CalendarDto Calendar { get; set; }
        public bool IsCompleted { get; set; }
        public ClinicalNoteTypeValue ClinicalNoteType { get; set; }
        public ServiceSiteValue ServiceSite { get; set; }
        public FinancialCenterValue FinancialCenter { get; set; }

        /// <summary>
        /// Setting the appointment re-runs the appointment ownership check against the current
        /// Patient.
        /// </summary>
        public AppointmentValue Appointment
        {
            get { return _appointment; }

            set
            {
                _appointment = value;
                EvaluateAppointmentAssociatedWithPatient();
            }
        }

        public ProviderCareTypeValue ProviderCareType { get; set; }
        public ProviderValue ReferredByProvider { get; set; }
        public DateTime? ReferringDate { get; set; }
        /// <summary>
        /// Setting the account re-runs the account ownership check against the current Patient.
        /// </summary>
        public AccountValue Account
        {
            get { return _account; }
            set
            {
                _account = value;
                EvaluateAccountBelongsToPatient();
            }
        }
        public bool? SavedByBillingProvider { get; set; }
        public bool? SavedByRenderingProvider { get; set; }

        /// <summary>
        /// The three ownership checks all depend on Patient, so changing the patient re-runs every
        /// one. This keeps the flags correct whatever order the properties are assigned in. For
        /// example, setting Account before Patient is re-checked once Patient arrives.
        /// </summary>
        public PatientValue Patient
        {
            get { return _patient; }

            set
            {
                _patient = value;
                EvaluateAccountBelongsToPatient();
                EvaluateAppointmentAssociatedWithPatient();
                EvaluatePatientCaseBelongsToPatient();
            }
        }

        /// <summary>
        /// Setting the case re-runs the case ownership check against the current Patient.
        /// </summary>
        public PatientCaseValue PatientCase
        {
            get { return _patientCaseValue; }

            set
            {
                _patientCaseValue = value;
                EvaluatePatientCaseBelongsToPatient();
            }
        }

        public VisitTypeValue VisitType { get; set; }
        public DateTime? CompletedDate { get; set; }
        public DomainEntityCollection<VisitPrescriptionEntity> Prescriptions { get; set; }
        public DomainEntityCollection<VisitDiagnosisEntity> Diagnoses { get; set; }

        /// <summary>
        /// Called whenever the Account entity property is set.
        /// If the Patinet reference has been set, check if account belongs to patient
        /// and set rule violation if not
        /// </summary>
        private void EvaluateAccountBelongsToPatient()
        {
            // The value passed on is true when no account is linked, or when the account's
            // PersonId equals Patient.Id. It is false when an account is linked but Patient is
            // still null.
            var ruleViolation = Account == null ||
                                Patient != null && Account.PersonId == Patient.Id;
            
            AddOrRemoveRuleViolation(ruleViolation, string.Format("Account does not belong to patient."));
        }

        private void EvaluateAppointmentAssociatedWithPatient()
        {
            // The value passed on is true when no appointment is linked, or when
            // Appointment.PatientId equals Patient.Id. It is false while Patient is null.
            var ruleViolation = Appointment == null ||
                                Patient != null && Appointment.PatientId == Patient.Id;

            AddOrRemoveRuleViolation(ruleViolation, string.Format("Appointment is not associated with the patient."));
        }

        private void EvaluatePatientCaseBelongsToPatient()
        {
            // The value passed on is true when no case is linked, or when PatientCase.PatientId
            // equals Patient.Id. It is false while Patient is null.
            var ruleViolation = PatientCase == null ||
                                Patient != null && PatientCase.PatientId == Patient.Id;
            
            AddOrRemoveRuleViolation(ruleViolation, string.Format("PatientCase does not belong to patient."));
        }

        /// <summary>
        /// Marks the visit completed and stamps CompletedDate in UTC. The completion event is only
        /// queued in PostSaveEvents, carrying the caller's transaction id.
        /// </summary>
        public void CompleteVisit(Guid transactionId)
        {
            IsCompleted = true;
            CompletedDate = DateTime.UtcNow;

            PostSaveEvents.Add(new VisitCompletedEvent { TransactionId = transactionId, VisitEntity = this });
        }

        /// <summary>
        /// Prescriptions is iterated without a null check, so it must be set before this is called.
        /// An empty collection does nothing.
        /// </summary>
        public void MarkReadyToPrescribe(ProviderValue prescribingProvider)
        {
            foreach (var prescription in Prescriptions)
            {
                prescription.MarkReadyToPrescribe(this, prescribingProvider);;
            }
        }
    }
}
