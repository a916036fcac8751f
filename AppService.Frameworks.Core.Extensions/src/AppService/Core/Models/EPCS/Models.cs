/*
 * Holds the data for signing a controlled-substance prescription (drug, patient, prescriber,
 * pharmacy and visit details) plus the result of signing it on a device. The classes hold no
 * logic. Dates and quantities are mostly strings, so format checks fall to whoever fills them.
 */
using System;

namespace AppService.Core.Models.EPCS
{
    public partial class EPCSMedicationInfo
    {
        public string ControlledScheduleTag { get; set; }
        public string DigitalSignatureXML { get; set; }
        public string DrugDescription { get; set; }
        public string DrugStrength { get; set; }
        public string EarliestFillDate { get; set; }
        public string PatientAddressLine1 { get; set; }
        public string PatientAddressLine2 { get; set; }
        public string PatientCity { get; set; }
        public string PatientFirstName { get; set; }
        public string PatientInstructions { get; set; }
        public string PatientLastName { get; set; }
        public string PatientState { get; set; }
        /// <summary>
        /// Guid ids here are not nullable, so an unset one reads as Guid.Empty rather than null.
        /// </summary>
        public Guid PatientUid { get; set; }
        public string PatientZipCode { get; set; }
        public string PharmacyNotes { get; set; }
        public Guid PharmacyUid { get; set; }
        public string PrescriberAddressLine1 { get; set; }
        public string PrescriberAddressLine2 { get; set; }
        public string PrescriberCity { get; set; }
        public string PrescriberDEANumber { get; set; }
        public string PrescriberFirstName { get; set; }
        public string PrescriberLastName { get; set; }
        public string PrescriberSocialSecurity { get; set; }
        public string PrescriberState { get; set; }
        public string PrescriberZipCode { get; set; }
        public Guid ProviderUid { get; set; }
        /// <summary>
        /// Quantity is text while RefillQuantity is a nullable int, so only the refill count can be
        /// left unset.
        /// </summary>
        public string Quantity { get; set; }
        public string RefillQualifier { get; set; }
        public int? RefillQuantity { get; set; }
        public Guid RelVisitMedicationId { get; set; }
        public string ScheduleEPCS { get; set; }
        public Guid ServiceSiteUid { get; set; }
        public Guid VisitId { get; set; }
        public string WrittenDate { get; set; }
        public bool eRxRefillAccept { get; set; }
        public int medid { get; set; }
        public string ndc { get; set; }
    }

    public partial class EpcsNetDeviceSignResult
    {
        /// <summary>
        /// A nullable Guid, so a result without a signature id holds null.
        /// </summary>
        public Guid? DigitalSignature { get; set; }
        public string ErrorMessage { get; set; }
        public string ErrorMessageCaption { get; set; }
        /// <summary>
        /// Defaults to false, so a result never marked as successful reads as failed.
        /// </summary>
        public bool Success { get; set; }
        public string WarningHeader { get; set; }
        public string WarningMessage { get; set; }
    }
}
