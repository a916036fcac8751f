using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
	using System.CodeDom.Compiler;


	/// <summary>
	///	ViewAccountPeriodEligibilityDate - 
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public partial class ViewAccountPeriodEligibilityDate : ViewAccountPeriodEligibilityDateBase {
	}

}
