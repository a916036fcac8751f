using Neo.Core;
using Neo.Framework;
using Neo.Database;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{	
	/// <summary>
	/// Row wrapper built by the entity data access routines. All of its columns and accessors come
	/// from the base class.
	/// </summary>
	public class ReceivedMessage : ReceivedMessageBase
	{
		#region GENERATED CODE DO NOT MODIFY BELOW
		// ------------------- BEGIN GENERATED CODE -------------------
		
		/// <summary >This constructor should not be called in your code.
		/// It is called from entity data access routines.</summary>
		protected internal ReceivedMessage(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
		// ------------------- END GENERATED CODE -------------------
		#endregion GENERATED CODE DO NOT MODIFY ABOVE
	}
}
