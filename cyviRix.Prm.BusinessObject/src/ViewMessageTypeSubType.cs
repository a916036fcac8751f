/*
 * Adds nothing to its base class; the constructor hands the row and context straight through.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewMessageTypeSubType : ViewMessageTypeSubTypeBase
	{
		protected internal ViewMessageTypeSubType(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
