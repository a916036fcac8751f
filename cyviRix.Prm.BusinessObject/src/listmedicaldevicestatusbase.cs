/*
 * Typed entity over a DataRow of the ListMedicalDeviceStatus table, with a relation wrapper and a
 * factory for the same entity type. The constructor fills defaults for new rows under the
 * context's write lock. It also registers a relation named
 * PatientMedicalDeviceHistoryMedicalDeviceStatus to PatientMedicalDeviceHistory objects. Typed
 * properties read and write the row through GetRowValue and SetRowValue. GetProperty and
 * SetProperty give access by name, turning DBNull into null and null into DBNull, except for the
 * two Guid columns. The relation class fills new lists from the entity map factory, and the
 * factory turns key values, qualifier formats and stored-procedure names into calls on its base
 * class.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// This Object is a mapping to ListMedicalDeviceStatus DataBase Table
	/// </summary>	
	[ExcludeFromCodeCoverage]
	public class ListMedicalDeviceStatusBase : EntityObject<ListMedicalDeviceStatus> 
	{
	
		/// <summary>
		/// Created once in the constructor and handed out by the
		/// PatientMedicalDeviceHistoryMedicalDeviceStatus property, so every caller shares this one
		/// relation object.
		/// </summary>
		private readonly PatientMedicalDeviceHistoryRelation _PatientMedicalDeviceHistoryMedicalDeviceStatus;
		#region Constructors
        /// <summary>
        /// Defaults apply only when IsCreated is true, and only to columns still DBNull, so values
        /// already in the row are kept. For example, a new row with only Name set gets a new Guid,
        /// Inactive false, the current UTC time and UserDefined 1.
        /// </summary>
        public ListMedicalDeviceStatusBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
			if (IsCreated)
			{
				// The write lock is taken on the context's lock, keyed by this entity's table
				// name, so the four default writes happen as one locked step.
				EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => 
				{
					if (Row["MedicalDeviceStatusUid"] == System.DBNull.Value)
					{
						Row["MedicalDeviceStatusUid"] = System.Guid.NewGuid();
					}
					if (Row["Inactive"] == System.DBNull.Value)
					{
						Row["Inactive"] = (System.Boolean)false;
					}
					if (Row["LastModifiedDate"] == System.DBNull.Value)
					{
						// Stored as UTC, matching what the LastModifiedDate setter writes and what
						// its getter expects to convert back.
						Row["LastModifiedDate"] = System.DateTime.UtcNow;
					}
					if (Row["UserDefined"] == System.DBNull.Value)
					{
						Row["UserDefined"] = (System.Int16)1;
					}
				});
			}
			
			this._PatientMedicalDeviceHistoryMedicalDeviceStatus = new PatientMedicalDeviceHistoryRelation(this, "PatientMedicalDeviceHistoryMedicalDeviceStatus", System.Data.Rule.None,System.Data.Rule.None);
			// The name passed here must match the relation name in the entity map, because it is
			// used to look up the RelationInfo.
			AddRelation<PatientMedicalDeviceHistory>("PatientMedicalDeviceHistoryMedicalDeviceStatus", base.EntityMap.GetRelationInfo("PatientMedicalDeviceHistoryMedicalDeviceStatus"), this._PatientMedicalDeviceHistoryMedicalDeviceStatus);
		}
		#endregion Constructors
				#region Column Properties
		public virtual System.Guid MedicalDeviceStatusUid
		{
			get
			{
				return GetRowValue<System.Guid>("MedicalDeviceStatusUid",false);
			}
		
			set
			{
				SetRowValue("MedicalDeviceStatusUid", value, true);
			}
		}
		public virtual System.String ExternalID
		{
			get
			{
				return GetRowValue<System.String>("ExternalID",false);
			}
		
			set
			{
				SetRowValue("ExternalID", value, false);
			}
		}
		public virtual System.Boolean Inactive
		{
			get
			{
				return GetRowValue<System.Boolean>("Inactive",true);
			}
		
			set
			{
				SetRowValue("Inactive", value, true);
			}
		}
		public virtual System.String Name
		{
			get
			{
				return GetRowValue<System.String>("Name",true);
			}
		
			set
			{
				SetRowValue("Name", value, true);
			}
		}
		public virtual System.String Notes
		{
			get
			{
				return GetRowValue<System.String>("Notes",false);
			}
		
			set
			{
				SetRowValue("Notes", value, false);
			}
		}
		public virtual System.Guid LastModifiedByUid
		{
			get
			{
				return GetRowValue<System.Guid>("LastModifiedByUid",false);
			}
		
			set
			{
				SetRowValue("LastModifiedByUid", value, false);
			}
		}
		/// <summary>
		/// The row holds UTC. A DateTime read from a DataRow usually has Unspecified kind, and
		/// ToLocalTime treats that kind as UTC, so 12:00 stored reads as 14:00 on a UTC+2 machine.
		/// MinValue is returned unchanged, so an unset date stays recognisable.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				System.DateTime dt = GetRowValue<System.DateTime>("LastModifiedDate",true);
				return dt == System.DateTime.MinValue? dt: dt.ToLocalTime();
			}
		
			set
			{
				// Convert.ChangeType leaves a DateTime as it is. ToUniversalTime treats Local or
				// Unspecified values as local time, so 14:00 set on a UTC+2 machine is stored as
				// 12:00. This mirrors the getter so a value round-trips. MinValue is stored
				// unchanged.
				System.DateTime datetime = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				SetRowValue("LastModifiedDate", datetime == System.DateTime.MinValue? datetime: datetime.ToUniversalTime(), true);
			}
		}
		public virtual System.Int16 UserDefined
		{
			get
			{
				return GetRowValue<System.Int16>("UserDefined",true);
			}
		
			set
			{
				SetRowValue("UserDefined", value, true);
			}
		}
		public PatientMedicalDeviceHistoryRelation PatientMedicalDeviceHistoryMedicalDeviceStatus
		{
			get
			{
				return this._PatientMedicalDeviceHistoryMedicalDeviceStatus;
			}
		}
		
		/// <summary>
		/// Runs under the read lock keyed by the table name. Unknown names return false instead of
		/// going to the base class.
		/// </summary>
		public override bool IsDBNullValue(string propName) 
		{
			return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock,emap.TableName, () => 
			{
				switch(propName)
				{
					case "MedicalDeviceStatusUid":
						return this.Row["MedicalDeviceStatusUid"] == System.DBNull.Value;
					case "ExternalID":
						return this.Row["ExternalID"] == System.DBNull.Value;
					case "Inactive":
						return this.Row["Inactive"] == System.DBNull.Value;
					case "Name":
						return this.Row["Name"] == System.DBNull.Value;
					case "Notes":
						return this.Row["Notes"] == System.DBNull.Value;
					case "LastModifiedByUid":
						return this.Row["LastModifiedByUid"] == System.DBNull.Value;
					case "LastModifiedDate":
						return this.Row["LastModifiedDate"] == System.DBNull.Value;
					case "UserDefined":
						return this.Row["UserDefined"] == System.DBNull.Value;
					default:
						return false;
				}
			 });
		} 
		
		public override bool IsComplete
		{
			get
			{
				// Only the key, Inactive, Name and UserDefined must be non-null. ExternalID,
				// Notes, LastModifiedByUid and LastModifiedDate may stay DBNull.
				return !(Row["MedicalDeviceStatusUid"] == System.DBNull.Value) && 
				!(Row["Inactive"] == System.DBNull.Value) && 
				!(Row["Name"] == System.DBNull.Value) && 
				!(Row["UserDefined"] == System.DBNull.Value);
			}
		}
		#endregion Column Properties
		
		#region IEntityObject Interface

		/// <summary>
		/// Nullable columns return null when the row holds DBNull, and otherwise the typed property
		/// value, so LastModifiedDate comes back in local time. The two Guid columns go straight to
		/// their typed properties without a DBNull check. Unknown names are passed to the base
		/// class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "MedicalDeviceStatusUid":
					return this.MedicalDeviceStatusUid;
				case "ExternalID":
				{
					if (this.Row["ExternalID"] == System.DBNull.Value)
					{
						return null;
					}
					else
					{
						return this.ExternalID;
					}
				}
				case "Inactive":
				{
					if (this.Row["Inactive"] == System.DBNull.Value)
					{
						return null;
					}
					else
					{
						return this.Inactive;
					}
				}
				case "Name":
				{
					if (this.Row["Name"] == System.DBNull.Value)
					{
						return null;
					}
					else
					{
						return this.Name;
					}
				}
				case "Notes":
				{
					if (this.Row["Notes"] == System.DBNull.Value)
					{
						return null;
					}
					else
					{
						return this.Notes;
					}
				}
				case "LastModifiedByUid":
					return this.LastModifiedByUid;
				case "LastModifiedDate":
				{
					if (this.Row["LastModifiedDate"] == System.DBNull.Value)
					{
						return null;
					}
					else
					{
						return this.LastModifiedDate;
					}
				}
				case "UserDefined":
				{
					if (this.Row["UserDefined"] == System.DBNull.Value)
					{
						return null;
					}
					else
					{
						return this.UserDefined;
					}
				}
				
				default:
					return base.GetProperty(propName);
			}
		} 
	
		/// <summary>
		/// For most columns, null clears the column to DBNull by writing the row directly under the
		/// write lock. The two Guid columns instead turn null into Guid.Empty. Other values go
		/// through Convert.ChangeType and the typed setter, so an unconvertible or out-of-range
		/// value throws. For example, "abc" for UserDefined fails to parse, and 70000 overflows
		/// Int16.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
				case "MedicalDeviceStatusUid":
					// A null key becomes Guid.Empty rather than DBNull. A string value is not
					// parsed by Convert.ChangeType into a Guid, so callers need to pass a Guid.
					this.MedicalDeviceStatusUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "ExternalID":
				{
					if (value == null)
					{
						EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () =>
						{
							// This writes the row directly and skips SetRowValue, so whatever that
							// method does on a change is not done when a column is cleared.
							return this.Row["ExternalID"] = System.DBNull.Value;
						});
					}
					else
					{
						this.ExternalID = (System.String)Convert.ChangeType(value,  typeof(System.String));
					}
					break;
				}
				case "Inactive":
				{
					if (value == null)
					{
						EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () =>
						{
							return this.Row["Inactive"] = System.DBNull.Value;
						});
					}
					else
					{
						this.Inactive = (System.Boolean)Convert.ChangeType(value,  typeof(System.Boolean));
					}
					break;
				}
				case "Name":
				{
					if (value == null)
					{
						EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () =>
						{
							return this.Row["Name"] = System.DBNull.Value;
						});
					}
					else
					{
						this.Name = (System.String)Convert.ChangeType(value,  typeof(System.String));
					}
					break;
				}
				case "Notes":
				{
					if (value == null)
					{
						EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () =>
						{
							return this.Row["Notes"] = System.DBNull.Value;
						});
					}
					else
					{
						this.Notes = (System.String)Convert.ChangeType(value,  typeof(System.String));
					}
					break;
				}
				case "LastModifiedByUid":
					this.LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "LastModifiedDate":
				{
					if (value == null)
					{
						EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () =>
						{
							return this.Row["LastModifiedDate"] = System.DBNull.Value;
						});
					}
					else
					{
						// A non-null value goes through the typed setter, so it is converted to
						// UTC before storage. The null branch just above stores DBNull with no
						// conversion.
						this.LastModifiedDate = (System.DateTime)Convert.ChangeType(value,  typeof(System.DateTime));
					}
					break;
				}
				case "UserDefined":
				{
					if (value == null)
					{
						EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () =>
						{
							return this.Row["UserDefined"] = System.DBNull.Value;
						});
					}
					else
					{
						// Convert.ChangeType range-checks numbers, so 5 becomes (short)5, while
						// 40000 throws an OverflowException.
						this.UserDefined = (System.Int16)Convert.ChangeType(value,  typeof(System.Int16));
					}
					break;
				}
				
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
		#endregion //IEntityObject Interface
		
	}
		
	/// <summary>
	/// Relation object of type Neo.Framework.IObjectRelation
	/// </summary>
	[ExcludeFromCodeCoverage]
	public  class ListMedicalDeviceStatusRelation : ObjectRelationBase<ListMedicalDeviceStatus>
	{	
		#region Constructors
		public  ListMedicalDeviceStatusRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}
		public  ListMedicalDeviceStatusRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}
		#endregion Constructors
			
		
		#region GetList methods
		/// <summary>
		/// Each call fills a new list from the entity map factory and makes it read-only, so later
		/// changes to the relation don't change a list already returned.
		/// </summary>
		public IEntityObjectList<ListMedicalDeviceStatus> GetReadOnlyList()
		{
			IEntityObjectList<ListMedicalDeviceStatus> readOnlyList = ObjectContext.EntityMapFactory.CreateEntityList<ListMedicalDeviceStatus>();
			CopyToListAndMakeReadOnly(readOnlyList);
			return readOnlyList;
		}
		
		/// <summary>
		/// A new list is created on each call; the base class fills it and sorts it by the named
		/// property in the given direction.
		/// </summary>
		public IEntityObjectList<ListMedicalDeviceStatus> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListMedicalDeviceStatus> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<ListMedicalDeviceStatus>();
			CopyToListAndSort(sortedList, propName, dir);
			return sortedList;
		}
			
		public IEntityObjectList<ListMedicalDeviceStatus> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListMedicalDeviceStatus> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<ListMedicalDeviceStatus>();
			CopyToListAndSort(sortedList, propertyNames, dir);
			return sortedList;
		}
	
		public IEntityObjectList<ListMedicalDeviceStatus> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<ListMedicalDeviceStatus> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<ListMedicalDeviceStatus>();
			CopyToListAndSort(sortedList, comparer);
			return sortedList;
		}
		
		/// <summary>
		/// Casts the base result to the typed list; the qualifier format follows the factory's Find
		/// remarks.
		/// </summary>
		public  IEntityObjectList<ListMedicalDeviceStatus> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ListMedicalDeviceStatus>)base.Find(qualifierFormat, parameters);
		}
		#endregion //GetList methods
	}
	/// <summary>
	/// Factory for ListMedicalDeviceStatus
	/// </summary>
	[ExcludeFromCodeCoverage]
	public  class ListMedicalDeviceStatusFactory : ObjectFactoryTable<ListMedicalDeviceStatus>
	{
		#region Constructors
		public ListMedicalDeviceStatusFactory(ObjectContext context):base(context)
		{
		}
		#endregion
		
		#region Factory Methods
		/// <summary>
		/// Methods to create a(n) ListMedicalDeviceStatus object
		/// </summary>
		/// <param name="pkvalue">MedicalDeviceStatusUid</param>
		public ListMedicalDeviceStatus CreateObject(System.Guid pkvalue)
		{
			// The key is wrapped in a one-element array because the table's primary key has the
			// single column MedicalDeviceStatusUid.
			return base.CreateObject(new object[]{ pkvalue});
		}
		
	
		/// <summary>
		/// Methods to replace a(n) ListMedicalDeviceStatus object
		/// </summary>
		/// <param name="arg0">MedicalDeviceStatusUid</param>
		public ListMedicalDeviceStatus ReplaceObject(System.Guid arg0)
		{
			
			// Goes through the base ReloadObject with the same one-element key array that
			// CreateObject and FindObject use.
			return base.ReloadObject(new object[]{ arg0});
		}
	
		/// <summary>
		/// Methods to find a(n) ListMedicalDeviceStatus object
		/// </summary>
		/// <param name="arg0">MedicalDeviceStatusUid</param>
		public ListMedicalDeviceStatus FindObject(System.Guid arg0)
		{
			return base.FindObject(new object[]{arg0});
		}
		
		/// <summary>
		/// Find method for EntityList using a qualifier object.
		/// </summary>
		/// <param name="q">Qualifier object</param>
		public IEntityObjectList<ListMedicalDeviceStatus> Find(Qualifier q)
		{
			return base.Find(q);
		}
		
		/// <summary>
		/// Find method for EntityList using a qualifier format.
		/// </summary>
		/// <param name="qualifierFormat"></param>
		/// <param name="parameters"></param>
		/// <remarks>
		/// The format of the qualifierFormat is: "PropertyName" + operator + {N} where operator can any of "=", ">", "<", ">=", "<=", etc...  and {N} is the index
		/// to the parameter list, starting at 0.  For example: "AccountID = {0}" or "AccountBalance > {1}".  Please see the documentation for the Framework.Qualifier 
		/// object for more information.
		/// </remarks>
		public IEntityObjectList<ListMedicalDeviceStatus> Find(string qualifierFormat, params object[] parameters)
		{
			// For example, Find("Name = {0}", "Active") puts "Active" in place of {0} before
			// running the query.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		
        /// <summary>
        /// Fetch EntityList from stored procedure.
        /// </summary>
		/// <param name="sSPName"></param>
		/// <param name="args"></param>
		public IEntityObjectList<ListMedicalDeviceStatus> FetchEntityList(string sSPName, params object[] args)
		{
			// Runs the named stored procedure with args through the base class and casts the
			// result to the typed list.
			return (IEntityObjectList<ListMedicalDeviceStatus>)base.FindStoredProcedure(sSPName, args);
		}
		
		/// <summary>
		/// Find all objects for class ListMedicalDeviceStatus
		/// </summary>
		/// <remarks>
		/// This method is NOT recommended unless you are sure of the number of records in the database.
		/// </remarks>	
		public IEntityObjectList<ListMedicalDeviceStatus> FindAllObjects()
		{
			return (IEntityObjectList<ListMedicalDeviceStatus>)base.FindAllObjects();
		}
		
        /// <summary>
        /// Fetch EntityList from stored procedure.
        /// </summary>
		/// <param name="sSPName"></param>
		/// <param name="args"></param>
		public IEntityObjectList<ListMedicalDeviceStatus> ReplaceEntityList(string sSPName, params object[] args)
		{	
			// Unlike FetchEntityList, this goes through the context's ReplaceEntityList rather
			// than the factory base class.
			return (IEntityObjectList<ListMedicalDeviceStatus>)base.Context.ReplaceEntityList(sSPName, args);
		}
				
        /// <summary>
        /// Find method for EntityList using a qualifier format and return a limited amount of rows.
        /// </summary>
		/// <param name="limit"></param>
		/// <param name="qualifierFormat"></param>
		/// <param name="parameters"></param>
		/// <remarks>
		/// The format of the qualifierFormat is: "PropertyName" + operator + {N} where operator can any of "=", ">", "<", ">=", "<=", etc...  and {N} is the index
		/// to the parameter list, starting at 0.  For example: "AccountID = {0}" or "AccountBalance > {1}".  Please see the documentation for the Framework.Qualifier 
		/// object for more information.
		/// </remarks>
		public IEntityObjectList<ListMedicalDeviceStatus> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// The qualifier is built the same way as in Find, and the limit is passed to the base
			// class with it.
			return (IEntityObjectList<ListMedicalDeviceStatus>)base.FindWithLimit(limit, q);
		}
		#endregion //Factory Methods

	}  //ListMedicalDeviceStatusFactory
}   //cyviRix.Prm.BusinessObject namespace
