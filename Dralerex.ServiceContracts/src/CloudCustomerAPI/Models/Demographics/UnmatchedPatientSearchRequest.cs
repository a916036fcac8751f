using System;
using System.ServiceModel;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Demographics
{
	/// <summary>
	/// Patient match search against a vendor's data; date, gender and vendor ID are value types and
	/// always sent.
	/// </summary>
	public class UnmatchedPatientSearchRequest : SearchRequest
	{
		public int ExternalVendorID { get; set; }

		public string FirstName { get; set; }

		public string LastName { get; set; }

		/// <summary>
		/// Not nullable, so an unset value arrives as DateTime.MinValue.
		/// </summary>
		public DateTime DateOfBirth { get; set; }

		/// <summary>
		/// A single char; the default is the null character when unset.
		/// </summary>
		public char Gender { get; set; }

		public string Email { get; set; }

		public string ZipCode { get; set; }

		public string ZipCodePlusFour { get; set; }

		public string PhoneAreaCode { get; set; }

		public string PhoneNumber { get; set; }

		/// <summary>
		/// Phone is split into area code, number and extension, as in Phone.
		/// </summary>
		public string PhoneExtension { get; set; }

		public string SocialSecurityNumber { get; set; }

		/// <summary>
		/// Determines whether the service returns only matches for the patient
		/// By default, the service will return matched and unmatched results in the search
		/// </summary>
		public bool MatchedPatientsOnly { get; set; }
	}
}
