/*
 * Wraps one DataRow of a ViewSuperbillPersonAccountInsurance entity and exposes four Guid values
 * from it, both as typed properties and through the name-based GetProperty switch. IsDBNullValue
 * checks those columns for DBNull under the context's read lock for this table. IsComplete tests
 * three of the four columns.
 */
using System;
using System.Data;
using Neo;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	#region ViewSuperbillPersonAccountInsuranceBase
	
	/// <summary>
	/// Business object base class for ViewSuperbillPersonAccountInsurance
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
	public class ViewSuperbillPersonAccountInsuranceBase : EntityObject<ViewSuperbillPersonAccountInsurance>
	{
	
		/// <summary>
		/// Reads IsCreated only for its side effect during construction; the value itself is
		/// discarded.
		/// </summary>
		public ViewSuperbillPersonAccountInsuranceBase(System.Data.DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
			bool temp = this.IsCreated; //Force EO Creation
		}
		
	

		public virtual System.Guid SuperbillUid { get { return GetRowValue<System.Guid>("SuperbillUid", false); } }
		public virtual System.Guid AccountUid { get { return GetRowValue<System.Guid>("AccountUid", false); } }
		public virtual System.Guid AccountPeriodUid { get { return GetRowValue<System.Guid>("AccountPeriodUid", false); } }
		public virtual System.Guid AccountInsuranceUid { get { return GetRowValue<System.Guid>("AccountInsuranceUid", false); } }
				
		/// <summary>
		/// Runs the check inside a read lock keyed by the map's table name. Names other than the
		/// four listed return false.
		/// </summary>
		public override bool IsDBNullValue(string propName) 
		{
		return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>
		  {	  	    
			switch (propName)
			{
				case "SuperbillUid": return Row["SuperbillUid"] == DBNull.Value;
				case "AccountUid": return Row["AccountUid"] == DBNull.Value;
				case "AccountPeriodUid": return Row["AccountPeriodUid"] == DBNull.Value;
				case "AccountInsuranceUid": return Row["AccountInsuranceUid"] == DBNull.Value;
			}
			return false;
			});
		}

		
		/// <summary>
		/// AccountInsuranceUid is left out, so a row with a DBNull AccountInsuranceUid still counts
		/// as complete. Unlike IsDBNullValue, this check takes no lock.
		/// </summary>
		public override bool IsComplete
		{
			get { return Row["SuperbillUid"] != DBNull.Value && Row["AccountUid"] != DBNull.Value && Row["AccountPeriodUid"] != DBNull.Value; }
		}

		
		#region GetProperty and SetProperty
		
		
		/// <summary>
		/// Unknown names are passed on to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "SuperbillUid": return this.SuperbillUid;
				case "AccountUid": return this.AccountUid;
				case "AccountPeriodUid": return this.AccountPeriodUid;
				case "AccountInsuranceUid": return this.AccountInsuranceUid;
				default: return base.GetProperty(propName);
			}
		}
		

		#endregion
	}
	#endregion
}
