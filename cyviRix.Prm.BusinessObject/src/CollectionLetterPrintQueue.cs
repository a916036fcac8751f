/*
 * Declares the print queue entity with only a protected internal constructor, so all its fields
 * and rules come from the base.
 */
using System.Data;
using Neo.Core;


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Summary description for CollectionLetterPrintQueue.
	/// </summary>
	public class CollectionLetterPrintQueue : CollectionLetterPrintQueueBase
	{
		protected internal CollectionLetterPrintQueue( DataRow aRow, ObjectContext aContext ) : base(aRow, aContext) {}
	}
}
