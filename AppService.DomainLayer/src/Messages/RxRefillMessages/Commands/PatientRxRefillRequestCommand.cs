namespace AppService.DomainLayer.Messages.RxRefillMessages.Commands
{
    using System;
    using System.Collections.Generic;

    using AppService.DomainLayer.Common.Values;
    using AppService.DomainLayer.Messages.Common.Values;
    using AppService.DomainLayer.Visits.Commands;

    /// <summary>
    /// Command for creating Rx refill messages when the Patient submits the request using patient application
    /// </summary>
    public class PatientRxRefillRequestCommand
    {
        /// <summary>
        /// Gets or sets a value for the patient.
        /// </summary>
        public PatientValue Patient
        {
            // The patient who submits the request through the patient application.
            get; set;
        }

        /// <summary>
        /// Gets or sets person creating the message (same as Patient for this type)
        /// </summary>
        public PersonValue CreatedBy
        {
            // Expected to be the same person as Patient; nothing in this class enforces that.
            get; set;
        }

        /// <summary>
        /// Gets or sets Reason of Rx Refill Request
        /// </summary>
        public string Reason
        {
            // Free text giving the reason for the request.
            get; set;
        }

        /// <summary>
        /// Gets or sets a value for the provider.
        /// </summary>
        public ProviderValue Provider
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets a value for the pharmacy.
        /// </summary>
        public PharmacyValue Pharmacy
        {
            // Optional at the message level; when present the entity rule requires its Id.
            get; set;
        }

        /// <summary>
        /// Gets or sets the medications.
        /// </summary>
        public IEnumerable<PatientRxRefillMedicationCommand> Medications
        {
            // Each item names a medication by free text and/or an existing patient medication Id.
            get; set;
        }
    }

    /// <summary>
    /// Message rx refill command for patient rx refill command
    /// </summary>
    public class PatientRxRefillMedicationCommand
    {
        /// <summary>
        /// Gets or sets MedicationRequested.
        /// </summary>
        public string MedicationRequested
        {
            // Free-text name; it can be used when RelPatientMedicationId does not point to a
            // record.
            get; set;
        }

        /// <summary>
        /// Gets or sets ID of the patient medication
        /// </summary>
        public Guid RelPatientMedicationId
        {
            // A non-nullable Guid, so an unset value is Guid.Empty rather than null.
            get; set;
        }
    }
}
