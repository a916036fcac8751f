using Neo.Core;
using Neo.Framework;
using Neo.Database;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{	
	/// <summary>
	/// Row wrapper built by the entity data access routines. The nested enum gives the integer
	/// codes for the foreign key type.
	/// </summary>
	public class ViewRxWorkflowQueue2 : ViewRxWorkflowQueue2Base
	{
		#region GENERATED CODE DO NOT MODIFY BELOW
		// ------------------- BEGIN GENERATED CODE -------------------
		
		/// <summary >This constructor should not be called in your code.
		/// It is called from entity data access routines.</summary>
		protected internal ViewRxWorkflowQueue2(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
		// ------------------- END GENERATED CODE -------------------
		#endregion GENERATED CODE DO NOT MODIFY ABOVE

		public enum RxWorkFlowForeignKeyType : int
		{
			/// <summary>
			/// These integer values are compared against stored data, so they must not be
			/// renumbered.
			/// </summary>
			UnsentPrescription = 1,
			RefillRequest = 2,
			ChangeRequest = 3,
		}
	}
}
