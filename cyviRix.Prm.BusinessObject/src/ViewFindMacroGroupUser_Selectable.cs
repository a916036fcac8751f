/*
 * The constructor only forwards the data row and object context to the base.
 */
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewFindMacroGroupUser_Selectable: ViewFindMacroGroupUser_SelectableBase
	{
		protected internal ViewFindMacroGroupUser_Selectable(System.Data.DataRow aRow, ObjectContext aContext) : 
			base(aRow, aContext)
		{
		}
	}
}
