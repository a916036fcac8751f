/*
 * Concrete type over eRxWSFormularyUploadQueueBase whose constructor passes the row and context
 * through.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	public class eRxWSFormularyUploadQueue : eRxWSFormularyUploadQueueBase
	{
		protected internal eRxWSFormularyUploadQueue(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {}
	}
}
