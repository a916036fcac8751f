using System;

namespace Dralerex.ServiceContracts.PublicAPI.Clinical
{
    /// <summary>
    /// Represents a single medication in the clinical data model.
    /// </summary>
    public class Medication
    {
        /// <summary>
        ///  Identifies the medication.
        /// </summary>
        public long ID { get; set; }

        /// <summary>
        /// Identifies the patient to whom the medication is associated.
        /// </summary>
        public long PatientID { get; set; }

        /// <summary>
        /// Identifies the prescribing provider.
        /// </summary>
        public Reference Prescriber { get; set; }

        /// <summary>
        /// Identifies the medication.
        /// </summary>
        public CodeableConcept Code { get; set; }

        /// <summary>
        /// Gets/sets the Sig for this medication (how to use it).
        /// </summary>
        public string Sig { get; set; }

        /// <summary>
        /// Date the prescription was issued.
        /// </summary>
        public DateTimeOffset? DateStarted { get; set; }

        /// <summary>
        /// Date the prescription was discontinued.
        /// </summary>
        public DateTimeOffset? DateDiscontinued { get; set; }

        /// <summary>
        /// Date the medication was last filled.
        /// </summary>
        public DateTime? DateLastFilled { get; set; }
    }
}
