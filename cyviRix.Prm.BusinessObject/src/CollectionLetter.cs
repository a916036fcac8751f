/*
 * Wraps the base collection letter entity, with a protected internal constructor taking a row and
 * context.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Summary description for CollectionLetter.
	/// </summary>
	public class CollectionLetter : CollectionLetterBase
	{
		protected internal CollectionLetter( DataRow aRow, ObjectContext aContext ) : base(aRow, aContext) {}
	}
}
