using Neo.Core;
using Neo.Framework;
using Neo.Database;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{	
	/// <summary>
	/// Read-only row wrapper. It adds a computed FullName that the base class does not supply.
	/// </summary>
	public class ViewFindVideoPersonContact : ViewFindVideoPersonContactBase
	{
		#region GENERATED CODE DO NOT MODIFY BELOW
		// ------------------- BEGIN GENERATED CODE -------------------
		
		/// <summary >This constructor should not be called in your code.
		/// It is called from entity data access routines.</summary>
		protected internal ViewFindVideoPersonContact(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
		// ------------------- END GENERATED CODE -------------------
		#endregion GENERATED CODE DO NOT MODIFY ABOVE
		
		public override object GetProperty(string propName)
		{			
			// FullName is not a column, so a lookup by property name must be answered here before
			// the base lookup.
			if (propName == "FullName")			
				return this.FullName;
						
			return base.GetProperty(propName);
		}
		
		public string FullName
		{
			get
			{
				// DBNull parts are skipped. Example: "Doe", "Ann", "B" gives "Doe, Ann B". With no
				// first name the result is "Doe B".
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
		}}
}
