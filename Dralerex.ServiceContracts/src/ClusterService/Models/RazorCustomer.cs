/*
 * Describes one customer as returned with a login: its keys and names, service and API URLs, main
 * and reports database connection details, status, brand and expiry. It also carries its
 * applications, modules, fax numbers and licensed services. Every member except IsDaaSEnabled is a
 * plain settable property. IsDaaSEnabled is computed from LicensedServices each time it is read,
 * so the two always agree.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Dralerex.ServiceContracts.ClusterService.Enums;

namespace Dralerex.ServiceContracts.ClusterService.Models
{
	/// <summary>
	/// Data contract used to return razor 
	/// </summary>
	[DataContract]
	[Serializable]
	public class RazorCustomer : ICustomer
	{
		[DataMember]
		public Int32 ID { get; set; }

		[DataMember]
		public string CustomerKey { get; set; }

		[DataMember]
		public string CustomerLicense { get; set; }

		[DataMember]
		public string CustomerRoutingName { get; set; }

		[DataMember]
		public string Name { get; set; }

		[DataMember]
		public string ServiceUrl { get; set; }

		[DataMember]
		public string ApiUrl { get; set; }

		[DataMember]
		public string MasterReferenceDatabaseName { get; set; }

		[DataMember]
		public CustomerType CustomerType { get; set; }

		[DataMember]
		public bool IsEnterprise { get; set; }

		/// <summary>
		/// Nullable, unlike ID, so the lack of an enterprise customer id can be sent as null
		/// instead of a number.
		/// </summary>
		[DataMember]
		public int? EnterpriseCustomerID { get; set; }

		[DataMember]
		public string EnterpriseCustomerName { get; set; }

		[DataMember]
		public string Server { get; set; }

		[DataMember]
		public string LinkedServerName { get; set; }

		[DataMember]
		public string Database { get; set; }

		[DataMember]
		public string DatabaseLogin { get; set; }

		[DataMember]
		public string DatabasePassword { get; set; }

		[DataMember]
		public string EncryptedDatabasePassword { get; set; }

		[DataMember]
		public string ReportsServer { get; set; }

		[DataMember]
		public string ReportsDatabase { get; set; }

		[DataMember]
		public string ReportsDatabaseLogin { get; set; }

		[DataMember]
		public string ReportsDatabasePassword { get; set; }

		[DataMember]
		public string EncryptedReportsDatabasePassword { get; set; }

		[DataMember]
		public ReportServiceLevel ReportServiceLevelId { get; set; }

		[DataMember]
		public CustomerStatus Status { get; set; }

		[DataMember]
		public Brand Brand { get; set; }

		[DataMember]
		public bool IsBeta { get; set; }

		[DataMember]
		public string AccountNumber { get; set; }

		[DataMember]
		public DateTimeOffset ExpirationDate { get; set; }

		/// <summary>
		/// ERx ID (aka RCopiaAccountId) that uniquely identifies this respective customer.
		/// </summary>
		[DataMember]
		public Guid ErxID { get; set; }

		[DataMember]
		public bool IsLastCustomer { get; set; }

		[DataMember]
		public bool HasBeenAccessed { get; set; }

		[DataMember]
		public long AllocatedDocumentStorageBytes { get; set; }

		/// <summary>
		/// Each CustomerApplication holds its own CustomerID, type, version string and URL.
		/// </summary>
		[DataMember]
		public IList<CustomerApplication> Applications { get; set; }

		[DataMember]
		public IList<CustomerModule> Modules { get; set; }
	
		[DataMember]
		public IEnumerable<CustomerFax> CustomerFaxes { get; set; }

		/// <summary>
		/// Updox portal ID (they refer to as "account id")
		/// </summary>
		[DataMember]
		public string UpdoxPortalAccountID { get; set; }

		[DataMember]
		public string SecureMessagingLoginID { get; set; }

		[DataMember]
		public string SecureMessagingPassword { get; set; }

		/// <summary>
		/// Returns false when LicensedServices is null. Otherwise it returns true only when the
		/// list contains DaaS, so [DaaS] gives true and an empty list gives false. It has no
		/// setter.
		/// </summary>
		[DataMember]
		public bool IsDaaSEnabled { get { return this.LicensedServices != null && this.LicensedServices.Contains(CustomerLicensedService.DaaS); } }

		[DataMember]
		public string PublicApiKey { get; set; }

		/// <summary>
		/// IsDaaSEnabled reads this list, so replacing it, nulling it or removing DaaS changes that
		/// flag.
		/// </summary>
		[DataMember]
		public IList<CustomerLicensedService> LicensedServices { get; set; }

		[DataMember]
		public string SalesforceIdentifier { get; set; }
	}
}
