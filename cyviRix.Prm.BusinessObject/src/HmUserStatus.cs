using System.Data;

using Neo.Core;


namespace cyviRix.Prm.BusinessObject
{
	#region Class HmUserStatus

	/// <summary>
	/// Business object class for the HmUserStatus.
	/// </summary>
	public class HmUserStatus : HmUserStatusBase
	{
		#region Constructors
		/// <summary>
		/// Constructs an instance of HmUserStatus.
		/// </summary>
		/// <param name="aRow">A DataRow to use for creating the object.</param>
		/// <param name="aContext">An ObjectContext to use.</param>
		public HmUserStatus(DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
		}
		#endregion // Constructors
	}
	#endregion // class HmUserStatus
}
