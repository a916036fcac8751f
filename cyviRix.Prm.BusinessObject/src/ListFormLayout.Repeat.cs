/*
 * Concrete entity class whose constructor only passes the row and context to its base.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ListFormLayout : ListFormLayoutBase
	{
		public ListFormLayout(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
	}
}
