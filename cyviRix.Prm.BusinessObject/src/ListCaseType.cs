/*
 * Case type entity over a data row. Unlike its siblings, the class is partial and its constructor
 * is public.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	public partial class ListCaseType : ListCaseTypeBase
	{

		public ListCaseType(DataRow aRow, Neo.Core.ObjectContext aContext)
			: base(aRow, aContext)
		{
		}

	}
	
}
