/*
 * Reports a supplied value that is not acceptable as a user error, and its code ends in "~INV".
 */
namespace ASCX12N837
{
	public class WrongValueException : Exception
	{
		public WrongValueException(string description)
			: base(description) {
			descriptionPrefix = "Invalid ";
			userError = true;
		}

		/// <summary>
		/// This constructor keeps the base prefix "Error processing ", whereas the one-argument
		/// form uses "Invalid ".
		/// </summary>
		public WrongValueException(string description, string dataSource, string dataElement, string dataElementDescription)
			: base(description) {
			this.dataSource = dataSource;
			this.dataElement = dataElement;
			this.dataElementDescription = dataElementDescription;
			userError = true;
		}

		public override string toErrorCode() {
			return base.toErrorCode() + "~INV";
		}
	}
}
