namespace AppService.DomainLayer.Messages.RxRefillMessages.Commands
{
    using System;
    using AppService.DomainLayer.Messages.RxRefillMessages.Values;
    using AppService.DomainLayer.Visits.Commands;
    using AppService.DomainLayer.Visits.Values;

    /// <summary>
    /// RxRefillMedicationCommandBase object.</summary>
    public class RxRefillMedicationCommandBase
    {
        /// <summary>
        /// Gets or sets a value for the ID.
        /// </summary>
        public Guid Id
        {
            // Guid defaults to Guid.Empty when it is not supplied.
            get; set;
        }

        /// <summary>
        /// Gets or sets MedicationRequested.
        /// </summary>
        public string MedicationRequested
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets a value for the patient's medication.
        /// </summary>
        public PatientMedicationValue PatientMedication
        {
            // May be null when only MedicationRequested text is given.
            get; set;
        }

        /// <summary>
        /// Gets or sets a value for the visit medication.
        /// </summary>
        public VisitMedicationValue VisitMedication
        {
            // If any medication has this set, the message must also carry a ServiceSite.
            get; set;
        }

        /// <summary>
        /// Gets or sets whether Rx refill request is accepted
        /// </summary>
        public bool AcceptRefillRequest
        {
            // Defaults to false, so an omitted value reads as not accepted.
            get; set;
        }

        /// <summary>
        /// Gets or sets RequestComment.
        /// </summary>
        public string RequestComment
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets ResponseComment.
        /// </summary>
        public string ResponseComment
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the TotalExtraRefills
        /// </summary>
        public short TotalExtraRefills
        {
            // A short that defaults to 0 when it is not set.
            get; set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether this is a patient medication
        /// </summary>
        public bool IsPatientMedication
        {
            get; set;
        }
    }

    /// <summary>
    /// Message rx refill command.
    /// </summary>
    public class RxRefillMedicationCommand : RxRefillMedicationCommandBase
    {
        /// <summary>
        /// Gets or sets a value for the sig
        /// </summary>
        public ModifyPrescriptionCommand Sig
        {
            // The V1 sig shape; V2 carries a SigwriterResultsDto instead.
            get; set;
        }
    }
}
