/*
 * Occupation list entity with only a pass-through constructor for its row and context.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ListOccupation : ListOccupationBase
	{
		protected internal ListOccupation(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
	}
}
