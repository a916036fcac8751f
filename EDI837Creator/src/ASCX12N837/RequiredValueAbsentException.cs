/*
 * Reports a required value that is missing from the supplied data as a user error. Its
 * descriptions start with "Missing " and its codes end in "~REQ".
 */
using System;

namespace ASCX12N837
{
	public class RequiredValueAbsentException : Exception
	{
		public RequiredValueAbsentException()
			: base("A required value was missing from the supplied data.") {
			descriptionPrefix = "Missing ";
			userError = true;
		}

		/// <summary>
		/// The text is stored as dataElementDescription, so toErrorDescription gives, for example,
		/// "Missing Patient Name", while the element code stays "UKN" in toErrorCode.
		/// </summary>
		public RequiredValueAbsentException(string valueDescription)
			: base("A required value '" + valueDescription + "' was missing from the supplied data.") {
			dataElementDescription = valueDescription;
			descriptionPrefix = "Missing ";
			userError = true;
		}

		public RequiredValueAbsentException(string dataSource, string dataElement, string dataElementDescription)
			: base("A required value was missing from the supplied data.", dataSource, dataElement, dataElementDescription) {
			this.dataSource = dataSource;
			this.dataElement = dataElement;
			this.dataElementDescription = dataElementDescription;
			descriptionPrefix = "Missing ";
			userError = true;
		}

		public override string toErrorCode() {
			return base.toErrorCode() + "~REQ";
		}
	}
}
