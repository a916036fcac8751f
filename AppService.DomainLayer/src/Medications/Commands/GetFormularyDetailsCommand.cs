using System;

namespace AppService.DomainLayer.Medications.Commands
{
    /// <summary>
    /// Defines a command that retrieves the formulary details of a medication
    /// </summary>
    public class GetFormularyDetailsCommand
    {
        /// <summary>
		/// The medication Id that will be used to get dependent management code attribute ids
		/// </summary>
        public int MedId { get; set; }

		/// <summary>
		/// The Provider Uid to run this assessment against.
		/// </summary>
        public Guid ProviderUid { get; set; }

		/// <summary>
		/// The Pharmacy Uid to run this assessment against.
		/// </summary>
        public Guid? PharmacyUid { get; set; }
        
		/// <summary>
		/// The patient eligibility uid to check for.
		/// </summary>
        public Guid? PatienteRxEligibilityUid { get; set; }
        
		// RFS parameters
        /// <summary>
        /// Quantity requested for the RFS question
        /// </summary>
        public string Quantity { get; set; }
        
		/// <summary>
		/// The unit of measure to calculate the equiv quantity
		/// </summary>
        public Guid? UnitOfMeasureUid { get; set; }
        
		/// <summary>
		/// The number of days requested for the medication treatment
		/// </summary>
        public Int16? Days { get; set; }
        
        /// <summary>
        /// Proposed visit medication to check against
        /// </summary>
        public Guid? ProposedRelVisitMedicationUid { get; set; }
        
		// Other parameters
        /// <summary>
        /// Whether or not the rx is being dispensed at the dispensing level as written. 
        /// This plays into generic product logic.
        /// </summary>
        public bool? DispenseAsWritten { get; set; }

		/// <summary>
		/// The base64 string of all of the previous FDB parameters collected from the modal.
		/// </summary>
		public string RFS_PreviousParameters { get; set; }
		
		/// <summary>
		/// The base64 string of all of the previous FDB parameters collected froma patient medication history adjudication
		/// </summary>
		public string PMBC_PreviousParameters { get; set; }
    }
}
