/*
 * Wraps one DataRow of the message-urgency table as a typed ListMessageUrgency entity, with a
 * relation class for lists of these entities and a factory that creates, finds and reloads them.
 * The factory hands out objects through ObjectFactoryTable, and each object's constructor seeds
 * defaults into a newly created row and registers four relations. Typed properties read and write
 * row columns through GetRowValue and SetRowValue. GetProperty, SetProperty and IsDBNullValue give
 * access by column name and turn DBNull into null and back. Direct row writes are made inside
 * Context.EntityObjectLock, keyed on emap.TableName.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using System.Collections;
	using System.Runtime.CompilerServices;
	
    using Neo.Core;
    using Neo.Framework;

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListMessageUrgencyBase : EntityObject<ListMessageUrgency>
	{
		/// <summary>
		/// Relation wrappers to entities that point at this urgency. Each is assigned once in the
		/// constructor and exposed by a read-only property further down.
		/// </summary>
		private readonly CollectionStatusLevelRelation _CollectionStatusLevelInsufficientExpirationMessageUrgency;
		private readonly MessageRelation _MessageMessageUrgency;
		private readonly ObservationOrderRelation _ObservationOrderMessageUrgency;
		private readonly ViewResultTrackingRelation _ViewResultTrackingMessageUrgency;

		public ListMessageUrgencyBase(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
			// Only a newly created entity gets defaults. A row loaded from storage keeps its
			// stored values, including its nulls.
			if (IsCreated)
			{
				// Each default is written only while its column is still DBNull, so values already
				// placed in the row are kept. All of them are written under one write lock on the
				// table.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,  () => 
				{
					// A new key is generated here, so a new row always has a MessageUrgencyUid
					// even if the caller never sets one.
					if (this.Row["MessageUrgencyUid"] == DBNull.Value) 
						this.Row["MessageUrgencyUid"] = System.Guid.NewGuid();
					if (this.Row["Inactive"] == DBNull.Value) 
						this.Row["Inactive"] = false;
					if (this.Row["Color"] == DBNull.Value) 
						this.Row["Color"] = 0;
					if (this.Row["DisplayOrder"] == DBNull.Value) 
						this.Row["DisplayOrder"] = 1;
					if (this.Row["UrgentTypeID"] == DBNull.Value) 
						this.Row["UrgentTypeID"] = 2;
					if (this.Row["IsDefault"] == DBNull.Value) 
						this.Row["IsDefault"] = false;
					// Stored in UTC to match the LastModifiedDate setter, which converts to
					// universal time before writing.
					if (this.Row["LastModifiedDate"] == DBNull.Value) 
						this.Row["LastModifiedDate"] = System.DateTime.UtcNow;
					if (this.Row["UserDefined"] == DBNull.Value) 
						this.Row["UserDefined"] = 1;
				});
			}
			
			// Each relation is built with Rule.None for both update and delete and registered
			// under the same name used to look up its RelationInfo. The name strings must match
			// the entity map.
			_CollectionStatusLevelInsufficientExpirationMessageUrgency = new CollectionStatusLevelRelation(this, "CollectionStatusLevelInsufficientExpirationMessageUrgency", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<CollectionStatusLevel>("CollectionStatusLevelInsufficientExpirationMessageUrgency", EntityMap.GetRelationInfo("CollectionStatusLevelInsufficientExpirationMessageUrgency"), _CollectionStatusLevelInsufficientExpirationMessageUrgency);
			_MessageMessageUrgency = new MessageRelation(this, "MessageMessageUrgency", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<Message>("MessageMessageUrgency", EntityMap.GetRelationInfo("MessageMessageUrgency"), _MessageMessageUrgency);
			_ObservationOrderMessageUrgency = new ObservationOrderRelation(this, "ObservationOrderMessageUrgency", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<ObservationOrder>("ObservationOrderMessageUrgency", EntityMap.GetRelationInfo("ObservationOrderMessageUrgency"), _ObservationOrderMessageUrgency);
			_ViewResultTrackingMessageUrgency = new ViewResultTrackingRelation(this, "ViewResultTrackingMessageUrgency", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<ViewResultTracking>("ViewResultTrackingMessageUrgency", EntityMap.GetRelationInfo("ViewResultTrackingMessageUrgency"), _ViewResultTrackingMessageUrgency);
		}

		public virtual System.Guid MessageUrgencyUid
		{
			get
			{
			    return GetRowValue<System.Guid>("MessageUrgencyUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("MessageUrgencyUid", value, true);
			}
		}

		public virtual string ExternalID
		{
			get
			{
			    return GetRowValue<string>("ExternalID", false);
			}
			set
			{
				SetRowValue<string>("ExternalID", value, false);
			}
		}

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

		public virtual string Name
		{
			get
			{
			    return GetRowValue<string>("Name", true);
			}
			set
			{
				SetRowValue<string>("Name", value, true);
			}
		}

		public virtual string Notes
		{
			get
			{
			    return GetRowValue<string>("Notes", false);
			}
			set
			{
				SetRowValue<string>("Notes", value, false);
			}
		}

		public virtual int Color
		{
			get
			{
			    return GetRowValue<int>("Color", true);
			}
			set
			{
				SetRowValue<int>("Color", value, true);
			}
		}

		public virtual short DisplayOrder
		{
			get
			{
			    return GetRowValue<short>("DisplayOrder", true);
			}
			set
			{
				SetRowValue<short>("DisplayOrder", value, true);
			}
		}

		public virtual short UrgentTypeID
		{
			get
			{
			    return GetRowValue<short>("UrgentTypeID", false);
			}
			set
			{
				SetRowValue<short>("UrgentTypeID", value, false);
			}
		}

		/// <summary>
		/// Nullable view of UrgentTypeID that lets callers see and store DBNull, which the plain
		/// short property does not expose.
		/// </summary>
		public virtual short? UrgentTypeIDNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					object value = this.Row["UrgentTypeID"];
					// A non-null value is read through UrgentTypeID, so it goes through
					// GetRowValue like any other read.
					return value == System.DBNull.Value ? (short?)null : UrgentTypeID;
				});
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
				{
					// Null writes DBNull straight into the row. A value goes through the
					// UrgentTypeID setter and so through SetRowValue.
					if(value == null)
						this.Row["UrgentTypeID"] = System.DBNull.Value;
					else 
						UrgentTypeID = value.Value;
				});
			}
		}

		public virtual bool IsDefault
		{
			get
			{
			    return GetRowValue<bool>("IsDefault", true);
			}
			set
			{
				SetRowValue<bool>("IsDefault", value, true);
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

		/// <summary>
		/// Kept in UTC in the row and shown in local time. DateTime.MinValue is passed through
		/// unconverted both ways, so the empty value does not shift by the time-zone offset.
		/// </summary>
		public virtual DateTime LastModifiedDate
		{
			get
			{
				DateTime dt = GetRowValue<DateTime>("LastModifiedDate", true);
				// For example, in a UTC+2 zone a stored 08:00 is returned as 10:00, while a stored
				// MinValue is returned as MinValue.
				return(dt == DateTime.MinValue) ? dt : dt.ToLocalTime();
			}
			set
			{
				// ChangeType on a value that is already a DateTime returns it unchanged. The
				// ToUniversalTime call then turns a local 10:00 in UTC+2 into 08:00 before
				// storing. A value of unspecified kind is treated as local by ToUniversalTime.
				DateTime dt = (DateTime)System.Convert.ChangeType(value, typeof(DateTime));
                SetRowValue<DateTime>("LastModifiedDate", (dt == DateTime.MinValue) ? dt : dt.ToUniversalTime(), true);
            }
		}

		public virtual short UserDefined
		{
			get
			{
			    return GetRowValue<short>("UserDefined", true);
			}
			set
			{
				SetRowValue<short>("UserDefined", value, true);
			}
		}

		public CollectionStatusLevelRelation CollectionStatusLevelInsufficientExpirationMessageUrgency
		{
			get
			{
			    return _CollectionStatusLevelInsufficientExpirationMessageUrgency;
			}
		}

		public MessageRelation MessageMessageUrgency
		{
			get
			{
			    return _MessageMessageUrgency;
			}
		}

		public ObservationOrderRelation ObservationOrderMessageUrgency
		{
			get
			{
			    return _ObservationOrderMessageUrgency;
			}
		}

		public ViewResultTrackingRelation ViewResultTrackingMessageUrgency
		{
			get
			{
			    return _ViewResultTrackingMessageUrgency;
			}
		}

		/// <summary>
		/// Reports whether a column is DBNull under a read lock. An unknown name returns false and
		/// is not passed to the base class.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
			{
				switch(propName)
				{
					case "MessageUrgencyUid":
						return (this.Row["MessageUrgencyUid"] == DBNull.Value);
					case "ExternalID":
						return (this.Row["ExternalID"] == DBNull.Value);
					case "Inactive":
						return (this.Row["Inactive"] == DBNull.Value);
					case "Name":
						return (this.Row["Name"] == DBNull.Value);
					case "Notes":
						return (this.Row["Notes"] == DBNull.Value);
					case "Color":
						return (this.Row["Color"] == DBNull.Value);
					case "DisplayOrder":
						return (this.Row["DisplayOrder"] == DBNull.Value);
					case "UrgentTypeID":
						return (this.Row["UrgentTypeID"] == DBNull.Value);
					case "IsDefault":
						return (this.Row["IsDefault"] == DBNull.Value);
					case "LastModifiedByUid":
						return (this.Row["LastModifiedByUid"] == DBNull.Value);
					case "LastModifiedDate":
						return (this.Row["LastModifiedDate"] == DBNull.Value);
					case "UserDefined":
						return (this.Row["UserDefined"] == DBNull.Value);
				    default:
						return false;
				}
			});
		}

		/// <summary>
		/// True only when all seven of these columns hold values. ExternalID, Notes, UrgentTypeID,
		/// LastModifiedByUid and LastModifiedDate may be null on a complete row. The row is read
		/// here without taking the table lock.
		/// </summary>
		public override bool IsComplete
		{
		   	get
			{
				return this.Row["MessageUrgencyUid"] != DBNull.Value
						&& this.Row["Inactive"] != DBNull.Value
						&& this.Row["Name"] != DBNull.Value
						&& this.Row["Color"] != DBNull.Value
						&& this.Row["DisplayOrder"] != DBNull.Value
						&& this.Row["IsDefault"] != DBNull.Value
						&& this.Row["UserDefined"] != DBNull.Value;
			}
		}

		/// <summary>
		/// Returns boxed column values by name, with null for a DBNull column. Names not listed
		/// fall through to the base implementation.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "MessageUrgencyUid":
					// Unlike most cases, no DBNull check is made here: the value comes straight
					// from the typed getter.
					return this.MessageUrgencyUid;
				case "ExternalID":
					return (this.Row["ExternalID"] == DBNull.Value) ? (object)null : this.ExternalID;
				case "Inactive":
					return (this.Row["Inactive"] == DBNull.Value) ? (object)null : this.Inactive;
				case "Name":
					return (this.Row["Name"] == DBNull.Value) ? (object)null : this.Name;
				case "Notes":
					return (this.Row["Notes"] == DBNull.Value) ? (object)null : this.Notes;
				case "Color":
					return (this.Row["Color"] == DBNull.Value) ? (object)null : this.Color;
				case "DisplayOrder":
					return (this.Row["DisplayOrder"] == DBNull.Value) ? (object)null : this.DisplayOrder;
				case "UrgentTypeID":
					return (this.Row["UrgentTypeID"] == DBNull.Value) ? (object)null : this.UrgentTypeID;
				case "IsDefault":
					return (this.Row["IsDefault"] == DBNull.Value) ? (object)null : this.IsDefault;
				case "LastModifiedByUid":
					// Also returned straight from the typed getter, with no DBNull check.
					return this.LastModifiedByUid;
				case "LastModifiedDate":
					// Goes through the property getter, so a non-null date comes back in local
					// time.
					return (this.Row["LastModifiedDate"] == DBNull.Value) ? (object)null : this.LastModifiedDate;
				case "UserDefined":
					return (this.Row["UserDefined"] == DBNull.Value) ? (object)null : this.UserDefined;
			    default:
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Sets a column by name, converting the value with Convert.ChangeType. For most columns
		/// null writes DBNull directly under a write lock and skips the typed setter.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
				case "MessageUrgencyUid":
					// Null becomes Guid.Empty rather than DBNull, so the key column never holds
					// DBNull through this path. A non-null value must already be a Guid, because
					// Convert.ChangeType has no conversion into Guid from other types.
					this.MessageUrgencyUid = (System.Guid)System.Convert.ChangeType(((value == null) ? (object)System.Guid.Empty : value), typeof(System.Guid));
					break;
				case "ExternalID":
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,  () => this.Row["ExternalID"] = System.DBNull.Value);
					else
						this.ExternalID = (string)System.Convert.ChangeType(value, typeof(string));
					break;
				case "Inactive":
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,  () => this.Row["Inactive"] = System.DBNull.Value);
					else
						this.Inactive = (bool)System.Convert.ChangeType(value, typeof(bool));
					break;
				case "Name":
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,  () => this.Row["Name"] = System.DBNull.Value);
					else
						this.Name = (string)System.Convert.ChangeType(value, typeof(string));
					break;
				case "Notes":
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,  () => this.Row["Notes"] = System.DBNull.Value);
					else
						this.Notes = (string)System.Convert.ChangeType(value, typeof(string));
					break;
				case "Color":
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,  () => this.Row["Color"] = System.DBNull.Value);
					else
						this.Color = (int)System.Convert.ChangeType(value, typeof(int));
					break;
				case "DisplayOrder":
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,  () => this.Row["DisplayOrder"] = System.DBNull.Value);
					else
						this.DisplayOrder = (short)System.Convert.ChangeType(value, typeof(short));
					break;
				case "UrgentTypeID":
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,  () => this.Row["UrgentTypeID"] = System.DBNull.Value);
					else
						this.UrgentTypeID = (short)System.Convert.ChangeType(value, typeof(short));
					break;
				case "IsDefault":
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,  () => this.Row["IsDefault"] = System.DBNull.Value);
					else
						this.IsDefault = (bool)System.Convert.ChangeType(value, typeof(bool));
					break;
				case "LastModifiedByUid":
					// As with MessageUrgencyUid, null is stored as Guid.Empty instead of DBNull.
					this.LastModifiedByUid = (System.Guid)System.Convert.ChangeType(((value == null) ? (object)System.Guid.Empty : value), typeof(System.Guid));
					break;
				case "LastModifiedDate":
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,  () => this.Row["LastModifiedDate"] = System.DBNull.Value);
					else
						this.LastModifiedDate = (DateTime)System.Convert.ChangeType(value, typeof(DateTime));
					break;
				case "UserDefined":
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,  () => this.Row["UserDefined"] = System.DBNull.Value);
					else
						this.UserDefined = (short)System.Convert.ChangeType(value, typeof(short));
					break;
				default:
					// Names not handled here go to the base class, as in GetProperty.
					base.SetProperty(propName, value);
					break;
			}
		}
	}

	/// <summary>
	/// Typed wrapper over a relation whose members are ListMessageUrgency entities. Each list
	/// method fills a fresh list from the entity map factory instead of returning the relation's
	/// own storage.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListMessageUrgencyRelation : ObjectRelationBase<ListMessageUrgency>
	{
		public ListMessageUrgencyRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
		public ListMessageUrgencyRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }


		/// <summary>
		/// The related objects are copied into a new list, which is then made read-only. Later
		/// changes to the relation do not show up in a list already returned.
		/// </summary>
		public IEntityObjectList<ListMessageUrgency> GetReadOnlyList()
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ListMessageUrgency>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Copies the related objects into a new list sorted on one property in the given
		/// direction.
		/// </summary>
		public IEntityObjectList<ListMessageUrgency> GetSortedList(string propName, SortDirection dir)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ListMessageUrgency>();
			this.CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Same as the single-property overload, but sorts on several property names.
		/// </summary>
		public IEntityObjectList<ListMessageUrgency> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ListMessageUrgency>();
			this.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Sorts the copied list with a caller-supplied comparer instead of property names.
		/// </summary>
		public IEntityObjectList<ListMessageUrgency> GetSortedList(IComparer comparer)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ListMessageUrgency>();
			this.CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Hides the base Find only to cast its result to the typed list. The cast throws if the
		/// base returns another list type.
		/// </summary>
		public new IEntityObjectList<ListMessageUrgency> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ListMessageUrgency>) base.Find(qualifierFormat, parameters);
		}
	}

	/// <summary>
	/// Typed entry point for creating and fetching ListMessageUrgency objects by their Guid key, by
	/// qualifier or by stored procedure. Each method delegates to ObjectFactoryTable or to the
	/// context.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListMessageUrgencyFactory : ObjectFactoryTable<ListMessageUrgency>
	{
		public ListMessageUrgencyFactory(ObjectContext context) : base(context) { }


		public ListMessageUrgency CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(pkvalue);
		}
		/// <summary>
		/// Despite its name, this calls ReloadObject on the base factory.
		/// </summary>
		public ListMessageUrgency ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(arg0);
		}

		public ListMessageUrgency FindObject(System.Guid arg0)
		{
			return base.FindObject(arg0);
		}

		public IEntityObjectList<ListMessageUrgency> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Builds a Qualifier from the format string and parameters, then runs it through the
		/// Qualifier overload of Find.
		/// </summary>
		public IEntityObjectList<ListMessageUrgency> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return this.Find(q);
		}


		/// <summary>
		/// Runs the named stored procedure with the given arguments through FindStoredProcedure and
		/// casts the result to the typed list.
		/// </summary>
		public IEntityObjectList<ListMessageUrgency> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListMessageUrgency>) base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ListMessageUrgency> FindAllObjects()
		{
			return (IEntityObjectList<ListMessageUrgency>) base.FindAllObjects();
		}

		/// <summary>
		/// Unlike FetchEntityList, this goes through Context.ReplaceEntityList instead of the
		/// factory's own lookup.
		/// </summary>
		public IEntityObjectList<ListMessageUrgency> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListMessageUrgency>) base.Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Formats the qualifier the same way as Find, but passes a row limit to the base
		/// FindWithLimit.
		/// </summary>
		public IEntityObjectList<ListMessageUrgency> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListMessageUrgency>) base.FindWithLimit(limit, q);
		}
	}
}
