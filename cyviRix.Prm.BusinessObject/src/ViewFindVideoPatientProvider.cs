using Neo.Core;
using Neo.Framework;
using Neo.Database;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Read-only row wrapper. It adds a computed FullName that the base class does not supply.
	/// </summary>
	public class ViewFindVideoPatientProvider : ViewFindVideoPatientProviderBase
	{
		#region GENERATED CODE DO NOT MODIFY BELOW
		// ------------------- BEGIN GENERATED CODE -------------------
		
		/// <summary >This constructor should not be called in your code.
		/// It is called from entity data access routines.</summary>
		protected internal ViewFindVideoPatientProvider(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
		// ------------------- END GENERATED CODE -------------------
		#endregion GENERATED CODE DO NOT MODIFY ABOVE
		
		public override object GetProperty(string propName)
		{			
			// FullName is not a column, so a lookup by property name must be answered here before
			// falling back to the base.
			if (propName == "FullName")			
				return this.FullName;
						
			return base.GetProperty(propName);
		}
		
		public string FullName
		{
			get
			{
				// Each name part is skipped when DBNull. Example: "Doe", "Ann", "B" gives "Doe,
				// Ann B". With no last name the result is just "Ann B".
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
