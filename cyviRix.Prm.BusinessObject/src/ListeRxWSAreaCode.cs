/*
 * Adds nothing to ListeRxWSAreaCodeBase; the constructor just forwards the row and context.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	public class ListeRxWSAreaCode : ListeRxWSAreaCodeBase
	{
		protected internal ListeRxWSAreaCode(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {}
	}
}
