/*
 * Adds no members to VieweRxWSPARDetailBase; the constructor only hands on row and context.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	public class VieweRxWSPARDetail : VieweRxWSPARDetailBase
	{
		protected internal VieweRxWSPARDetail(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {}
	}
}
