/*
 * Carries a login result back to the caller: the response code, user id, URL and token, EULA
 * details, customer ids and the list of customers. Every property is a DataMember, so all of them
 * travel when the object is serialized.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.ClusterService.Models
{
	/// <summary>
	/// Data contract used to return login data to razor
	/// </summary>
	[DataContract]
	[Serializable]
	public class LoginResponse
	{
		[DataMember]
		public LoginResponseCodes ResponseCode { get; set; }

		[DataMember]
		public Guid UserID { get; set; }

		[DataMember]
		public string Url { get; set; }

		[DataMember]
		public string Token { get; set; }

		[DataMember]
		public string ExternalID { get; set; }

		[DataMember]
		public int UserStatusID { get; set; }

		[DataMember]
		public int EulaID { get; set; }

		[DataMember]
		public string EulaText { get; set; }

		[DataMember]
		public int CustomerID { get; set; }

		[DataMember]
		public int SolutionSeriesID { get; set; }

		[DataMember]
		public int ClinicID { get; set; }

		/// <summary>
		/// Each RazorCustomer here works out its own IsDaaSEnabled from its LicensedServices list.
		/// </summary>
		[DataMember]
		public List<RazorCustomer> Customers { get; set; }

		[DataMember]
		public bool IsFirstTimeLogin { get; set; }
	}
}
