using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Search-result row type; all columns come from the base class.
	/// </summary>
	public class ViewFindGraphicNote: ViewFindGraphicNoteBase
	{
		protected internal ViewFindGraphicNote(System.Data.DataRow aRow, ObjectContext aContext) : 
			base(aRow, aContext)
		{
		}
	}
}
