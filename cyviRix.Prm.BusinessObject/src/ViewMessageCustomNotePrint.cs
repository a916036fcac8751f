/*
 * Entity class that adds no members and passes its data row and context unchanged to
 * ViewMessageCustomNotePrintBase.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewMessageCustomNotePrint : ViewMessageCustomNotePrintBase
	{
		protected internal ViewMessageCustomNotePrint(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
