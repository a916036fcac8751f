using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.ClusterService.Models
{
	/// <summary>
	/// Data contract used to represent Customer Faxes
	/// </summary>
	[DataContract]
	[Serializable]
	public class CustomerFax 
	{
		/// <summary>
		/// Links the fax number to its clinic; one clinic may have several such records.
		/// </summary>
		[DataMember]
		public int CustomerID { get; set; }

		/// <summary>
		/// Stored as text, so leading zeros and formatting are kept as given.
		/// </summary>
		[DataMember]
		public string FaxNumber { get; set; }
	}
}
