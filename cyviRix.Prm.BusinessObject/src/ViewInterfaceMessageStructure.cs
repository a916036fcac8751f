/*
 * Entity for one ViewInterfaceMessageStructure row; the constructor hands the DataRow and
 * ObjectContext to its base.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewInterfaceMessageStructure : ViewInterfaceMessageStructureBase
	{
		protected internal ViewInterfaceMessageStructure(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
