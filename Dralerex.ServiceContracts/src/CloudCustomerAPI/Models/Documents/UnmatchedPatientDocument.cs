/*
 * Pairs a document's text with its file name.
 */
using System.ServiceModel;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Documents
{
	public class UnmatchedPatientDocument
	{
		public string Text { get; set; }

		public string FileName { get; set; }
	}
}
