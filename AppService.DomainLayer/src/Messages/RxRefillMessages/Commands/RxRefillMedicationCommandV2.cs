namespace AppService.DomainLayer.Messages.RxRefillMessages.Commands
{
    using AppService.Core.Models.Lists;
    using AppService.Core.Models.Medication;

    /// <summary>
    /// Message rx refill command.
    /// </summary>
    public class RxRefillMedicationCommandV2 : RxRefillMedicationCommandBase
    {
        /// <summary>
        /// Gets or sets a value for the sig
        /// </summary>
        public SigwriterResultsDto Sig
        {
            // Takes the place of the ModifyPrescriptionCommand sig used in
            // RxRefillMedicationCommand.
            get; set;
        }

        /// <summary>
        /// Gets or sets a value indicating either the prescriber wants to mark this rx refill as ready to e-prescribe
        /// </summary>
        public bool MarkReadyToePrescribe
        {
            // Defaults to false when it is not sent.
            get; set;
        }

        /// <summary>
        /// Gets or sets the denial reason when this request is getting denied
        /// </summary>
        public ERxMessageDenyReasonDto DenyReason
        {
            // Meaningful only when the request is being denied; may be null otherwise.
            get; set;
        }
    }
}
