/*
 * Entity class for a visit superbill generation row; it adds only the row-and-context constructor
 * to its generated base.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;

using cyviRix.Framework;
using cyviRix.Framework.Context;

namespace cyviRix.Prm.BusinessObject
{
	public class RelVisitSuperbillGeneration : RelVisitSuperbillGenerationBase
	{
		protected internal RelVisitSuperbillGeneration(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
