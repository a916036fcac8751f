/*
 * Wraps one DataRow of the ListProcedureServiceType table as a typed entity. Each property reads
 * or writes a column through GetRowValue/SetRowValue, and LastModifiedDate is stored in UTC but
 * exposed in local time. The constructor fills defaults for newly created rows under a write lock
 * keyed by the table name. It also registers the one relation, which links to ListProcedure.
 * GetProperty and SetProperty give access by name, mapping DBNull to null and back. A relation
 * collection class hands out detached copies of related objects. A factory class creates, finds
 * and queries these entities by key, by qualifier or through stored procedures.
 */
using System;
using System.Collections;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
	/// <summary>
	/// This class represents the object ListProcedureServiceType which exists in the 
	/// ListProcedureServiceType datastore.
    ///
    /// </summary>
	[ExcludeFromCodeCoverage]
	public class ListProcedureServiceTypeBase : EntityObject<ListProcedureServiceType>
	{
		/// <summary>
		/// Created once in the constructor and exposed unchanged through the
		/// ListProcedureProcedureServiceType property.
		/// </summary>
		private readonly ListProcedureRelation _ListProcedureProcedureServiceType;

		public ListProcedureServiceTypeBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{

		    // Defaults apply only when IsCreated is true, so rows loaded from storage are
		    // untouched. Each default fills a column only if it is still DBNull, so values already
		    // set on the row are kept.
		    if (IsCreated)
		    {
		        ((EntityObjectLock) Context.EntityObjectLock).PerformUsingWriteLock(emap.TableName, () =>
		                                                                                                {
		                                                                                                    if (Row["ProcedureServiceTypeUid"] == DBNull.Value)
		                                                                                                        Row["ProcedureServiceTypeUid"] = Guid.NewGuid();
		                                                                                                    
		                                                                                                    if (Row["Inactive"] == DBNull.Value)
		                                                                                                        Row["Inactive"] = false;
		                                                                                                    
		                                                                                                    // Stored as UTC, the same form the LastModifiedDate
		                                                                                                    // setter writes.
		                                                                                                    if (Row["LastModifiedDate"] == DBNull.Value)
		                                                                                                        Row["LastModifiedDate"] = DateTime.UtcNow;
		                                                                                                    
		                                                                                                    if (Row["UserDefined"] == DBNull.Value)
		                                                                                                        Row["UserDefined"] = 1;
		                                                                                                    });
		    }


		    // Create relation object and add it to the relations collection.
			_ListProcedureProcedureServiceType = new ListProcedureRelation(this, "ListProcedureProcedureServiceType", Rule.None , Rule.None );
			// The relation name must exist in the map's relation infos; it is the same string
			// passed to the ListProcedureRelation constructor above.
			AddRelation<ListProcedure>("ListProcedureProcedureServiceType", EntityMap.GetRelationInfo("ListProcedureProcedureServiceType"), _ListProcedureProcedureServiceType);

		}

		public virtual System.Guid ProcedureServiceTypeUid
		{
			get
			{
				return GetRowValue<System.Guid>("ProcedureServiceTypeUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("ProcedureServiceTypeUid", value, true);
			}
		}

		public virtual System.String ExternalID
		{
			get
			{
				return GetRowValue<string>("ExternalID", false);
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
				return GetRowValue<string>("Name", true);
			}
			set
			{
				SetRowValue<System.String>("Name", value, true);
			}
		}

		public virtual System.String ANSICode
		{
			get
			{
				return GetRowValue<string>("ANSICode", false);
			}
			set
			{
				SetRowValue<System.String>("ANSICode", value, false);
			}
		}

		public virtual System.String Notes
		{
			get
			{
				return GetRowValue<string>("Notes", false);
			}
			set
			{
				SetRowValue<System.String>("Notes", value, false);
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
				DateTime dt = GetRowValue<System.DateTime>("LastModifiedDate", true);
                // DateTime.MinValue is returned unconverted. Any other stored value is treated as
                // UTC and shifted to local time.
                return (dt == DateTime.MinValue) ? dt : dt.ToLocalTime();
			}
			set
			{
				var dt = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                // ToUniversalTime treats Unspecified and Local values as local time and leaves Utc
                // values unchanged. For example, 10:00 local in a UTC+2 zone is stored as 08:00.
                // MinValue is stored unconverted.
                SetRowValue<System.DateTime>("LastModifiedDate", (dt == DateTime.MinValue) ? dt : dt.ToUniversalTime(), true);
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

		public ListProcedureRelation ListProcedureProcedureServiceType
		{
			get
			{
				return _ListProcedureProcedureServiceType;
			}
		}

		/// <summary>
		/// Runs under a read lock on the table name. Returns true only when propName is one of the
		/// nine known names and that column holds DBNull. Unknown names return false without
		/// consulting the base class.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
	        return ((EntityObjectLock)Context.EntityObjectLock).PerformUsingReadLock(emap.TableName, () => 
			    (propName == "ProcedureServiceTypeUid" && Row["ProcedureServiceTypeUid"] == DBNull.Value) ||
			    (propName == "ExternalID" && Row["ExternalID"] == DBNull.Value) ||
			    (propName == "Inactive" && Row["Inactive"] == DBNull.Value) ||
			    (propName == "Name" && Row["Name"] == DBNull.Value) ||
			    (propName == "ANSICode" && Row["ANSICode"] == DBNull.Value) ||
			    (propName == "Notes" && Row["Notes"] == DBNull.Value) ||
			    (propName == "LastModifiedByUid" && Row["LastModifiedByUid"] == DBNull.Value) ||
			    (propName == "LastModifiedDate" && Row["LastModifiedDate"] == DBNull.Value) ||
			    (propName == "UserDefined" && Row["UserDefined"] == DBNull.Value));
		}
		
		/// <summary>
		/// Checks four columns directly on the row, without taking the lock that IsDBNullValue
		/// uses. LastModifiedDate is not checked.
		/// </summary>
		public override bool IsComplete
		{
		    get
		    {
		        return
		            Row["ProcedureServiceTypeUid"] != DBNull.Value &&
		            Row["Inactive"] != DBNull.Value &&
		            Row["Name"] != DBNull.Value &&
		            Row["UserDefined"] != DBNull.Value;
		    }
		}

		/// <summary>
		/// Nullable columns return null when they hold DBNull. ProcedureServiceTypeUid and
		/// LastModifiedByUid go straight to their properties with no DBNull check. Unknown names
		/// fall to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
			    case "ProcedureServiceTypeUid": 
                    return ProcedureServiceTypeUid;
			    case "ExternalID": 
                    if (Row["ExternalID"] == DBNull.Value)
                        return null;
                    return ExternalID;
			    case "Inactive": 
                    if (Row["Inactive"] == DBNull.Value)
                        return null;
                    return Inactive;
			    case "Name": 
                    if (Row["Name"] == DBNull.Value)
                        return null;
                    return Name;
			    case "ANSICode": 
                    if (Row["ANSICode"] == DBNull.Value)
                        return null;
                    return ANSICode;
			    case "Notes": 
                    if (Row["Notes"] == DBNull.Value)
                        return null;
                    return Notes;
			    case "LastModifiedByUid": 
                    return LastModifiedByUid;
			    case "LastModifiedDate": 
                    if (Row["LastModifiedDate"] == DBNull.Value)
                        return null;
                    // Returns the local-time value produced by the LastModifiedDate getter, not
                    // the stored UTC value.
                    return LastModifiedDate;
			    case "UserDefined": 
                    if (Row["UserDefined"] == DBNull.Value)
                        return null;
                    return UserDefined;

				default:
					return( base.GetProperty( propName ));
			}
		}

		/// <summary>
		/// A null value writes DBNull under the write lock, bypassing the typed setter. Any other
		/// value goes through Convert.ChangeType. For example, the string "7" for UserDefined
		/// becomes Int16 7, while "70000" throws OverflowException.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
			    case "ProcedureServiceTypeUid":
				    // Null becomes Guid.Empty rather than DBNull. Since Guid is not a Convert
				    // target type, only an actual Guid value passes the conversion.
				    ProcedureServiceTypeUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid));
				    break;
			    case "ExternalID":
				    if (value == null)
				    {
                        ((EntityObjectLock)Context.EntityObjectLock).PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = DBNull.Value);
				    }
				    else
				    {
				        ExternalID = (System.String)Convert.ChangeType(value, typeof(System.String));
				    }
				    break;
			    case "Inactive":
				    if (value == null)
				    {
                        ((EntityObjectLock)Context.EntityObjectLock).PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value);
				    }
				    else
				    {
				        Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
				    }
				    break;
			    case "Name":
				    if (value == null)
				    {
                        ((EntityObjectLock)Context.EntityObjectLock).PerformUsingWriteLock(emap.TableName, () => Row["Name"] = DBNull.Value);
				    }
				    else
				    {
				        Name = (System.String)Convert.ChangeType(value, typeof(System.String));
				    }
				    break;
			    case "ANSICode":
				    if (value == null)
				    {
                        ((EntityObjectLock)Context.EntityObjectLock).PerformUsingWriteLock(emap.TableName, () => Row["ANSICode"] = DBNull.Value);
				    }
				    else
				    {
				        ANSICode = (System.String)Convert.ChangeType(value, typeof(System.String));
				    }
				    break;
			    case "Notes":
				    if (value == null)
				    {
                        ((EntityObjectLock)Context.EntityObjectLock).PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = DBNull.Value);
				    }
				    else
				    {
				        Notes = (System.String)Convert.ChangeType(value, typeof(System.String));
				    }
				    break;
			    case "LastModifiedByUid":
				    LastModifiedByUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid));
				    break;
			    case "LastModifiedDate":
				    if (value == null)
				    {
                        ((EntityObjectLock)Context.EntityObjectLock).PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
				    }
				    else
				    {
				        // The converted value then passes through the LastModifiedDate setter,
				        // which stores it as UTC.
				        LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				    }
				    break;
			    case "UserDefined":
				    if (value == null)
				    {
                        ((EntityObjectLock)Context.EntityObjectLock).PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value);
				    }
				    else
				    {
				        UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
				    }
				    break;

				default:
					// Names not listed above are handed to the base class.
					base.SetProperty(propName, value);
					break;
			}
		}

	}
}
#region Relation Class
namespace cyviRix.Prm.BusinessObject
{



    /// <summary>
    /// Holds the ListProcedureServiceType objects linked to the owning entity eo under the given
    /// relation name.
    /// </summary>
    [ExcludeFromCodeCoverage]
	public class ListProcedureServiceTypeRelation : ObjectRelationBase<ListProcedureServiceType>
	{
		public ListProcedureServiceTypeRelation(IEntityObject eo, 
				string aRelation) : base(eo, aRelation)
		{
		}

		/// <summary>
		/// This overload also passes the update and delete rules to the base relation.
		/// </summary>
		public ListProcedureServiceTypeRelation(IEntityObject eo, 
				string aRelation, Rule updateRule, Rule deleteRule) : 
				base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// The read only list is always a new list that is not
		/// bound to the parent list.
		public IEntityObjectList<ListProcedureServiceType> GetReadOnlyList()
		{
			// Gets an empty list from the context's EntityMapFactory, then lets the base copy the
			// current members into it and mark it read-only.
			IEntityObjectList<ListProcedureServiceType> tList = ObjectContext.EntityMapFactory.CreateEntityList<ListProcedureServiceType>() as IEntityObjectList<ListProcedureServiceType>;
			base.CopyToListAndMakeReadOnly(tList);
			return tList;
		}

		/// The sorted list is always a new list that is not bound to the parent list.
		public IEntityObjectList<ListProcedureServiceType> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListProcedureServiceType> tList = ObjectContext.EntityMapFactory.CreateEntityList<ListProcedureServiceType>() as IEntityObjectList<ListProcedureServiceType>;
			// Sorts the copy by a single property name in the given direction.
			base.CopyToListAndSort(tList, propName, dir );
			return tList;
		}

		/// The sorted list is always a new list that is not bound to the parent list.
		public IEntityObjectList<ListProcedureServiceType> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListProcedureServiceType> tList = ObjectContext.EntityMapFactory.CreateEntityList<ListProcedureServiceType>() as IEntityObjectList<ListProcedureServiceType>;
			// Sorts the copy by several property names.
			base.CopyToListAndSort( tList, propertyNames, dir );
			return tList;
		}

		/// The sorted list is always a new list that is not bound to the parent list.
		public IEntityObjectList<ListProcedureServiceType> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<ListProcedureServiceType> tList = ObjectContext.EntityMapFactory.CreateEntityList<ListProcedureServiceType>() as IEntityObjectList<ListProcedureServiceType>;
			// Orders the copy with a caller-supplied comparer.
			base.CopyToListAndSort(tList, comparer );
			return tList;
		}

		/// The filtered list is always a new list that is not bound to the parent.
		public IEntityObjectList<ListProcedureServiceType> Find(string qualifierFormat, params object[] parameters)
		{
			// Casts the base result to the typed list interface.
			return (IEntityObjectList<ListProcedureServiceType>)base.Find( qualifierFormat, parameters );
		}
	}
}
#endregion
#region Factory Class
namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// This class is a factory for creating objects of type ListProcedureServiceType
    /// ontop of the data store ListProcedureServiceType.
    /// </summary>
	[ExcludeFromCodeCoverage]
	public class ListProcedureServiceTypeFactory : ObjectFactoryTable<ListProcedureServiceType>
	{
		/// <summary>
		/// Bound to one ObjectContext, which the base factory uses for all lookups.
		/// </summary>
		public ListProcedureServiceTypeFactory(ObjectContext context) : base(context)
		{
		}

		/// <summary>
		/// This method create an object.
		/// </summary>
		public ListProcedureServiceType CreateObject(System.Guid pkvalue)
		{
			// Uses the caller's key; the entity constructor's generated Guid only fills a DBNull
			// key column.
			return base.CreateObject(pkvalue);
		}

		/// <summary>
		/// This method will replace an object with the same keys.
		/// </summary>
		public ListProcedureServiceType ReplaceObject(System.Guid arg0)
		{
			// Delegates to ReloadObject, so the object with this key is fetched again from
			// storage.
			return base.ReloadObject(arg0);
		}

		/// <summary>
		/// This method will search for a given object based on p/k
		/// and will return null if it can't be found.
		/// </summary>
		public ListProcedureServiceType FindObject(System.Guid arg0)
		{
			// Wraps the Guid in a one-element key array, matching the table's single key column.
			return base.FindObject(new object[] { ((object)arg0) } );
		}

        public IEntityObjectList<ListProcedureServiceType> Find(Qualifier q)
		{
			return base.Find( q );
		}

        public IEntityObjectList<ListProcedureServiceType> Find(string qualifierFormat, params object[] parameters)
		{
			// Builds a Qualifier from the format string and parameters, then runs the same search
			// as Find(Qualifier).
			Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(qualifier);
		}

		/// <summary>
		/// This method will call a stored procedure that will return items from this table.
		/// </summary>
        public IEntityObjectList<ListProcedureServiceType> FetchEntityList(string sSPName, params object[] args)
        {
            // Runs the named stored procedure with the given arguments and casts the result to the
            // typed list.
            return (IEntityObjectList<ListProcedureServiceType>)FindStoredProcedure(sSPName, args);
        }

		/// Finds all objects in the table.
        public IEntityObjectList<ListProcedureServiceType> FindAllObjects()
		{
            return (IEntityObjectList<ListProcedureServiceType>)base.FindAllObjects();
		}

		/// <summary>
		/// This method will call a stored procedure that will return new versions of the items from this table.
		/// </summary>
        public IEntityObjectList<ListProcedureServiceType> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Goes through the context rather than the base factory, and casts the returned list
            // to the typed interface.
            return (IEntityObjectList<ListProcedureServiceType>) Context.ReplaceEntityList(sSPName, args);
        }
	
		/// <summary>
		/// The same as Find(Qualifier) except that this will limit the results.
		/// </summary>
        public IEntityObjectList<ListProcedureServiceType> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
			// Builds the qualifier the same way as Find(string, ...) and then passes the row limit
			// to the base FindWithLimit.
			Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<ListProcedureServiceType>)FindWithLimit(limit, qualifier);
        }
	}
}
#endregion
