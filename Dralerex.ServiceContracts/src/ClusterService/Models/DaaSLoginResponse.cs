using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
namespace Dralerex.ServiceContracts.ClusterService.Models
{
	/// <summary>
	/// Data contract used to return DaaS login data
	/// </summary>
	[DataContract]
	[Serializable]
	public class DaaSLoginResponse
	{
		/// <summary>
		/// Check this before trusting the other fields; they may be unset on failure.
		/// </summary>
		[DataMember]
		public LoginResponseCodes ResponseCode { get; set; }

		[DataMember]
		public Guid UserID { get; set; }

		/// <summary>
		/// May be null when serialization received no list.
		/// </summary>
		[DataMember]
		public IList<DaaSClusterCustomer> Customers { get; set; }

		[DataMember]
		public string DaaSServiceUrl { get; set; }
	}
}
