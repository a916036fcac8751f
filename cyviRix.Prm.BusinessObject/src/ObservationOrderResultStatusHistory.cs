/*
 * Entity class for one result-status history row, built over a DataRow inside an ObjectContext;
 * all of its behaviour comes from the base class.
 */
using System.Data;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	public class ObservationOrderResultStatusHistory : ObservationOrderResultStatusHistoryBase
	{
		protected internal ObservationOrderResultStatusHistory(DataRow aRow, ObjectContext aContext):
			base(aRow, aContext)
		{
		}
	}
}
