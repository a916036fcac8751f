/*
 * Object type list entity; its constructor only hands the row and context to the base.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ListObjectType : ListObjectTypeBase
	{
		protected internal ListObjectType(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
	}
}
