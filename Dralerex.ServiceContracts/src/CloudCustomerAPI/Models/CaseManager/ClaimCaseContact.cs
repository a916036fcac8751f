using System.ServiceModel;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.CaseManager
{
	/// <summary>
	/// Represents a contact person for an injury.  
	/// This is similar to the UH2.0 ClaimCaseInjuryContact class.
	/// </summary>
	public class ClaimCaseContact
	{
		/// <summary>
		/// One contact person on a claim case, with free-text contact and relationship.
		/// </summary>
		public string ClaimCaseContactID { get; set; }

		public string ClaimCaseID { get; set; }

		public string Contact { get; set; }

		public string Name { get; set; }

		public string Relationship { get; set; }
	}
}
