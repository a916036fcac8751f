using Neo.Core;
using Neo.Framework;
using Neo.Database;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{	
	/// <summary>
	/// Read-only row wrapper. It adds a computed FullName that the base class does not supply.
	/// </summary>
	public class ViewFindVideoAllowedPersonContact : ViewFindVideoAllowedPersonContactBase
	{
		#region GENERATED CODE DO NOT MODIFY BELOW
		// ------------------- BEGIN GENERATED CODE -------------------
		
		/// <summary >This constructor should not be called in your code.
		/// It is called from entity data access routines.</summary>
		protected internal ViewFindVideoAllowedPersonContact(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
		// ------------------- END GENERATED CODE -------------------
		#endregion GENERATED CODE DO NOT MODIFY ABOVE
		
		public override object GetProperty(string propName)
		{			
			// FullName is computed here rather than read as a column, so generic property lookups
			// by name must be routed to it.
			if (propName == "FullName")			
				return this.FullName;
						
			return base.GetProperty(propName);
		}
		
		public string FullName
		{
			get
			{
				// Any of the three name parts may be DBNull. Example: Last "Doe", First "Ann",
				// Middle "B" gives "Doe, Ann B". First only gives "Ann".
				string aName = "";
				if (!IsDBNullValue("LastName"))
					aName = this.LastName;
					
				if (!IsDBNullValue("FirstName"))
				{
					if (aName != "")
						aName += ", ";
					aName += FirstName;
				}
				
				if (!IsDBNullValue("MiddleName"))
					aName += " " + MiddleName;
				
				return aName;
			}
		}
	}
}
