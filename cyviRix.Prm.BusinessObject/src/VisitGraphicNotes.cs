using System.Data;
using Neo.Core;


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Represents a row in the VisitGraphicNotes table.
	/// </summary>
	/// <remarks>Do not remove this comment or change its content.  It is used for incremental code generation.</remarks>
	public class VisitGraphicNotes : VisitGraphicNotesBase
	{
		#region Constructors
		/// <summary>
		/// No custom behavior; all columns come from VisitGraphicNotesBase.
		/// </summary>
		public VisitGraphicNotes(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
			: base(aRow, aContext) { }
		#endregion Constructors
	}
}
