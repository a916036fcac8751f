/*
 * Adds no members to eRxWSFormularyImportQueueBase; construction is limited to this assembly and
 * subclasses.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	public class eRxWSFormularyImportQueue : eRxWSFormularyImportQueueBase
	{
		protected internal eRxWSFormularyImportQueue(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {}
	}
}
