/*
 * Adds nothing to eRxWSPARDetailBase; the constructor simply passes row and context along.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	public class eRxWSPARDetail : eRxWSPARDetailBase
	{
		protected internal eRxWSPARDetail(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {}
	}
}
