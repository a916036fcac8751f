namespace cyviRix.Prm.BusinessObject
{

	using System;
	using System.Collections;
	using System.Data;
	using Neo.Core;
	using Neo.Framework;
    using System.Diagnostics.CodeAnalysis;
	
	/// <summary>
	/// Summary description for ViewFindRoomBase.
	/// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewFindRoomBase : EntityObject<ViewFindRoom>
	{		
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="aRow"></param>
		/// <param name="aContext"></param>
		public ViewFindRoomBase(System.Data.DataRow aRow, ObjectContext aContext):base(aRow, aContext)
		{
			// The IsCreated check has an empty body, so reading it here has no effect on the row
			// or on construction.
			if(this.IsCreated){}
		}

		/// <summary>
		/// Gets or sets the RoomUid
		/// </summary>
		public virtual Guid RoomUid
		{
			get
			{
				// The boolean passed to GetRowValue and SetRowValue differs between properties; it
				// follows the view's columns and is not tied to nullability as IsComplete reports
				// it.
				return GetRowValue<System.Guid>("RoomUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("RoomUid", value, true);
			}
		}

		/// <summary>
		/// Gets or sets the ExternalID
		/// </summary>
		public virtual string ExternalID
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

		/// <summary>
		/// Gets or sets the Name
		/// </summary>
		public virtual string Name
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

		/// <summary>
		/// Gets or sets the ServiceSiteUid
		/// </summary>
		public virtual Guid ServiceSiteUid
		{
			get
			{
				return GetRowValue<System.Guid>("ServiceSiteUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("ServiceSiteUid", value, false);
			}
		}

		/// <summary>
		/// Gets or sets the RoomType
		/// </summary>
		public virtual short RoomType
		{
			get
			{
				return GetRowValue<short>("RoomType", true);
			}
			set
			{
				SetRowValue<short>("RoomType", value, true);
			}
		}

		/// <summary>
		/// Gets or sets the Notes
		/// </summary>
		public virtual string Notes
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

		/// <summary>
		/// Gets or sets the ServiceSiteName
		/// </summary>
		public virtual string ServiceSiteName
		{
			get
			{
				return GetRowValue<System.String>("ServiceSiteName", false);
			}
			set
			{
				SetRowValue<System.String>("ServiceSiteName", value, false);
			}
		}

		/// <summary>
		/// Gets or sets the RoomTypeName
		/// </summary>
		public virtual string RoomTypeName
		{
			get
			{
				return GetRowValue<System.String>("RoomTypeName", true);
			}
			set
			{
				SetRowValue<System.String>("RoomTypeName", value, true);
			}
		}

		/// <summary>
		/// Gets or sets the DisplayOrder
		/// </summary>
		public virtual int DisplayOrder
		{
			get
			{
				return GetRowValue<System.Int32>("DisplayOrder", true);
			}
			set
			{
				SetRowValue<System.Int32>("DisplayOrder", value, true);
			}
		}

		/// <summary>
		/// Gets or sets the Inactive
		/// </summary>
		public virtual bool Inactive
		{
			get
			{
				return GetRowValue<bool>("Inactive", true);
			}
			set
			{
				SetRowValue<bool>("Inactive", value, true);
			}
		}

		/// <summary>
		/// Gets or sets the LastModifiedDate
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				// Dates are stored in UTC and shown as local time. MinValue is passed through
				// untouched because converting it to local time in a zone ahead of UTC would push
				// it out of the DateTime range.
				System.DateTime dt = GetRowValue<System.DateTime>("LastModifiedDate", true);
				if(dt == System.DateTime.MinValue)
					return dt;
				else
					return dt.ToLocalTime();
			}
			set
			{
				// The ChangeType call keeps the setter in the same form as SetProperty. MinValue
				// is stored as it stands, so an unset date stays MinValue after a read.
				System.DateTime dt = ((System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)));
				// A local 10:00 in a UTC+2 zone is stored as 08:00 and read back as 10:00.
				SetRowValue<System.DateTime>("LastModifiedDate", (dt == System.DateTime.MinValue)?dt:dt.ToUniversalTime(), true);
			}
		}

		/// <summary>
		/// Gets or sets the LastModifiedByUid
		/// </summary>
		public virtual Guid LastModifiedByUid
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

        /// <summary>
        /// Method to determine whether a given property is DBNull
        /// </summary>
        /// <param name="propName"></param>
        /// <returns></returns>
        public override bool IsDBNullValue(string propName)
        {
            // Every check runs under a read lock keyed on the view's table name, so a concurrent
            // write cannot change the row mid-read.
            return this.Context.EntityObjectLock.PerformUsingReadLock(
                emap.TableName,
                delegate()
                {
                    switch (propName)
                    {
                        case "RoomUid":
                            return base.Row["RoomUid"] == System.DBNull.Value;
                        case "ExternalID":
                            return base.Row["ExternalID"] == System.DBNull.Value;
                        case "Name":
                            return base.Row["Name"] == System.DBNull.Value;
                        case "ServiceSiteUid":
                            return base.Row["ServiceSiteUid"] == System.DBNull.Value;
                        case "RoomType":
                            return base.Row["RoomType"] == System.DBNull.Value;
                        case "Notes":
                            return base.Row["Notes"] == System.DBNull.Value;
                        case "ServiceSiteName":
                            return base.Row["ServiceSiteName"] == System.DBNull.Value;
                        case "RoomTypeName":
                            return base.Row["RoomTypeName"] == System.DBNull.Value;
                        case "DisplayOrder":
                            return base.Row["DisplayOrder"] == System.DBNull.Value;
                        case "Inactive":
                            return base.Row["Inactive"] == System.DBNull.Value;
                        case "LastModifiedDate":
                            return base.Row["LastModifiedDate"] == System.DBNull.Value;
                        case "LastModifiedByUid":
                            return base.Row["LastModifiedByUid"] == System.DBNull.Value;
                        default:
                            // A property name that is not listed never counts as DBNull, even if
                            // the column exists.
                            return false;
                    }
                });
        }
		
        /// <summary>
        /// Determines if the values have been set for all of the not nullable columns
        /// </summary>
        public override bool IsComplete 
        {
            get
            {
                // Only these six columns must be filled for the object to be complete. ExternalID,
                // ServiceSiteUid, Notes, ServiceSiteName and both LastModified columns may stay
                // DBNull.
                return base.Row["RoomUid"] != System.DBNull.Value && 
                    base.Row["Name"] != System.DBNull.Value && 
                    base.Row["RoomType"] != System.DBNull.Value && 
                    base.Row["RoomTypeName"] != System.DBNull.Value && 
                    base.Row["DisplayOrder"] != System.DBNull.Value && 
                    base.Row["Inactive"] != System.DBNull.Value;            
            }
        }

        /// <summary>
        /// Gets the value of any property by the property name.
        /// </summary>
        /// <param name="propName"></param>
        public override object GetProperty(string propName)
        {
            // Nullable columns return null for DBNull instead of the typed default, so callers can
            // tell an empty string, zero or false apart from a missing value.
            switch (propName)
            {
                case "RoomUid":
                    // The Guid properties are returned without a DBNull check, so they always give
                    // a Guid and never null.
                    return RoomUid;
                case "ExternalID":
                    return (base.Row["ExternalID"] == System.DBNull.Value) ? null : (object)ExternalID;
                case "Name":
                    return (base.Row["Name"] == System.DBNull.Value) ? null : (object)Name;
                case "ServiceSiteUid":
                    return ServiceSiteUid;
                case "RoomType":
                    return (base.Row["RoomType"] == System.DBNull.Value) ? null : (object)RoomType;
                case "Notes":
                    return (base.Row["Notes"] == System.DBNull.Value) ? null : (object)Notes;
                case "ServiceSiteName":
                    return (base.Row["ServiceSiteName"] == System.DBNull.Value) ? null : (object)ServiceSiteName;
                case "RoomTypeName":
                    return (base.Row["RoomTypeName"] == System.DBNull.Value) ? null : (object)RoomTypeName;
                case "DisplayOrder":
                    return (base.Row["DisplayOrder"] == System.DBNull.Value) ? null : (object)DisplayOrder;
                case "Inactive":
                    return (base.Row["Inactive"] == System.DBNull.Value) ? null : (object)Inactive;
                case "LastModifiedDate":
                    // The date comes back through the property, so it is already converted to
                    // local time.
                    return (base.Row["LastModifiedDate"] == System.DBNull.Value) ? null : (object)LastModifiedDate;
                case "LastModifiedByUid":
                    return LastModifiedByUid;
                default:
                    // Names not listed fall through to the base entity, which handles them itself.
                    return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// Sets the object value of any property. Value does not need to be the exact type.
        /// This method will attempt to coerce the value for the column type using system conversion methods.
        /// </summary>
        /// <param name="propName"></param>
        /// <param name="value"></param>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                case "RoomUid":
                    // Null becomes Guid.Empty and is stored as a value, not as DBNull, so
                    // IsDBNullValue stays false afterwards.
                    RoomUid = ((System.Guid)Convert.ChangeType((value==null)?Guid.Empty:value, typeof(System.Guid)));
                    break;
                case "ExternalID":
                    if (value == null)
                    {
                        // Null is written straight to the row as DBNull under a write lock. This
                        // bypasses the typed setter, which cannot hold DBNull.
                        this.Context.EntityObjectLock.PerformUsingWriteLock(
                            emap.TableName,
                            delegate()
                                    { return base.Row["ExternalID"] = System.DBNull.Value; });
                    }
                    else
                    {
                        ExternalID = ((System.String)Convert.ChangeType(value, typeof(System.String)));
                    }
                    break;
                case "Name":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(
                            emap.TableName,
                            delegate()
                                    { return base.Row["Name"] = System.DBNull.Value; });
                    }
                    else
                    {
                        Name = ((System.String)Convert.ChangeType(value, typeof(System.String)));
                    }
                    break;
                case "ServiceSiteUid":
                    ServiceSiteUid = ((System.Guid)Convert.ChangeType((value==null)?Guid.Empty:value, typeof(System.Guid)));
                    break;
                case "RoomType":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(
                            emap.TableName,
                            delegate()
                                    { return base.Row["RoomType"] = System.DBNull.Value; });
                    }
                    else
                    {
                        // ChangeType throws on values that cannot convert or that lie outside the
                        // short range, such as 40000.
                        RoomType = ((short)Convert.ChangeType(value, typeof(short)));
                    }
                    break;
                case "Notes":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(
                            emap.TableName,
                            delegate()
                                    { return base.Row["Notes"] = System.DBNull.Value; });
                    }
                    else
                    {
                        Notes = ((System.String)Convert.ChangeType(value, typeof(System.String)));
                    }
                    break;
                case "ServiceSiteName":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(
                            emap.TableName,
                            delegate()
                                    { return base.Row["ServiceSiteName"] = System.DBNull.Value; });
                    }
                    else
                    {
                        ServiceSiteName = ((System.String)Convert.ChangeType(value, typeof(System.String)));
                    }
                    break;
                case "RoomTypeName":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(
                            emap.TableName,
                            delegate()
                                    { return base.Row["RoomTypeName"] = System.DBNull.Value; });
                    }
                    else
                    {
                        RoomTypeName = ((System.String)Convert.ChangeType(value, typeof(System.String)));
                    }
                    break;
                case "DisplayOrder":
                     if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(
                            emap.TableName,
                            delegate()
                                    { return base.Row["DisplayOrder"] = System.DBNull.Value; });
                    }
                    else
                    {
                        DisplayOrder = ((int)Convert.ChangeType(value, typeof(System.Int32)));
                    }
                     break;
                case "Inactive":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(
                            emap.TableName,
                            delegate()
                                    { return base.Row["Inactive"] = System.DBNull.Value; });
                    }
                    else
                    {
                        Inactive = ((bool)Convert.ChangeType(value, typeof(System.Boolean)));
                    }
                     break;
                case "LastModifiedDate":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(
                            emap.TableName,
                            delegate()
                                    { return base.Row["LastModifiedDate"] = System.DBNull.Value; });
                    }
                    else
                    {
                        LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                    }
                    break;
                case "LastModifiedByUid":
                     // Null is stored as Guid.Empty, the same as for the other Guid columns.
                     LastModifiedByUid = ((System.Guid)Convert.ChangeType((value==null)?Guid.Empty:value, typeof(System.Guid)));
                     break;
                default:
                    base.SetProperty(propName, value);
                    break;
            }
        }

	}

	#region ViewFindRoomRelation class

	/// <summary>
	/// An object representation of the ViewFindRoom table. 
	/// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewFindRoomRelation : ObjectRelationBase<ViewFindRoom>
	{
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="eo"></param>
		/// <param name="aRelation"></param>
		public ViewFindRoomRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="eo"></param>
		/// <param name="aRelation"></param>
		/// <param name="updateRule"></param>
		/// <param name="deleteRule"></param>
		public ViewFindRoomRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}

		/// <summary>
		/// Retrieve the related objects in a strongly typed read-only list
		/// </summary>
		/// <returns>An EntityObjectList of ViewFindRoom objects.</returns>
		public IEntityObjectList<ViewFindRoom> GetReadOnlyList()
		{
			// The list is created through the entity map factory, so its element type matches the
			// map that is registered for ViewFindRoom.
			IEntityObjectList<ViewFindRoom> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindRoom>();
            CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Retrieve the related objects in a strongly typed sorted list
		/// </summary>
		/// <param name="propName"></param>
		/// <param name="dir"></param>
		/// <returns>An EntityObjectList of ViewFindRoom objects.</returns>
		public IEntityObjectList<ViewFindRoom> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ViewFindRoom> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindRoom>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Retrieve the related objects in a strongly typed sorted list
		/// </summary>
		/// <param name="propertyNames"></param>
		/// <param name="dir"></param>
		/// <returns>An EntityObjectList of ViewFindRoom objects.</returns>
		public IEntityObjectList<ViewFindRoom> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewFindRoom> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindRoom>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Retrieve the related objects in a strongly typed sorted list
		/// </summary>
		/// <param name="comparer"></param>
		/// <returns>An EntityObjectList of ViewFindRoom objects.</returns>
		public IEntityObjectList<ViewFindRoom> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ViewFindRoom> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindRoom>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Find objects in the list using a Qualifier format.  Format takes the form of: "Name={0} AND Type={1}"
		/// </summary>
		/// <param name="qualifierFormat"></param>
		/// <param name="parameters"></param>
		public IEntityObjectList<ViewFindRoom> Find(string qualifierFormat, params object[] parameters)
		{
			// The cast relies on the base Find returning the typed list that the map creates.
			return (IEntityObjectList<ViewFindRoom>)base.Find(qualifierFormat, parameters);
		}
	}
	#endregion

	#region ViewFindRoomFactory class

	/// <summary>
	/// The factory class for the ViewFindRoom object.
	/// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewFindRoomFactory : ObjectFactoryTable<ViewFindRoom>
	{
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="context"></param>
		public ViewFindRoomFactory(ObjectContext context) : base(context) {}




		/// <summary>
		/// Create a new object
		/// </summary>
		/// <param name="pkvalue">Unique identifier for this table</param>
		/// <returns>A new instance of the ViewFindRoom class</returns>		
		public ViewFindRoom CreateObject(Guid pkvalue)
		{
			// The single key value is wrapped in an array because the base factory takes composite
			// keys as an object array in key-column order.
			return base.CreateObject(new object[]{pkvalue});
		}

		/// <summary>
		/// Replace an existing object
		/// </summary>
		/// <param name="arg0"></param>
		/// <returns>An existing instance of the ViewFindRoom class</returns>		
		public ViewFindRoom ReplaceObject(Guid arg0)
		{
			// This reloads the existing instance from the database instead of creating a new one.
			return base.ReloadObject(new object[]{arg0});
		}

		/// <summary>
		/// Find a single instance of ViewFindRoom.
		/// </summary>
		/// <param name="arg0"></param>
		/// <returns>Will return null if an object is not found.</returns>		
		public ViewFindRoom FindObject (Guid arg0)
		{
			// Returns null when no row has this key.
			return base.FindObject(new object[]{arg0});
		}
		#region Foreign Keys

		#endregion
		/// <summary>
		/// Find all instances of ViewFindRoom that match the Qualifier.
		/// </summary>
		/// <param name="q"></param>
		/// <returns>If none are found will return a list with zero entries.</returns>		
		public IEntityObjectList<ViewFindRoom> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Find all instances of ViewFindRoom that match the Qualifier.
		/// </summary>
		/// <param name="qualifierFormat"></param>
		/// <param name="parameters"></param>
		/// <returns>If none are found will return a list with zero entries.</returns>		
		public IEntityObjectList<ViewFindRoom> Find(string qualifierFormat, params object[] parameters)
		{
			// The parameters are formatted into the qualifier by Qualifier.Format, not by string
			// concatenation.
			Qualifier q = Qualifier.Format(qualifierFormat,parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Runs the named stored procedure with the given arguments and types the result as a
		/// ViewFindRoom list.
		/// </summary>
		public IEntityObjectList<ViewFindRoom> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewFindRoom>)base.FindStoredProcedure(sSPName, args);
		}
		
		public IEntityObjectList<ViewFindRoom> FindAllObjects()
		{
			return (IEntityObjectList<ViewFindRoom>)base.FindAllObjects();
		}

		/// <summary>
		/// Goes through the context rather than the factory, so rows already loaded are replaced
		/// with the fresh results.
		/// </summary>
		public IEntityObjectList<ViewFindRoom> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewFindRoom>)base.Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Find all instances of ViewFindRoom that match the Qualifier.
		/// This method will limit the number of instances returned by the query.
		/// </summary>
		/// <param name="limit"></param>
		/// <param name="qualifierFormat"></param>
		/// <param name="parameters"></param>
		/// <returns>If none are found will return a list with zero entries.</returns>		
		public IEntityObjectList<ViewFindRoom> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// The limit is passed to the base query, which caps how many rows come back.
			return (IEntityObjectList<ViewFindRoom>)base.FindWithLimit(limit, q);
        }
	}
	#endregion
}
