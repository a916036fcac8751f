/*
 * Option type list entity with a public constructor that forwards its row and context.
 */
using System.Data;
using Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ListOptionType : ListOptionTypeBase
	{
		public ListOptionType(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
	}
}
