/*
 * NCPDP reason code list entity; its constructor just forwards the row and context.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ListNCPDPReasonCode : ListNCPDPReasonCodeBase
	{
		protected internal ListNCPDPReasonCode(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
	}
}
