/*
 * Entity class wrapping one DataRow; all its behavior comes from the generated base.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewOutsideProvider : ViewOutsideProviderBase
	{
		protected internal ViewOutsideProvider(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
