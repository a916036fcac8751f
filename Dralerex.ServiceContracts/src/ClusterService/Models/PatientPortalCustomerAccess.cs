using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.ClusterService.Models
{
	/// <summary>
	/// Data contract used to represent patient portal customer data
	/// </summary>
	[DataContract]
	[Serializable]
	public class PatientPortalCustomerAccess
	{
		/// <summary>
		/// One record per clinic the portal user can reach.
		/// </summary>
		[DataMember]
		public Int32 CustomerID { get; set; }
		[DataMember]
		public String CustomerName { get; set; }
		[DataMember]
		public String ServiceUrl { get; set; }
		/// <summary>
		/// These messaging credentials travel in the serialized contract as plain strings.
		/// </summary>
		[DataMember]
		public string SecureMessagingLoginID { get; set; }
		[DataMember]
		public string SecureMessagingPassword { get; set; }
	}
}
