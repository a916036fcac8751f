namespace cyviRix.Prm.BusinessObject {
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	using System.Data;
	using System.Diagnostics.CodeAnalysis;

	/// <summary>
	///  D0 - Do not change the formatting of this file. The generated code depends on it.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public partial class ViewTransmissionData_ToProcess : ViewTransmissionData_ToProcessBase {

		/// <summary>
		/// Hand-written side of the partial class; the members come from the generated base.
		/// </summary>
		public ViewTransmissionData_ToProcess(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
		}
	}
}
