using System.Data;
using Neo.Core;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Summary description for CppPE.
	/// </summary>
	public class CppPE : CppPEBase
	{
		/// <summary>
		/// Entity wrapper; all columns come from the base class.
		/// </summary>
		protected internal CppPE( DataRow aRow, ObjectContext aContext ) : base(aRow, aContext) {}
	}
}
