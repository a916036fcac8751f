namespace cyviRix.Prm.BusinessObject {
	using cyviRix.Prm.DataObject;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	using System.Data;
	using System.Diagnostics.CodeAnalysis;

	/// <summary>
	///  D0 - Do not change the formatting of this file. The generated code depends on it.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public partial class ViewTransmissionConfiguration : ViewTransmissionConfigurationBase {

		/// <summary>
		/// Hand-written side of the partial class; this view's members live in the generated base.
		/// </summary>
		public ViewTransmissionConfiguration(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
		}
	}
}
