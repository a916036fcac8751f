using static Dralerex.ServiceContracts.CodeMaps.CodeMapName;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Interfaces
{
	/// <summary>
    /// Details that are required for an identity lookup (this may not be all of the 
    /// details required).
    /// </summary>
    public class IDMatchRequest
    {
        #region Lookup IDs


        /// <summary>
        /// Gets or sets the DTO.MedicalFacility.ID
        /// </summary>
        /// <value>Guid</value>
        public string DomainId { get; set; }

        /// <summary>
        /// Set when passed, false otherwise
        /// </summary>
        public string MedicalRecordNumber { get; set; }

        /// <summary>
        /// Gets or sets the DTO.Account.AccountID
        /// </summary>
        /// <value>Guid</value>
		public string AccountNumber { get; set; }

		
		/// <summary>
		/// Gets or sets the EntityID
		/// </summary>
		/// <value>Guid</value>
		public string EntityId { get; set; }

		/// <summary>
		/// Gets or sets the ExternalID
		/// </summary>
		/// <value>string</value>
		public string ExternalId { get; set; }
		#endregion
    }
}
