// DO NOT MODIFY THIS FILE YOUR CHANGES WILL BE LOST!!!
// Use VisitCheckListData.cs
#pragma warning disable 1591
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlTypes;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
#region VisitCheckListDataBase
/// <summary>
/// There are no comments for VisitCheckListDataBase in the schema.
/// </summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class VisitCheckListDataBase : EntityObject<VisitCheckListData>
{
    /// <summary>
    /// Wraps an existing DataRow in the given context. For a newly created object (IsCreated), it
    /// fills the two defaulted columns under the write lock keyed by emap.TableName. Each is filled
    /// only if it is still DBNull, so values already placed in the row are kept.
    /// </summary>
    public VisitCheckListDataBase(System.Data.DataRow aRow, ObjectContext aContext)
    : base(aRow, aContext)
    {
        
        if( IsCreated )
        {
            EntityObjectLockExtension.PerformUsingWriteLock( Context.EntityObjectLock, emap.TableName, 
				                    () => { 
					
						                    // A new Guid becomes the key only when none was
						                    // supplied; a row created with an explicit key keeps
						                    // it.
						                    if( Row["VisitCheckListDataUid"] == System.DBNull.Value )
				                            Row["VisitCheckListDataUid"] = System.Guid.NewGuid();
						
						                    // Stored as UtcNow, matching the LastModifiedDate
						                    // setter, which converts to UTC before storing, and
						                    // the getter, which converts back to local time.
						                    if( Row["LastModifiedDate"] == System.DBNull.Value )
				                            Row["LastModifiedDate"] = System.DateTime.UtcNow;
						
						                    
                                        } );
            
        }
        // Both relations are registered on every construction, new or loaded, using relation info
        // from the entity map under the names UIConfiguration and Visit.
        AddRelation( "UIConfiguration", base.EntityMap.GetRelationInfo("UIConfiguration") ); 
        AddRelation( "Visit", base.EntityMap.GetRelationInfo("Visit") ); 
        
    }

    /// <summary>
    /// There is no comment for VisitCheckListDataUid in the schema.
    /// </summary>
    public virtual System.Guid VisitCheckListDataUid
    {
        get { return GetRowValue<System.Guid>("VisitCheckListDataUid", false); }
        set { SetRowValue<System.Guid>("VisitCheckListDataUid", value, true); }
    }
    
    /// <summary>
    /// There is no comment for VisitUid in the schema.
    /// </summary>
    public virtual System.Guid VisitUid
    {
        get { return GetRowValue<System.Guid>("VisitUid", false); }
        set { SetRowValue<System.Guid>("VisitUid", value, true); }
    }
    
    /// <summary>
    /// There is no comment for UIConfigurationUid in the schema.
    /// </summary>
    public virtual System.Guid UIConfigurationUid
    {
        get { return GetRowValue<System.Guid>("UIConfigurationUid", false); }
        set { SetRowValue<System.Guid>("UIConfigurationUid", value, true); }
    }
    
    /// <summary>
    /// There is no comment for Data in the schema.
    /// </summary>
    public virtual System.String Data
    {
        get { return GetRowValue<System.String>("Data", false); }
        set { SetRowValue<System.String>("Data", value, false); }
    }
    
    /// <summary>
    /// There is no comment for LastModifiedByUid in the schema.
    /// </summary>
    public virtual System.Guid LastModifiedByUid
    {
        get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
        set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
    }
    
    /// <summary>
    /// There is no comment for LastModifiedDate in the schema.
    /// </summary>
    public virtual System.DateTime LastModifiedDate
    {
        // The row holds UTC and reading converts to local time. DateTime.MinValue is passed back
        // unchanged, so an unset value still compares equal to MinValue.
        get
        {
            DateTime lastModified = GetRowValue<System.DateTime>("LastModifiedDate", true);
            return lastModified == DateTime.MinValue ? lastModified : lastModified.ToLocalTime();
        }
        set
        {
            // Example: in a zone at UTC+2, assigning a local 10:00 stores 08:00 UTC, and the
            // getter returns 10:00 again. A value with Kind Utc is stored as is. ToUniversalTime
            // treats a value with Kind Unspecified as local.
            DateTime lastModified = (DateTime)Convert.ChangeType(value, typeof(DateTime));
            SetRowValue<System.DateTime>("LastModifiedDate", lastModified == DateTime.MinValue ? lastModified : lastModified.ToUniversalTime(), true);
        }
    }
    

    /// <summary>
    /// Get or set the ListUIConfiguration object
    /// </summary>
    public virtual ListUIConfiguration UIConfiguration
    {
        // Reads the foreign key under the read lock, then resolves the related object through
        // GetRelatedObject after the lock is released. A DBNull key yields null.
        get
        {
			object localVariableInUidValue = EntityObjectLockExtension.PerformUsingReadLock( Context.EntityObjectLock, emap.TableName, 
						                                                                                      () => { return Row["UIConfigurationUid"]; }  );

            if ( localVariableInUidValue != DBNull.Value )
            {
                return (ListUIConfiguration)GetRelatedObject("ListUIConfiguration", localVariableInUidValue);
            }
            else
                return null;
        }
        // Delegates to SetRelatedObject with UIConfigurationUid as both key names;
        // UIConfigurationPreferred's setter does exactly the same.
        set
        {
            SetRelatedObject(value, "UIConfigurationUid", "UIConfigurationUid");
        }
    }
	/// <summary>
	/// Get the ListUIConfiguration object preferring the write cache
	/// </summary>
	public virtual ListUIConfiguration UIConfigurationPreferred
	{
		// Unlike UIConfiguration, the whole lookup runs inside the read lock. It goes straight to
		// Context.GetObjectFromTable with LoadRules.Preferred.
		get
		{
			return EntityObjectLockExtension.PerformUsingReadLock( Context.EntityObjectLock, emap.TableName, () =>
			{
				object localVariableInUidValue = Row["UIConfigurationUid"];

				if ( localVariableInUidValue != DBNull.Value )
				{
					return Context.GetObjectFromTable<ListUIConfiguration>( localVariableInUidValue, ObjectContext.LoadRules.Preferred );
				}
				else
				   return null;
			});
		}
		set
		{
			SetRelatedObject(value, "UIConfigurationUid", "UIConfigurationUid");
		}
	}

    /// <summary>
    /// Get or set the Visit object
    /// </summary>
    public virtual Visit Visit
    {
        // Same pattern as UIConfiguration: the key is read under the read lock, the lookup runs
        // through GetRelatedObject outside it, and the result is null when VisitUid is DBNull.
        get
        {
			object localVariableInUidValue = EntityObjectLockExtension.PerformUsingReadLock( Context.EntityObjectLock, emap.TableName, 
						                                                                                      () => { return Row["VisitUid"]; }  );

            if ( localVariableInUidValue != DBNull.Value )
            {
                return (Visit)GetRelatedObject("Visit", localVariableInUidValue);
            }
            else
                return null;
        }
        set
        {
            SetRelatedObject(value, "VisitUid", "VisitUid");
        }
    }
	/// <summary>
	/// Get the Visit object preferring the write cache
	/// </summary>
	public virtual Visit VisitPreferred
	{
		// Lookup with LoadRules.Preferred, performed entirely within the read lock; a DBNull
		// VisitUid yields null.
		get
		{
			return EntityObjectLockExtension.PerformUsingReadLock( Context.EntityObjectLock, emap.TableName, () =>
			{
				object localVariableInUidValue = Row["VisitUid"];

				if ( localVariableInUidValue != DBNull.Value )
				{
					return Context.GetObjectFromTable<Visit>( localVariableInUidValue, ObjectContext.LoadRules.Preferred );
				}
				else
				   return null;
			});
		}
		set
		{
			SetRelatedObject(value, "VisitUid", "VisitUid");
		}
	}
   
    /// <summary>
    /// Returns true if this propery in the database is null
    /// </summary>
    public override bool IsDBNullValue(string propName)
    {
		// Checks the raw row under the read lock. An unknown name returns false rather than
		// throwing, and so do the relation names UIConfiguration and Visit.
		return EntityObjectLockExtension.PerformUsingReadLock( Context.EntityObjectLock, emap.TableName, 
			() =>
			{
				switch( propName )
				{
					
					case "VisitCheckListDataUid" : return(Row["VisitCheckListDataUid"] == System.DBNull.Value);
					case "VisitUid" : return(Row["VisitUid"] == System.DBNull.Value);
					case "UIConfigurationUid" : return(Row["UIConfigurationUid"] == System.DBNull.Value);
					case "Data" : return(Row["Data"] == System.DBNull.Value);
					case "LastModifiedByUid" : return(Row["LastModifiedByUid"] == System.DBNull.Value);
					case "LastModifiedDate" : return(Row["LastModifiedDate"] == System.DBNull.Value);
					default: return false;
				}
			});
     }

    /// <summary>
    /// Complete only when the three Guid columns VisitCheckListDataUid, VisitUid and
    /// UIConfigurationUid are non-null. Data, LastModifiedByUid and LastModifiedDate may still be
    /// DBNull.
    /// </summary>
    public override bool IsComplete
    {
        get
        {
            
            if ( Row["VisitCheckListDataUid"] == System.DBNull.Value ) return false;
            if ( Row["VisitUid"] == System.DBNull.Value ) return false;
            if ( Row["UIConfigurationUid"] == System.DBNull.Value ) return false;
            
            
            
            
            return true;
        }
    }

    /// <summary>
    /// Retreive a property value from this object.
    /// </summary>
    public override object GetProperty( string propName )
    {
		// Data and LastModifiedDate return null for DBNull instead of going through their getters.
		// A non-null LastModifiedDate is boxed after its conversion to local time. Relation names
		// return the related objects, and any other name goes to base.GetProperty.
		switch( propName )
		{
			
			case "VisitCheckListDataUid" : return VisitCheckListDataUid;
			case "VisitUid" : return VisitUid;
			case "UIConfigurationUid" : return UIConfigurationUid;
			case "Data" : return (Row["Data"] == System.DBNull.Value ? null : Data );
			case "LastModifiedByUid" : return LastModifiedByUid;
			case "LastModifiedDate" : return (Row["LastModifiedDate"] == System.DBNull.Value ? null : (object)LastModifiedDate );
			case "UIConfiguration" : return UIConfiguration;
			case "Visit" : return Visit;
			default: return base.GetProperty( propName  );
		}
    }

    /// <summary>
    /// Set the value of a property of this object using a string as the value to set.
    /// </summary>
    public override void SetProperty( string propName, object value )
    {
		switch( propName )
		{
			
			// Null becomes Guid.Empty, which is written to the row rather than DBNull.
			// Convert.ChangeType accepts a boxed Guid unchanged, but a string, even a Guid's text
			// form, throws InvalidCastException. Callers must therefore pass a Guid or null.
			case "VisitCheckListDataUid" : VisitCheckListDataUid = (Guid)Convert.ChangeType(((value != null) ? value: Guid.Empty), typeof(Guid)); break;
			case "VisitUid" : VisitUid = (Guid)Convert.ChangeType(((value != null) ? value: Guid.Empty), typeof(Guid)); break;
			case "UIConfigurationUid" : UIConfigurationUid = (Guid)Convert.ChangeType(((value != null) ? value: Guid.Empty), typeof(Guid)); break;
			// Null clears the column to DBNull directly under the write lock. Any other value is
			// converted to String by Convert.ChangeType, so for example the integer 5 is stored as
			// "5".
			case "Data" : 
				if ( value == null )
				{
				    EntityObjectLockExtension.PerformUsingWriteLock( Context.EntityObjectLock, emap.TableName, 
				                            () => { return Row["Data"] = System.DBNull.Value; }  );
				}
				else
				{
					Data =(String)Convert.ChangeType(value, typeof(String));
				}
				break;
			case "LastModifiedByUid" : LastModifiedByUid = (Guid)Convert.ChangeType(((value != null) ? value: Guid.Empty), typeof(Guid)); break;
			// Null writes DBNull without any time-zone conversion. A non-null value goes through
			// the LastModifiedDate setter and is stored as UTC; a string is parsed by
			// Convert.ChangeType using the current culture.
			case "LastModifiedDate" :
				if ( value == null )
				{
				    EntityObjectLockExtension.PerformUsingWriteLock( Context.EntityObjectLock, emap.TableName, 
				                            () => { return Row["LastModifiedDate"] = System.DBNull.Value; }  );
				}
				else
				{
					LastModifiedDate =(DateTime)Convert.ChangeType(value, typeof(DateTime));
				}
				break;
		    // Unknown names, including the relation names, are forwarded to base.SetProperty.
		    default:
			    base.SetProperty( propName, value );
				break;
		}
    }
}
#endregion

#region VisitCheckListDataRelation
/// <summary>
/// Relation class for VisitCheckListData
/// </summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class VisitCheckListDataRelation : global::Neo.Framework.ObjectRelationBase<VisitCheckListData>
{
    /// <summary>
    /// Typed collection for the relation named aRelation on the entity eo. All state and behaviour
    /// come from ObjectRelationBase.
    /// </summary>
    public VisitCheckListDataRelation(IEntityObject eo, String aRelation)
        : base(eo, aRelation)
    {
    }


    /// <summary>
    /// Constructor for updating and deleting rules
    /// </summary>
    /// <param name="eo"></param>
    /// <param name="aRelation"></param>
    /// <param name="updateRule"></param>
    /// <param name="deleteRule"></param>
    public VisitCheckListDataRelation(IEntityObject eo, String aRelation, System.Data.Rule updateRule,System.Data.Rule deleteRule)
    : base(eo, aRelation, updateRule , deleteRule)
    {
    }

    /// <summary>
    /// Get a read only list copy of the collection
    /// </summary>
    /// <returns></returns>
    public IEntityObjectList<VisitCheckListData> GetReadOnlyList()
    {
        // Creates a new list object from the context's entity map factory on each call and lets
        // CopyToListAndMakeReadOnly fill it.
        IEntityObjectList<VisitCheckListData> returnValue = ObjectContext.EntityMapFactory.CreateEntityList<VisitCheckListData>();
        CopyToListAndMakeReadOnly(returnValue);
        return returnValue;
    }

    /// <summary>
    /// Builds a new list and lets CopyToListAndSort fill and order it by the single property
    /// propName in direction dir.
    /// </summary>
    public IEntityObjectList<VisitCheckListData> GetSortedList(string propName, SortDirection dir)
    {
        IEntityObjectList<VisitCheckListData> returnValue = ObjectContext.EntityMapFactory.CreateEntityList<VisitCheckListData>();
        CopyToListAndSort(returnValue, propName, dir);
        return returnValue;
    }

    /// <summary>
    /// Same as above, but with several property names sharing one direction.
    /// </summary>
    public IEntityObjectList<VisitCheckListData> GetSortedList(string[] propertyNames, SortDirection dir)
    {
        IEntityObjectList<VisitCheckListData> returnValue = ObjectContext.EntityMapFactory.CreateEntityList<VisitCheckListData>();
        CopyToListAndSort(returnValue, propertyNames, dir);
        return returnValue;
    }

    /// <summary>
    /// Same as above, with the ordering left to the supplied IComparer.
    /// </summary>
    public IEntityObjectList<VisitCheckListData> GetSortedList(System.Collections.IComparer comparer)
    {
        IEntityObjectList<VisitCheckListData> returnValue = ObjectContext.EntityMapFactory.CreateEntityList<VisitCheckListData>();
        CopyToListAndSort(returnValue, comparer);
        return returnValue;
    }

    /// <summary>
    /// Casts the untyped base result to the typed list interface; a base result of another type
    /// would throw InvalidCastException.
    /// </summary>
    public IEntityObjectList<VisitCheckListData> Find(string qualifierFormat, params object[] parameters)
    {
        return (IEntityObjectList<VisitCheckListData>) base.Find(qualifierFormat, parameters);
    }
}
#endregion

#region VisitCheckListDataFactory
/// <summary>
/// Factory class for VisitCheckListData
/// </summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class VisitCheckListDataFactory : ObjectFactoryTable<VisitCheckListData>
{
    /// <summary>
    /// Typed factory bound to one ObjectContext. Each member hides a base member with new, so calls
    /// made through a base-typed reference reach the base versions instead.
    /// </summary>
    public VisitCheckListDataFactory(ObjectContext context)
        : base(context)
    {
    }
    /// <summary>
    /// Creates an object keyed by pkvalue through the base factory.
    /// </summary>
    public new VisitCheckListData CreateObject(System.Guid pkvalue)
    {
        return base.CreateObject( pkvalue );
    }

    /// <summary>
    /// Delegates to base.ReloadObject with the given key.
    /// </summary>
    public new VisitCheckListData ReplaceObject(System.Guid arg0)
    {
        return base.ReloadObject ( arg0 );
    }
    /// <summary>
    /// Looks up a single object by its Guid key through the base factory.
    /// </summary>
    public new VisitCheckListData FindObject(System.Guid arg0)
    {
            return base.FindObject(arg0);
	}

    public new IEntityObjectList<VisitCheckListData> Find(Qualifier q)
    {
        return base.Find(q);
    }

    /// <summary>
    /// Builds a Qualifier from the format string and parameters with Qualifier.Format, then runs
    /// the same search as Find(Qualifier).
    /// </summary>
    public new IEntityObjectList<VisitCheckListData> Find(string qualifierFormat, params object[] parameters)
    {
        Qualifier q = Qualifier.Format(qualifierFormat, parameters);
        return base.Find(q);
    }

    /// <summary>
    /// sSPName names a stored procedure that FindStoredProcedure runs with args; the result is cast
    /// to the typed list.
    /// </summary>
    public new IEntityObjectList<VisitCheckListData> FetchEntityList(string sSPName, params object[] args)
    {
        return (IEntityObjectList<VisitCheckListData>)base.FindStoredProcedure(sSPName, args);
    }

	public new IEntityObjectList<VisitCheckListData> FindAllObjects()
	{
        return (IEntityObjectList<VisitCheckListData>)base.FindAllObjects();
    }
    /// <summary>
    /// Goes through the context's ReplaceEntityList rather than the factory base, with the same
    /// stored-procedure name and arguments.
    /// </summary>
    public new IEntityObjectList<VisitCheckListData> ReplaceEntityList(string sSPName, params object[] args)
    {
        return (IEntityObjectList<VisitCheckListData>)base.Context.ReplaceEntityList(sSPName, args);
    }

    /// <summary>
    /// The Qualifier is built as in Find, then passed to base.FindWithLimit along with limit.
    /// </summary>
    public new IEntityObjectList<VisitCheckListData> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
    {
        Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
        return (IEntityObjectList<VisitCheckListData>)base.FindWithLimit(limit, q);
    }
}
#endregion

#pragma warning restore 1591
}
