/*
 * Adds nothing to eRxWSSeedTableBase; the constructor just forwards the row and context.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	public class eRxWSSeedTable : eRxWSSeedTableBase
	{
		protected internal eRxWSSeedTable(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {}
	}
}
