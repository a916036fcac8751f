/*
 * Wraps one DataRow of the GarvivexListHomelessStatus table as a typed entity. The constructor
 * fills defaults on newly created rows and registers the relation to
 * GarvivexPatientHomelessHistory. Typed properties then read and write the row through GetRowValue
 * and SetRowValue. GetProperty and SetProperty expose the same columns by name, map DBNull to and
 * from null, and fall back to the base class for any other name. Row writes outside the typed
 * setters, and the null checks in IsDBNullValue, go through Context.EntityObjectLock keyed by the
 * table name.
 */
using System;
using System.Data;
using Neo.Core;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{	
	[ExcludeFromCodeCoverage]
	public class GarvivexListHomelessStatusBase : EntityObject<GarvivexListHomelessStatus>
	{
		#region Table Relations
		
		private readonly GarvivexPatientHomelessHistoryRelation _GarvivexPatientHomelessHistoryHomelessStatus;
		#endregion
		#region Constructors
		public GarvivexListHomelessStatusBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Defaults are applied only to rows this context created, and only to columns still
			// holding DBNull, so values set before construction are kept. The writes are made
			// under the table's write lock.
			if(IsCreated)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>
				{
					if (Row["HomelessStatusUid"] == DBNull.Value)	 
						Row["HomelessStatusUid"] = Guid.NewGuid();
				
					if (Row["Inactive"] == DBNull.Value)	 
						Row["Inactive"] = false;
				
					if (Row["UserDefined"] == DBNull.Value)	 
						Row["UserDefined"] = 1;
				
					if (Row["LastModifiedDate"] == DBNull.Value)	 
						Row["LastModifiedDate"] = DateTime.UtcNow;
				
				});
			}
		
			// Built on every construction, new or loaded, and registered under the name that
			// EntityMap.GetRelationInfo resolves; Rule.None is passed for both update and delete.
			_GarvivexPatientHomelessHistoryHomelessStatus = new GarvivexPatientHomelessHistoryRelation(this, "GarvivexPatientHomelessHistoryHomelessStatus", Rule.None, Rule.None);
			AddRelation<GarvivexPatientHomelessHistory>("GarvivexPatientHomelessHistoryHomelessStatus", EntityMap.GetRelationInfo("GarvivexPatientHomelessHistoryHomelessStatus"), _GarvivexPatientHomelessHistoryHomelessStatus);
		}
		
		#endregion
		#region Properties
		
		public virtual System.Guid HomelessStatusUid 
		{
			get
			{
				return GetRowValue<System.Guid>("HomelessStatusUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("HomelessStatusUid", value, true);
			}
		}
		
		public virtual System.String ExternalID 
		{
			get
			{
				return GetRowValue<System.String>("ExternalID", false);
			}
			set
			{
				SetRowValue<System.String>("ExternalID", value, false);
			}
		}
		
		public virtual System.Boolean Inactive 
		{
			get
			{
				return GetRowValue<System.Boolean>("Inactive", true);
			}
			set
			{
				SetRowValue<System.Boolean>("Inactive", value, true);
			}
		}
		
		public virtual System.String Name 
		{
			get
			{
				return GetRowValue<System.String>("Name", true);
			}
			set
			{
				SetRowValue<System.String>("Name", value, true);
			}
		}
		
		public virtual System.String Notes 
		{
			get
			{
				return GetRowValue<System.String>("Notes", false);
			}
			set
			{
				SetRowValue<System.String>("Notes", value, false);
			}
		}
		
		public virtual System.Int16 UserDefined 
		{
			get
			{
				return GetRowValue<System.Int16>("UserDefined", true);
			}
			set
			{
				SetRowValue<System.Int16>("UserDefined", value, true);
			}
		}
		
		public virtual System.Guid LastModifiedByUid 
		{
			get
			{
				return GetRowValue<System.Guid>("LastModifiedByUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}
		}
		
		public virtual System.DateTime LastModifiedDate 
		{
			get
			{
				// Stored in UTC and returned as local time; DateTime.MinValue passes through
				// unchanged in both directions, so the unset value is not shifted. At UTC+2, for
				// example, a stored 10:00 reads as 12:00, and setting 12:00 local stores 10:00.
				System.DateTime val = GetRowValue<System.DateTime>("LastModifiedDate", true);
				if (val == DateTime.MinValue) return val;
				return val.ToLocalTime();
			}
			set
			{
				System.DateTime val = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));
				SetRowValue<System.DateTime>("LastModifiedDate", val == DateTime.MinValue ? val : val.ToUniversalTime(), true);
			}
		}
		
		public GarvivexPatientHomelessHistoryRelation GarvivexPatientHomelessHistoryHomelessStatus
		{
			get { return _GarvivexPatientHomelessHistoryHomelessStatus; }
		}
		#endregion
		#region EntityObject Members
		
		/// <summary>
		/// Returns true only when propName names one of the eight columns and that column holds
		/// DBNull; any other name gives false. The check runs under the table's read lock.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>{
			return 
				(
				 propName == "HomelessStatusUid" && Row["HomelessStatusUid"] == DBNull.Value ||
				 propName == "ExternalID" && Row["ExternalID"] == DBNull.Value ||
				 propName == "Inactive" && Row["Inactive"] == DBNull.Value ||
				 propName == "Name" && Row["Name"] == DBNull.Value ||
				 propName == "Notes" && Row["Notes"] == DBNull.Value ||
				 propName == "UserDefined" && Row["UserDefined"] == DBNull.Value ||
				 propName == "LastModifiedByUid" && Row["LastModifiedByUid"] == DBNull.Value ||
				 propName == "LastModifiedDate" && Row["LastModifiedDate"] == DBNull.Value );
			});
		}	
		
		public override bool IsComplete
		{
			get
			{
				// Checks only HomelessStatusUid, Inactive, Name and UserDefined; the entity counts
				// as complete whatever the other columns hold.
				return Row["HomelessStatusUid"] != DBNull.Value &&
					Row["Inactive"] != DBNull.Value &&
					Row["Name"] != DBNull.Value &&
					Row["UserDefined"] != DBNull.Value;
			}		
		}
		
		public override object GetProperty(string propName)
		{
			// Columns that can be DBNull return null instead of going through the typed getter.
			// Value types are cast to their nullable form so the conditional can yield null. The
			// two Guid columns are read through their getters with no DBNull check, and unlisted
			// names go to base.GetProperty.
			switch (propName)
			{
				case "HomelessStatusUid": 
					return HomelessStatusUid;
				case "ExternalID": 
					return Row["ExternalID"] == DBNull.Value ? null : ExternalID;
				case "Inactive": 
					return Row["Inactive"] == DBNull.Value ? null : (System.Boolean?)Inactive;
				case "Name": 
					return Row["Name"] == DBNull.Value ? null : Name;
				case "Notes": 
					return Row["Notes"] == DBNull.Value ? null : Notes;
				case "UserDefined": 
					return Row["UserDefined"] == DBNull.Value ? null : (System.Int16?)UserDefined;
				case "LastModifiedByUid": 
					return LastModifiedByUid;
				case "LastModifiedDate": 
					return Row["LastModifiedDate"] == DBNull.Value ? null : (System.DateTime?)LastModifiedDate;
			}
		
			return base.GetProperty(propName);
		}
		
		public override void SetProperty(string propName, object value)
		{
			// A null value clears the column to DBNull directly under the write lock and skips the
			// typed setter. The two Guid columns are the exception: for them, null becomes
			// Guid.Empty. Other values pass through Convert.ChangeType, so the string "7" for
			// UserDefined stores 7, and a value that cannot convert throws.
			switch (propName)
			{
				case "HomelessStatusUid":
					HomelessStatusUid = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					return;
				case "ExternalID":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, ()=>{return Row["ExternalID"] = DBNull.Value; }); return; }
					ExternalID = (System.String) Convert.ChangeType(value, typeof(System.String));
					return;
				case "Inactive":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, ()=>{return Row["Inactive"] = DBNull.Value; }); return; }
					Inactive = (System.Boolean) Convert.ChangeType(value, typeof(System.Boolean));
					return;
				case "Name":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, ()=>{return Row["Name"] = DBNull.Value; }); return; }
					Name = (System.String) Convert.ChangeType(value, typeof(System.String));
					return;
				case "Notes":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, ()=>{return Row["Notes"] = DBNull.Value; }); return; }
					Notes = (System.String) Convert.ChangeType(value, typeof(System.String));
					return;
				case "UserDefined":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, ()=>{return Row["UserDefined"] = DBNull.Value; }); return; }
					UserDefined = (System.Int16) Convert.ChangeType(value, typeof(System.Int16));
					return;
				case "LastModifiedByUid":
					LastModifiedByUid = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					return;
				case "LastModifiedDate":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, ()=>{return Row["LastModifiedDate"] = DBNull.Value; }); return; }
					// Goes through the LastModifiedDate setter, so the value is converted to UTC
					// before it is stored.
					LastModifiedDate = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));
					return;
			}
		
			base.SetProperty(propName, value);
		}

		#endregion
	}
}
