/*
 * Inherits everything from eRxWSlanleRiationHistoryMessageBase; the constructor just forwards the
 * row and the context.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	public class eRxWSlanleRiationHistoryMessage : eRxWSlanleRiationHistoryMessageBase
	{
		protected internal eRxWSlanleRiationHistoryMessage(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {}
	}
}
