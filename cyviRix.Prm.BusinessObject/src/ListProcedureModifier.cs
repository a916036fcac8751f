using System.Data;

using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Procedure modifier entity with no behaviour beyond its generated base.
	/// </summary>
	public class ListProcedureModifier : ListProcedureModifierBase
	{
		#region public
		/// <summary>
		/// Public constructor, creates an uninitialized object.
		/// </summary>
		public ListProcedureModifier(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
        #endregion Public
    }
}
