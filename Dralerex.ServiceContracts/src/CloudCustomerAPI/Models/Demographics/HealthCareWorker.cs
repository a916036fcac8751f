/*
 * Defines the Person subtype that Provider and ClinicalStaff extend, adding a read-only worker ID
 * of exactly 10 characters, UPIN, national provider identifier, resource and account identifiers,
 * a further code and a DEA number capped at 30 characters.
 */
using System.ServiceModel;
using System.ComponentModel.DataAnnotations;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Demographics
{
	/// <summary>
	/// Represents a person who provides health care services
	/// </summary>
	public class HealthCareWorker : Person
	{
		[System.ComponentModel.ReadOnly(true)]
		[MinLength(10)]
		[MaxLength(10)]
		public string HealthCareWorkerID { get; set; }

		public string UPIN { get; set; }

		public string NationalProviderIdentifier { get; set; }

		public string ResourceID { get; set; }

		public string AccountNumber { get; set; }

		public string MedisoftLytecCode { get; set; }

		[MaxLength(30)]
		public string DEANumber { get; set; }
	}
}
