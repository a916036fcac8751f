using System.Data;
using Neo.Core;


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Represents a row in the VisitCoSign table.
	/// </summary>
	/// <remarks>Do not remove this comment or change its content.  It is used for incremental code generation.</remarks>
	public class VisitCoSign : VisitCoSignBase
	{
		#region Constructors
		public VisitCoSign(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
			: base(aRow, aContext) { }
		#endregion Constructors

		/// <summary>
		/// Maps the approval state to display text; any other state, including unset, gives an
		/// empty string.
		/// </summary>
		public string GetCoSignStatus()
		{
			if (this.IsApproved == VisitCoSignBase.IsApproveds.Approved)
			{
				return "Approved";
			}
			else if (this.IsApproved == VisitCoSignBase.IsApproveds.WaitingForAttention)
			{
				return "Waiting for Completion";
			}
			else if (this.IsApproved == VisitCoSignBase.IsApproveds.WaitingForApprove)
			{
				return "Waiting for Approve";
			}
			else
			{
				return "";
			}
		}
	}
}
