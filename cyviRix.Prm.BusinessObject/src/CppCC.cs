using System.Data;
using Neo.Core;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Summary description for CppCC.
	/// </summary>
	public class CppCC : CppCCBase
	{
		/// <summary>
		/// Entity wrapper; all columns come from the base class.
		/// </summary>
		protected internal CppCC( DataRow aRow, ObjectContext aContext ) : base(aRow, aContext) {}
	}
}
