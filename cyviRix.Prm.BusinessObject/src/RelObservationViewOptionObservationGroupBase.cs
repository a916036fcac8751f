/*
 * Wraps one DataRow as a typed link entity between an observation view option and an observation
 * group. The constructor seeds defaults into a newly created row and registers the two relations.
 * The typed properties read and write the row's columns through GetRowValue and SetRowValue.
 * GetProperty and SetProperty route a property name string to those typed properties. The relation
 * properties turn a foreign-key column into the related object. Most direct Row reads and writes
 * go through Context.EntityObjectLock, keyed by emap.TableName, so they share one lock per table
 * with other entities of that table.
 */
using System;
using System.Data;
using System.Reflection;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
[ExcludeFromCodeCoverage]
public class RelObservationViewOptionObservationGroupBase :Neo.Framework.EntityObject<RelObservationViewOptionObservationGroup>
{
	// Constructor
	public RelObservationViewOptionObservationGroupBase (DataRow aRow, ObjectContext aContext) : base (aRow, aContext)
	{
		// Defaults are seeded only for a row this object created, and only into columns that are
		// still DBNull, so values already placed in the row are kept. The key and both foreign
		// keys get fresh Guids, DisplayOrder gets 0, Inactive gets false and LastModifiedDate gets
		// the current UTC time. All six checks run under one write lock, so other users of the
		// table see either none or all of them.
		if (this.IsCreated)
		{
		    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
    		    if (Row["RelObservationViewOptionObservationGroupUid"] == System.DBNull.Value) Row["RelObservationViewOptionObservationGroupUid"] = System.Guid.NewGuid ();
	    	    if (Row["ObservationViewOptionUid"] == System.DBNull.Value) Row["ObservationViewOptionUid"] = System.Guid.NewGuid ();
	    	    if (Row["ObservationGroupUid"] == System.DBNull.Value) Row["ObservationGroupUid"] = System.Guid.NewGuid ();
	    	    if (Row["DisplayOrder"] == System.DBNull.Value) Row["DisplayOrder"] = 0;
	    	    if (Row["Inactive"] == System.DBNull.Value) Row["Inactive"] = false;
	    	    if (Row["LastModifiedDate"] == System.DBNull.Value) Row["LastModifiedDate"] = System.DateTime.UtcNow;
	    	});
		}
		// Relations are registered for both new and loaded rows, and by the same names the entity
		// map uses, because GetRelationInfo looks them up by those strings.
		AddRelation("ObservationGroup",  base.EntityMap.GetRelationInfo("ObservationGroup"));
		AddRelation("ObservationViewOption",  base.EntityMap.GetRelationInfo("ObservationViewOption"));
	}

	/// <summary>
	/// Like the other scalar properties, this only passes the column named after the property to
	/// GetRowValue or SetRowValue; the boolean arguments differ per column and are passed on
	/// unchanged.
	/// </summary>
	public virtual System.Guid RelObservationViewOptionObservationGroupUid 
	{
		 get 
		 {
			System.Guid rc = GetRowValue<System.Guid>("RelObservationViewOptionObservationGroupUid", false);
			return rc;
		 }
		 set 
		 {
			SetRowValue<System.Guid>("RelObservationViewOptionObservationGroupUid", value, true);
		 }
	}


	public virtual System.Guid ObservationViewOptionUid 
	{
		 get 
		 {
			System.Guid rc = GetRowValue<System.Guid>("ObservationViewOptionUid", false);
			return rc;
		 }
		 set 
		 {
			SetRowValue<System.Guid>("ObservationViewOptionUid", value, true);
		 }
	}


	public virtual System.Guid ObservationGroupUid 
	{
		 get 
		 {
			System.Guid rc = GetRowValue<System.Guid>("ObservationGroupUid", false);
			return rc;
		 }
		 set 
		 {
			SetRowValue<System.Guid>("ObservationGroupUid", value, true);
		 }
	}


	public virtual System.Int32 DisplayOrder 
	{
		 get 
		 {
			System.Int32 rc = GetRowValue<System.Int32>("DisplayOrder", true);
			return rc;
		 }
		 set 
		 {
			SetRowValue<System.Int32>("DisplayOrder", value, true);
		 }
	}


	public virtual System.Boolean Inactive 
	{
		 get 
		 {
			System.Boolean rc = GetRowValue<System.Boolean>("Inactive", true);
			return rc;
		 }
		 set 
		 {
			SetRowValue<System.Boolean>("Inactive", value, true);
		 }
	}


	public virtual System.Guid LastModifiedByUid 
	{
		 get 
		 {
			System.Guid rc = GetRowValue<System.Guid>("LastModifiedByUid", false);
			return rc;
		 }
		 set 
		 {
			// LastModifiedByUid is the only setter in this class that passes false as the last
			// SetRowValue argument.
			SetRowValue<System.Guid>("LastModifiedByUid", value, false);
		 }
	}


	public virtual System.DateTime LastModifiedDate 
	{
		 get 
		 {
			System.DateTime rc = GetRowValue<System.DateTime>("LastModifiedDate", true);
			// The column holds UTC and the getter returns local time. With a local offset of
			// +02:00, a stored 08:00 is read back as 10:00. DateTime.MinValue is returned
			// unconverted, so an unset date stays exactly MinValue.
			return (rc != DateTime.MinValue ? rc.ToLocalTime() : rc);
		 }
		 set 
		 {
		 	// Convert.ChangeType on a value that is already a DateTime returns it as is. Storing
		 	// converts local time to UTC: 10:00 local at +02:00 is written as 08:00. MinValue is
		 	// again stored untouched.
		 	System.DateTime convertedDate = (DateTime)Convert.ChangeType (value, typeof(System.DateTime));
			SetRowValue<System.DateTime>("LastModifiedDate", (convertedDate != DateTime.MinValue ? convertedDate.ToUniversalTime() : convertedDate), true);
		 }
	}
	public virtual ListObservationGroup ObservationGroup
	{
		get
		{
            // Only the key read is held under the read lock; GetRelatedObject runs after the lock
            // is released. A null or DBNull key yields null instead of a lookup.
            object value = this.Context.EntityObjectLock.PerformUsingReadLock (emap.TableName, () => { return Row["ObservationGroupUid"]; });
			if (value != null && value != System.DBNull.Value)
			{
				return (ListObservationGroup)GetRelatedObject("ListObservationGroup", value);
			}
			return null;
		}
		set
		{
			// Both ObservationGroup setters write through the same SetRelatedObject call, so the
			// plain and Preferred properties always share one foreign key.
			SetRelatedObject (value, "ObservationGroupUid", "ObservationGroupUid");
		}
	}

	public virtual ListObservationGroup ObservationGroupPreferred
	{
		get
		{
            // Unlike ObservationGroup, the whole lookup, including GetObjectFromTable with
            // LocalOnly | Preferred, runs inside the read lock, and the lambda's return value
            // becomes the property value.
            return this.Context.EntityObjectLock.PerformUsingReadLock (emap.TableName, () => {
	    		object value = Row["ObservationGroupUid"];
		    	if (value != null && value != System.DBNull.Value)
			    {
    				return this.Context.GetObjectFromTable<ListObservationGroup> (value, ObjectContext.LoadRules.LocalOnly | ObjectContext.LoadRules.Preferred);
	    		}
		    	return null;
            });
		}
		set
		{
			SetRelatedObject (value, "ObservationGroupUid", "ObservationGroupUid");
		}
	}


	public virtual ListObservationViewOption ObservationViewOption
	{
		get
		{
            object value = this.Context.EntityObjectLock.PerformUsingReadLock (emap.TableName, () => { return Row["ObservationViewOptionUid"]; });
			if (value != null && value != System.DBNull.Value)
			{
				return (ListObservationViewOption)GetRelatedObject("ListObservationViewOption", value);
			}
			return null;
		}
		set
		{
			SetRelatedObject (value, "ObservationViewOptionUid", "ObservationViewOptionUid");
		}
	}

	public virtual ListObservationViewOption ObservationViewOptionPreferred
	{
		get
		{
            return this.Context.EntityObjectLock.PerformUsingReadLock (emap.TableName, () => {
	    		object value = Row["ObservationViewOptionUid"];
		    	if (value != null && value != System.DBNull.Value)
			    {
    				return this.Context.GetObjectFromTable<ListObservationViewOption> (value, ObjectContext.LoadRules.LocalOnly | ObjectContext.LoadRules.Preferred);
	    		}
		    	return null;
            });
		}
		set
		{
			SetRelatedObject (value, "ObservationViewOptionUid", "ObservationViewOptionUid");
		}
	}

	public override bool IsDBNullValue(string propName)
	{
		// Each known column is checked for DBNull under the read lock; any other name, relation
		// names included, gives false.
		return this.Context.EntityObjectLock.PerformUsingReadLock (emap.TableName, () => {
    		switch (propName)
	    	{

		    	case "RelObservationViewOptionObservationGroupUid" : 
			    	return (Row["RelObservationViewOptionObservationGroupUid"] == System.DBNull.Value);
    			case "ObservationViewOptionUid" : 
	    			return (Row["ObservationViewOptionUid"] == System.DBNull.Value);
		    	case "ObservationGroupUid" : 
			    	return (Row["ObservationGroupUid"] == System.DBNull.Value);
    			case "DisplayOrder" : 
	    			return (Row["DisplayOrder"] == System.DBNull.Value);
		    	case "Inactive" : 
			    	return (Row["Inactive"] == System.DBNull.Value);
    			case "LastModifiedByUid" : 
	    			return (Row["LastModifiedByUid"] == System.DBNull.Value);
		    	case "LastModifiedDate" : 
			    	return (Row["LastModifiedDate"] == System.DBNull.Value);
    			default:
	    			return false;
		    }
        });
	}

	public override bool IsComplete
	{
		get
		{
			// The five columns checked here must be non-null for the row to count as complete;
			// LastModifiedByUid and LastModifiedDate are not checked.
			return Row["RelObservationViewOptionObservationGroupUid"] != System.DBNull.Value
				&& Row["ObservationViewOptionUid"] != System.DBNull.Value
				&& Row["ObservationGroupUid"] != System.DBNull.Value
				&& Row["DisplayOrder"] != System.DBNull.Value
				&& Row["Inactive"] != System.DBNull.Value
			;
		}
	}


	public override object GetProperty(string propName)
	{
		switch (propName)
		{
			case "RelObservationViewOptionObservationGroupUid" : 
				return RelObservationViewOptionObservationGroupUid;
			case "ObservationViewOptionUid" : 
				return ObservationViewOptionUid;
			case "ObservationGroupUid" : 
				return ObservationGroupUid;
			// DisplayOrder, Inactive and LastModifiedDate return null for DBNull, so a caller can
			// tell an empty column from 0, false or MinValue; the Guid properties always return
			// their getter's value.
			case "DisplayOrder" :
				if (Row["DisplayOrder"] == System.DBNull.Value)
					return null;
				return DisplayOrder;
			case "Inactive" :
				if (Row["Inactive"] == System.DBNull.Value)
					return null;
				return Inactive;
			case "LastModifiedByUid" : 
				return LastModifiedByUid;
			case "LastModifiedDate" :
				if (Row["LastModifiedDate"] == System.DBNull.Value)
					return null;
				return LastModifiedDate;
			case "ObservationGroup" : 
				return ObservationGroup;
			case "ObservationViewOption" : 
				return ObservationViewOption;
			default:
				return base.GetProperty(propName);
		}
	}






	public override void SetProperty(string propName, object value)
	{
		switch (propName)
		{
			case "RelObservationViewOptionObservationGroupUid" : 
				// A null value becomes Guid.Empty. Any other value must already be a Guid: Guid
				// does not implement IConvertible, so Convert.ChangeType throws
				// InvalidCastException for a string such as a Guid's text.
				RelObservationViewOptionObservationGroupUid = (System.Guid)Convert.ChangeType (value == null ? System.Guid.Empty : value, typeof(System.Guid));
				break;
			case "ObservationViewOptionUid" : 
				ObservationViewOptionUid = (System.Guid)Convert.ChangeType (value == null ? System.Guid.Empty : value, typeof(System.Guid));
				break;
			case "ObservationGroupUid" : 
				ObservationGroupUid = (System.Guid)Convert.ChangeType (value == null ? System.Guid.Empty : value, typeof(System.Guid));
				break;
			case "DisplayOrder":
				if (value == null)
				{
				    // Null writes DBNull straight into the row under the write lock, bypassing the
				    // typed setter. Any other value is converted, so "5" sets DisplayOrder to 5;
				    // Inactive and LastModifiedDate follow the same pattern.
				    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DisplayOrder"] = System.DBNull.Value);
				    break;
				}
				DisplayOrder = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
				break;
			case "Inactive":
				if (value == null)
				{
				    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = System.DBNull.Value);
				    break;
				}
				Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
				break;
			case "LastModifiedByUid" : 
				LastModifiedByUid = (System.Guid)Convert.ChangeType (value == null ? System.Guid.Empty : value, typeof(System.Guid));
				break;
			case "LastModifiedDate":
				if (value == null)
				{
				    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = System.DBNull.Value);
				    break;
				}
				LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof(System.DateTime));
				break;
			default:
				base.SetProperty(propName, value);
				break;
		}
	}






}
}
