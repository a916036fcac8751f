using System.Data;
using Neo;
using Neo.Core;
using Neo.Framework;
using Neo.Database;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Represents the data and business logic associated with the VisitNoteSummary table.
	/// </summary>
	public class VisitNoteSummary : VisitNoteSummaryBase
	{
		
		#region GENERATED CODE DO NOT MODIFY BELOW
		// ------------------- BEGIN GENERATED CODE -------------------
		
		/// <summary >This constructor should not be called in your code.
		/// It is called from entity data access routines.</summary>
		protected internal VisitNoteSummary(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
		// ------------------- END GENERATED CODE -------------------
		#endregion GENERATED CODE DO NOT MODIFY ABOVE
	}
}
