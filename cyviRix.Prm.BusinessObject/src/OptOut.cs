/*
 * Entity class for one opt-out row, built over a DataRow in an ObjectContext, adding nothing to
 * its base.
 */
using System.Data;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	public class OptOut : OptOutBase
	{
		protected internal OptOut(DataRow aRow, ObjectContext aContext):
			base(aRow, aContext)
		{
		}
	}
}
