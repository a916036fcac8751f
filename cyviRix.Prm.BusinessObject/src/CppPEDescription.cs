using System.Data;
using Neo.Core;


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Summary description for CppPEDescription.
	/// </summary>
	public class CppPEDescription : CppPEDescriptionBase
	{
		/// <summary>
		/// Entity wrapper; all columns come from the base class.
		/// </summary>
		protected internal CppPEDescription( DataRow aRow, ObjectContext aContext ) : base(aRow, aContext) {}
	}
}
