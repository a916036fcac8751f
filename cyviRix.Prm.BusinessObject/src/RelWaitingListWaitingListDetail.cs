/*
 * Entity class for a waiting-list-to-detail link row; it adds only the row-and-context constructor
 * to its generated base.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;

using cyviRix.Framework;
using cyviRix.Framework.Context;

namespace cyviRix.Prm.BusinessObject
{
	public class RelWaitingListWaitingListDetail : RelWaitingListWaitingListDetailBase
	{
		protected internal RelWaitingListWaitingListDetail(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
