namespace cyviRix.Prm.BusinessObject {
	using BusinessObject;
	using Framework;
	using System.CodeDom.Compiler;

	/// <summary>
	///	ValidateUser - 
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public partial class ValidateUser : ValidateUserBase {

	}
}
