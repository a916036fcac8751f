/*
 * Extends its generated base with only a constructor, passing row and context straight through.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public partial class ListPaperworkType : ListPaperworkTypeBase
	{
		protected internal ListPaperworkType(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
	}
}
