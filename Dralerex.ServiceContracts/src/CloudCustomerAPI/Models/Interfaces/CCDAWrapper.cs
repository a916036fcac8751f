using static Dralerex.ServiceContracts.CodeMaps.CodeMapName;
using Dralerex.ServiceContracts.ClusterAPI.Models.Interfaces;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Interfaces
{
	/// <summary>
	/// An wrapper for the outbound CCDA object and api key.
	/// </summary>
	public class CCDAWrapper: OutboundMessage
	{
#region Properties

	/// <summary>
	/// Carries the CCDA as Base64 text along with the keys and routing inherited from
	/// OutboundMessage.
	/// </summary>
	public string MedicalRecordNumber { get; set; }

	public string UniqueDocumentID { get; set; }

	public string Base64Document { get; set; }

#endregion
	}
}
