/*
 * Defines the base error for building ASC X12N 837 data: it records where in the transaction the
 * error arose (hierarchical level, loop, segment, element) and where the data came from. It turns
 * these into a debug dump, a short tilde-separated code and a readable sentence. Subclasses change
 * the sentence prefix and add a suffix to the code.
 */
using System;

namespace ASCX12N837
{
	/// <summary>
	/// The position fields are public and start out null; ExceptionQueue.Enqueue fills
	/// hierarchicalLevel, loop, loopDescription and dataSegment from the control-structure tree,
	/// while element details come from constructors or callers.
	/// </summary>
	public class Exception : ApplicationException
	{
		public string hierarchicalLevel;
		public string loop;
		public string loopDescription;
		public string dataSegment;
		public string dataSegmentDescription;
		public string dataElement;
		public string dataElementDescription;
		public string dataSource;
		public bool userError;
		public bool isWarning;

		/// <summary>
		/// These are the opening words of toErrorDescription; subclass constructors replace them
		/// with "Invalid " or "Missing ".
		/// </summary>
		protected string descriptionPrefix = "Error processing ";

		public Exception(string description)
			: base(description) {
			userError = false;
			isWarning = false;
		}

		public Exception(string description, string dataSource, string dataElement, string dataElementDescription)
			: base(description) {
			userError = false;
			this.dataSource = dataSource;
			this.dataElement = dataElement;
			this.dataElementDescription = dataElementDescription;
		}

		public override string ToString() {
			// The position lines go between the message and the stack trace, and StackTrace is
			// null until the exception has been thrown.
			return Source + ": " + Message + "\n" + getASCX12N837ExceptionInfo() + StackTrace;
		}
		
		public virtual string toErrorCode() {
			// Any missing part becomes "UKN"; for example, loop "2300" with no element gives
			// "2300~UKN".
			return (this.loop == null ? "UKN" : this.loop) + "~" + (dataElement == null ? "UKN" : dataElement);
		}

		public string getASCX12N837ExceptionInfo() {
			string exceptionInfo = "";

			if(hierarchicalLevel != null)
				exceptionInfo = exceptionInfo + "Hierarchical Level: " + hierarchicalLevel + "\n";

			// The loop line is written only when both the loop and its description are set,
			// whereas a segment or element with a null description still prints as "()".
			if(loop != null && loopDescription != null) {
				exceptionInfo = exceptionInfo + "Loop: " + loop + " (" + loopDescription + ")\n";
			}

			if(dataSegment != null)
				exceptionInfo = exceptionInfo + "Data Segment: " + dataSegment + " (" + dataSegmentDescription + ")\n";
			if(dataElement != null)
				exceptionInfo = exceptionInfo + "Data Element: " + dataElement + " (" + dataElementDescription + ")\n";
			if(dataSource != null)
				exceptionInfo = exceptionInfo + "Data Source: " + dataSource + "\n";

			return exceptionInfo;
		}

		/// <summary>
		/// Each description longer than one character is added in loop, segment, element order,
		/// separated by commas; for example, "Billing Provider", "NPI" and element "NM109" give
		/// "Error processing Billing Provider, NPI (NM109)".
		/// </summary>
		public string toErrorDescription() {
			string desc = descriptionPrefix;
			string connector = "";

			if (loopDescription != null && loopDescription.Length > 1) {
				desc += connector + loopDescription;
				connector = ", ";
			}
			if (dataSegmentDescription != null && dataSegmentDescription.Length > 1) {
				desc += connector + dataSegmentDescription;
				connector = ", ";
			}
			if (dataElementDescription != null && dataElementDescription.Length > 1) {
				desc += connector + dataElementDescription;
				connector = ", ";

				// The trimmed element code goes in parentheses after its description; without a
				// description, the raw code stands in for it.
				if (dataElement != null && dataElement.Length > 1)
					desc += " (" + dataElement.Trim() + ")";
			}
			else if (dataElement != null && dataElement.Length > 1) {
				desc += connector + dataElement;
				connector = ", ";
			}

			return desc;
		}

	}
}
