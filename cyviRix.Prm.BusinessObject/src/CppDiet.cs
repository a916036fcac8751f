using System.Data;
using Neo.Core;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Summary description for CppDiet.
	/// </summary>
	public class CppDiet : CppDietBase
	{
		/// <summary>
		/// Entity wrapper; all columns come from the base class.
		/// </summary>
		protected internal CppDiet( DataRow aRow, ObjectContext aContext ) : base(aRow, aContext) {}
	}
}
