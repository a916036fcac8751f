/*
 * Wraps one row of the list-cache-machine view by passing its DataRow and context to the generated
 * base class.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewListCacheMachine : ViewListCacheMachineBase
	{
		protected internal ViewListCacheMachine(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
