/*
 * Reports a raw value that could not be converted into an acceptable 837 value as a user error.
 * Its descriptions start with "Invalid " and its codes end in "~CNV", for example "2300~UKN~CNV".
 */
using System;

namespace ASCX12N837
{
	public class ParameterConversionException : Exception
	{
		public ParameterConversionException()
			: base("Unable to convert raw value to an ASC X12N 837 acceptable value.") {
			descriptionPrefix = "Invalid ";
			userError = true;
		}

		public ParameterConversionException(string dataSource, string dataElement, string dataElementDescription)
			: base("Unable to convert raw value to an ASC X12N 837 acceptable value.", dataSource, dataElement, dataElementDescription) {
			this.dataSource = dataSource;
			this.dataElement = dataElement;
			this.dataElementDescription = dataElementDescription;
			descriptionPrefix = "Invalid ";
			userError = true;
		}

		public override string toErrorCode() {
			return base.toErrorCode() + "~CNV";
		}
	}
}
