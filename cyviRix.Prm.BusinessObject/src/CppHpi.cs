/*
 * Adds only a public constructor over a row and context.
 */
using System.Data;
using Neo.Core;


namespace cyviRix.Prm.BusinessObject
{
	public class CppHpi : CppHpiBase
	{
		public CppHpi( DataRow aRow, ObjectContext aContext ) : base(aRow, aContext) {}
	}
}
