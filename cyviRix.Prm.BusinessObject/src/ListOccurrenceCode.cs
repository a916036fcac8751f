/*
 * Occurrence code list entity whose constructor only forwards its row and context.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ListOccurrenceCode : ListOccurrenceCodeBase
	{
		protected internal ListOccurrenceCode(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
	}
}
