/*
 * Wraps one row of the ListUserGroupType table as a typed entity object. The constructor fills
 * defaults into a newly created row under the context's write lock for this table, then registers
 * the relation to ListUserGroup rows. Typed properties read and write row columns through
 * GetRowValue and SetRowValue. GetProperty and SetProperty give access by name, turning DBNull
 * into null on read and null into DBNull (or Guid.Empty for the Guid columns) on write.
 * LastModifiedDate is stored as UTC and exposed as local time.
 */
namespace cyviRix.Prm.BusinessObject
{
#region Base 
using System;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;




[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class ListUserGroupTypeBase : EntityObject<ListUserGroupType>
{
	#region Constructor 
	/// <summary>
	/// Built once in the constructor and returned unchanged by the ListUserGroupUserGroupType
	/// property, so callers share one relation instance for the object's life.
	/// </summary>
	readonly ListUserGroupRelation _ListUserGroupUserGroupType;
	public ListUserGroupTypeBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { 
		// initialize if new object, will not be called if database read
		if (IsCreated) { 
			EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, delegate {
				// Only columns still DBNull are filled, so a value already placed in the row, such
				// as a key set by the map's NewGuidPkInitializer, is kept.
				if(Row["UserGroupTypeUid"] == DBNull.Value) {
					Row["UserGroupTypeUid"] = Guid.NewGuid();
				}
				
				if(Row["Inactive"] == DBNull.Value) {
					Row["Inactive"] = false;
				}
				
				if(Row["LastModifiedDate"] == DBNull.Value) {
					Row["LastModifiedDate"] = DateTime.UtcNow;
				}
				
				if(Row["UserDefined"] == DBNull.Value) {
					// Name gets no default, so a new object stays incomplete under IsComplete
					// until Name is set.
					Row["UserDefined"] = 1;
				}
			}); 
		} 
		// The relation name must equal the key in the map's GetRelationInfos, because AddRelation
		// looks up its RelationInfo by this name; Rule.None for update and delete matches the map.
		_ListUserGroupUserGroupType = new ListUserGroupRelation(this, "ListUserGroupUserGroupType", Rule.None, Rule.None);
		AddRelation<ListUserGroup>("ListUserGroupUserGroupType", EntityMap.GetRelationInfo("ListUserGroupUserGroupType"), _ListUserGroupUserGroupType);

	}
	#endregion 

	#region	 Public Properties 
	public virtual Guid UserGroupTypeUid
	{
		get { return GetRowValue<Guid>("UserGroupTypeUid", false); }
		// Across these setters the last argument is true exactly for the five columns the map's
		// IsRequired lists.
		set { SetRowValue<Guid>("UserGroupTypeUid", value, true); }
	}
	public virtual String Name
	{
		get { return GetRowValue<String>("Name", true); }
		set { SetRowValue<String>("Name", value, true); }
	}
	public virtual String ExternalID
	{
		get { return GetRowValue<String>("ExternalID", false); }
		set { SetRowValue<String>("ExternalID", value, false); }
	}
	public virtual String Notes
	{
		get { return GetRowValue<String>("Notes", false); }
		set { SetRowValue<String>("Notes", value, false); }
	}
	public virtual Boolean Inactive
	{
		get { return GetRowValue<Boolean>("Inactive", true); }
		set { SetRowValue<Boolean>("Inactive", value, true); }
	}
	public virtual DateTime LastModifiedDate
	{
		get 
		{ 
			DateTime val = GetRowValue<DateTime>("LastModifiedDate", true);
			// DateTime.MinValue passes through unconverted as the unset marker; otherwise the
			// stored UTC value is shown in local time, e.g. 12:00 stored reads as 14:00 in a UTC+2
			// zone.
			return (val == DateTime.MinValue) ? val : val.ToLocalTime();
		}
		set
	    {
	        DateTime val = (DateTime) Convert.ChangeType(value, typeof (DateTime));
	        // Converts to UTC before storing so the getter's ToLocalTime round-trips; a value of
	        // unspecified kind is treated as local by ToUniversalTime.
	        val = (val == DateTime.MinValue) ? val : val.ToUniversalTime();
	        SetRowValue<DateTime>("LastModifiedDate",  val, true);
	    }
	}
	public virtual Guid LastModifiedByUid
	{
		get { return GetRowValue<Guid>("LastModifiedByUid", false); }
		set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
	}
	public virtual Int16 UserDefined
	{
		get { return GetRowValue<Int16>("UserDefined", true); }
		set { SetRowValue<Int16>("UserDefined", value, true); }
	}
	public ListUserGroupRelation ListUserGroupUserGroupType 
	{ 
		get { return _ListUserGroupUserGroupType; }
	}
	#endregion 

	#region "Convenience methods to provide a typed interface to common database access"
	#endregion
	
	#region Miscellaneous 
	public override bool IsDBNullValue(string propName)
	{
		// The row is read inside the table's read lock; any name not listed returns false, so a
		// misspelled name reports not-null.
		return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, delegate {
			switch(propName) {
				case "UserGroupTypeUid":
					return (Row["UserGroupTypeUid"] == DBNull.Value);
				case "Name":
					return (Row["Name"] == DBNull.Value);
				case "ExternalID":
					return (Row["ExternalID"] == DBNull.Value);
				case "Notes":
					return (Row["Notes"] == DBNull.Value);
				case "Inactive":
					return (Row["Inactive"] == DBNull.Value);
				case "LastModifiedDate":
					return (Row["LastModifiedDate"] == DBNull.Value);
				case "LastModifiedByUid":
					return (Row["LastModifiedByUid"] == DBNull.Value);
				case "UserDefined":
					return (Row["UserDefined"] == DBNull.Value);
				default:
					return false;
			}
		});
	}
	
	public override bool IsComplete
	{
		get 
		{
			// Only these four columns are tested; ExternalID, Notes, LastModifiedByUid and
			// LastModifiedDate may be DBNull and the object still counts as complete.
			return (
				(Row["UserGroupTypeUid"] != DBNull.Value)
				&& (Row["Name"] != DBNull.Value)
				&& (Row["Inactive"] != DBNull.Value)
				&& (Row["UserDefined"] != DBNull.Value)
				);
		}
	}
	
	public override object GetProperty(string propName)
	{
		switch(propName)
		{
				// The two Guid columns skip the DBNull check and go straight to the typed getter,
				// so what a DBNull row yields here is decided by GetRowValue.
				case "UserGroupTypeUid":
				
					return UserGroupTypeUid;
					
				case "Name":
				
					// Returning null before calling the typed getter lets callers tell a DBNull
					// column apart from a default value.
					if(Row["Name"] == DBNull.Value) return null;
					return Name;
					
				case "ExternalID":
				
					if(Row["ExternalID"] == DBNull.Value) return null;
					return ExternalID;
					
				case "Notes":
				
					if(Row["Notes"] == DBNull.Value) return null;
					return Notes;
					
				case "Inactive":
				
					if(Row["Inactive"] == DBNull.Value) return null;
					return Inactive;
					
				case "LastModifiedDate":
				
					if(Row["LastModifiedDate"] == DBNull.Value) return null;
					return LastModifiedDate;
					
				case "LastModifiedByUid":
				
					return LastModifiedByUid;
					
				case "UserDefined":
				
					if(Row["UserDefined"] == DBNull.Value) return null;
					return UserDefined;
					
		default:
				// Names outside this table's columns go to the base class.
				return base.GetProperty(propName);
		}
	}
	
	public override void SetProperty(string propName, object value)
	{
		switch(propName)
		{
				case "UserGroupTypeUid":
				
					// For both Guid columns null becomes Guid.Empty instead of DBNull.
					UserGroupTypeUid = (Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					break;
				case "Name":
				
					if(value == null) 
						{
							// Null is written straight into the row as DBNull under the write
							// lock, bypassing the typed setter, which takes a non-null value.
							EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, delegate { return Row[ "Name" ] = DBNull.Value; });
							break;
						}
					Name = (String) Convert.ChangeType(value, typeof(String));
					break;
				case "ExternalID":
				
					if(value == null) 
						{
							EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, delegate { return Row[ "ExternalID" ] = DBNull.Value; });
							break;
						}
					ExternalID = (String) Convert.ChangeType(value, typeof(String));
					break;
				case "Notes":
				
					if(value == null) 
						{
							EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, delegate { return Row[ "Notes" ] = DBNull.Value; });
							break;
						}
					Notes = (String) Convert.ChangeType(value, typeof(String));
					break;
				case "Inactive":
				
					if(value == null) 
						{
							EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, delegate { return Row[ "Inactive" ] = DBNull.Value; });
							break;
						}
					Inactive = (Boolean) Convert.ChangeType(value, typeof(Boolean));
					break;
				case "LastModifiedDate":
				
					if(value == null) 
						{
							EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, delegate { return Row[ "LastModifiedDate" ] = DBNull.Value; });
							break;
						}
					// Going through the property setter makes the value pass the UTC conversion
					// before it is stored.
					LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof(DateTime));
					break;
				case "LastModifiedByUid":
				
					LastModifiedByUid = (Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					break;
				case "UserDefined":
				
					if(value == null) 
						{
							EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, delegate { return Row[ "UserDefined" ] = DBNull.Value; });
							break;
						}
					// Convert.ChangeType throws OverflowException for values outside the Int16
					// range, e.g. 40000.
					UserDefined = (Int16) Convert.ChangeType(value, typeof(Int16));
					break;
		default:
				base.SetProperty(propName, value);
				break;
		}
	} 
	#endregion
}
#endregion
}
