using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.ClusterService.Models
{
	/// <summary>
	/// ClusterService data contract.
	/// </summary>
	[DataContract]
	[Serializable]
	public class Customer : ICustomer
	{
		/// <summary>
		/// Unique identifier.
		/// </summary>
		[DataMember]
		public int ID { get; set; }

		/// <summary>
		/// Name.
		/// </summary>
		[DataMember]
		public string Name { get; set; }

		/// <summary>
		/// Id of the legacy solution series this clinic is licensed for.
		/// </summary>
		[DataMember]
		public int SolutionSeriesID { get; set; }

		/// <summary>
		/// Customer type.
		/// </summary>
		[DataMember]
		public CustomerType CustomerType { get; set; }

		/// <summary>
		/// Status.
		/// </summary>
		[DataMember]
		public CustomerStatus Status { get; set; }

		/// <summary>
		/// Retrievable unique identifier.
		/// </summary>
		[DataMember]
		public string CustomerKey { get; set; }

		/// <summary>
		/// License.
		/// </summary>
		[DataMember]
		public string CustomerLicense { get; set; }

		/// <summary>
		/// Routing name.
		/// </summary>
		[DataMember]
		public string CustomerRoutingName { get; set; }

		/// <summary>
		/// Account number.
		/// </summary>
		[DataMember]
		public string CustomerAccountNumber { get; set; }

		/// <summary>
		/// The service url. THIS IS PINNED HERE FOR HISTORICAL REASONS, BUT IT'S VALUE WILL BE IGNORED! Service URL is taken care of with Applications
		/// </summary>
		[DataMember]
		public string ServiceUrl { get; set; }

		/// <summary>
		/// SQL database server instance.
		/// </summary>
		[DataMember]
		public string Server { get; set; }

		/// <summary>
		/// SQL database.
		/// </summary>
		[DataMember]
		public string Database { get; set; }

		/// <summary>
		/// SHC Public API Key for making SHC Public API calls
		/// </summary>
		[DataMember]
		public string PublicApiKey { get; set; }

		/// <summary>
		/// Updox portal ID (they refer to as "account id")
		/// </summary>
		[DataMember]
		public string UpdoxPortalAccountID { get; set; }

		/// <summary>
		/// Token fields carry no description; they are serialized like every other DataMember.
		/// </summary>
		[DataMember]
		public string DataGatewayToken { get; set; }

		[DataMember]
		public string DataGatewayApiToken { get; set; }

		/// <summary>
		/// Kept separate from the API token so each can be set on its own.
		/// </summary>
		[DataMember]
		public string DataGatewayAuditToken { get; set; }

		/// <summary>
		/// ERx ID (aka RCopiaAccountId) that uniquely identifies this respective customer.
		/// </summary>
		[DataMember]
		public Guid ErxID { get; set; }

		/// <summary>
		/// Empty or null when the clinic has no such identifier set.
		/// </summary>
		[DataMember]
		public string SalesforceIdentifier { get; set; }
	}
}
