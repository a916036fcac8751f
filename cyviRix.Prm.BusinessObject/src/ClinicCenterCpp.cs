using System.Data;
using Neo.Core;


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Summary description for ClinicCenterCpp.
	/// </summary>
	public class ClinicCenterCpp : ClinicCenterCppBase
	{
		/// <summary>
		/// Entity wrapper; all columns come from the base class.
		/// </summary>
		protected internal ClinicCenterCpp( DataRow aRow, ObjectContext aContext ) : base(aRow, aContext) {}
	}
}
