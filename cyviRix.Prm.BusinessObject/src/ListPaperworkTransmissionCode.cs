/*
 * Paperwork transmission code list entity whose constructor only forwards its row and context
 * upward.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ListPaperworkTransmissionCode : ListPaperworkTransmissionCodeBase
	{
		protected internal ListPaperworkTransmissionCode(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
	}
}
