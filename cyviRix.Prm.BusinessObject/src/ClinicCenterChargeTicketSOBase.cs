/*
 * An entity holds one ClinicCenterChargeTicketSO row with six columns, a Guid key, Guids for the
 * linked ListClinicCenter and ListChargeTicketSO rows, Name and last-modified data. The entity
 * base, ClinicCenterChargeTicketSOBase, reads and writes its DataRow through typed properties.
 * Direct row reads and writes happen inside the context's per-table read or write lock, keyed by
 * the map's table name. The relation class returns copied, read-only, sorted or filtered lists of
 * related entities. The factory turns single-Guid keys and formatted qualifier strings into the
 * argument forms the framework's table factory expects. GetProperty and SetProperty give
 * name-based access to the same properties, with nullable columns mapped to and from DBNull.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;

using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	#region Entity

	/// <summary>
	/// Base for the ClinicCenterChargeTicketSO entity; all state lives in the DataRow supplied at
	/// construction.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ClinicCenterChargeTicketSOBase : EntityObject<ClinicCenterChargeTicketSO>
	{
		#region Constructors

		/// <summary>
		/// For a newly created row, a missing key gets a fresh Guid and a missing LastModifiedDate
		/// gets the current UTC time, both under the table's write lock; rows loaded with values
		/// keep them.
		/// </summary>
		public ClinicCenterChargeTicketSOBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		  if(this.IsCreated)
		  {
		    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
		    {
		      if(aRow["ClinicCenterChargeTicketSOUid"] == System.DBNull.Value)
		      {
		        aRow["ClinicCenterChargeTicketSOUid"] = Guid.NewGuid();
		      }
		      if (aRow["LastModifiedDate"] == System.DBNull.Value)
		      {
		        aRow["LastModifiedDate"] = DateTime.UtcNow;
		      }
		    });
		  }

		  // Registers both foreign-key relations by the names the map uses, so related objects can
		  // be resolved by relation name.
		  this.AddRelation("ChargeTicketSO", this.EntityMap.GetRelationInfo("ChargeTicketSO"));
		  this.AddRelation("ClinicCenter", this.EntityMap.GetRelationInfo("ClinicCenter"));

		}

		#endregion

		#region Extended Property Accessors

		public virtual Guid ClinicCenterChargeTicketSOUid
		{
		  get
		  {
		    return this.GetRowValue<Guid>("ClinicCenterChargeTicketSOUid", false);
		  }
		  set
		  {
		    this.SetRowValue<Guid>("ClinicCenterChargeTicketSOUid", value, true);
		  }
		}

		public virtual Guid ClinicCenterUid
		{
		  get
		  {
		    return this.GetRowValue<Guid>("ClinicCenterUid", false);
		  }
		  set
		  {
		    this.SetRowValue<Guid>("ClinicCenterUid", value, true);
		  }
		}

		public virtual Guid ChargeTicketSOUid
		{
		  get
		  {
		    return this.GetRowValue<Guid>("ChargeTicketSOUid", false);
		  }
		  set
		  {
		    this.SetRowValue<Guid>("ChargeTicketSOUid", value, true);
		  }
		}

		public virtual string Name
		{
		  get
		  {
		    return this.GetRowValue<string>("Name", false);
		  }
		  set
		  {
		    this.SetRowValue<string>("Name", value, false);
		  }
		}

		public virtual Guid LastModifiedByUid
		{
		  get
		  {
		    return this.GetRowValue<Guid>("LastModifiedByUid", false);
		  }
		  set
		  {
		    this.SetRowValue<Guid>("LastModifiedByUid", value, false);
		  }
		}

		public virtual DateTime LastModifiedDate
		{
		  get
		  {
		    // Stored values are UTC and returned as local time, while DateTime.MinValue passes
		    // through unconverted; e.g. a stored 08:00 UTC reads back as 10:00 on a UTC+2 machine.
		    DateTime dt = this.GetRowValue<DateTime>("LastModifiedDate", true);
            return (dt == DateTime.MinValue ? dt : dt.ToLocalTime());
		  }
		  set
		  {
			// The setter does the reverse conversion: a local 10:00 on a UTC+2 machine is stored
			// as 08:00, while MinValue is stored as is.
			DateTime dt = (DateTime)Convert.ChangeType(value, typeof(DateTime));
		    this.SetRowValue<DateTime>("LastModifiedDate", (dt == DateTime.MinValue ? dt : dt.ToUniversalTime()), true);
		  }
		}

		public virtual ListChargeTicketSO ChargeTicketSO
		{
		  get
		  {
		    // Only the foreign-key read is done under the read lock; the related
		    // ListChargeTicketSO is fetched by GetRelatedObject after the lock is released, and a
		    // DBNull key returns null.
		    object id = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
		    delegate() 
		    { 
		      return this.Row["ChargeTicketSOUid"]; 
		    }); 
		    if(id != System.DBNull.Value) 
		      return (ListChargeTicketSO)this.GetRelatedObject("ListChargeTicketSO", id); 
		    return null;
		  }
		  set
		  {
		    this.SetRelatedObject(value, "ChargeTicketSOUid", "ChargeTicketSOUid");
		  }
		}

		public virtual ListChargeTicketSO ChargeTicketSOPreferred
		{
		  get
		  {
		    // Unlike ChargeTicketSO, the key read and the lookup through
		    // Context.GetObjectFromTable both run inside one read lock; the setter is the same as
		    // ChargeTicketSO's.
		    return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() 
		    {
		      object id = this.Row["ChargeTicketSOUid"];
		      if(id != System.DBNull.Value)
		        return this.Context.GetObjectFromTable<ListChargeTicketSO>(id);
		      return null;
		    });
		  }
		  set
		  {
		    this.SetRelatedObject(value, "ChargeTicketSOUid", "ChargeTicketSOUid");
		  }
		}

		/// <summary>
		/// Same pattern as ChargeTicketSO: key read under lock, then lookup of ListClinicCenter by
		/// that key, null when the key is DBNull.
		/// </summary>
		public virtual ListClinicCenter ClinicCenter
		{
		  get
		  {
		    object id = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
		    delegate() 
		    { 
		      return this.Row["ClinicCenterUid"]; 
		    }); 
		    if(id != System.DBNull.Value) 
		      return (ListClinicCenter)this.GetRelatedObject("ListClinicCenter", id); 
		    return null;
		  }
		  set
		  {
		    this.SetRelatedObject(value, "ClinicCenterUid", "ClinicCenterUid");
		  }
		}

		public virtual ListClinicCenter ClinicCenterPreferred
		{
		  get
		  {
		    return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() 
		    {
		      object id = this.Row["ClinicCenterUid"];
		      if(id != System.DBNull.Value)
		        return this.Context.GetObjectFromTable<ListClinicCenter>(id);
		      return null;
		    });
		  }
		  set
		  {
		    this.SetRelatedObject(value, "ClinicCenterUid", "ClinicCenterUid");
		  }
		}

		public override bool IsDBNullValue(string propName)
		{
		  // Checks the raw row under the read lock; any name other than the six columns, including
		  // relation names, reports false.
		  return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
		  delegate() 
		  {
		    switch(propName)
		    {
		      case "ClinicCenterChargeTicketSOUid": return this.Row["ClinicCenterChargeTicketSOUid"] == System.DBNull.Value;
		      case "ClinicCenterUid": return this.Row["ClinicCenterUid"] == System.DBNull.Value;
		      case "ChargeTicketSOUid": return this.Row["ChargeTicketSOUid"] == System.DBNull.Value;
		      case "Name": return this.Row["Name"] == System.DBNull.Value;
		      case "LastModifiedByUid": return this.Row["LastModifiedByUid"] == System.DBNull.Value;
		      case "LastModifiedDate": return this.Row["LastModifiedDate"] == System.DBNull.Value;

		      default: return false;
		    }
		  });
		}

		public override bool IsComplete
		{
		  get
		  {
		    // True only when the key and both foreign keys hold values; Name, LastModifiedByUid
		    // and LastModifiedDate do not affect completeness.
		    return this.Row["ClinicCenterChargeTicketSOUid"] != System.DBNull.Value
		        && this.Row["ClinicCenterUid"] != System.DBNull.Value
		        && this.Row["ChargeTicketSOUid"] != System.DBNull.Value;
		  }
		}

		public override object GetProperty(string propName)
		{
		  switch(propName)
		  {
		    case "ClinicCenterChargeTicketSOUid": return this.ClinicCenterChargeTicketSOUid;
		    case "ClinicCenterUid": return this.ClinicCenterUid;
		    case "ChargeTicketSOUid": return this.ChargeTicketSOUid;
		    // Name and LastModifiedDate return null when their column is DBNull; the Guid
		    // properties always go through their typed getters.
		    case "Name": if(Row["Name"] == DBNull.Value) return null; return this.Name;
		    case "LastModifiedByUid": return this.LastModifiedByUid;
		    case "LastModifiedDate": if(Row["LastModifiedDate"] == DBNull.Value) return null; return this.LastModifiedDate;
		    // Relation names return the related object from the non-Preferred getters, so they
		    // share the same lookup.
		    case "ChargeTicketSO": return this.ChargeTicketSO;
		    case "ClinicCenter": return this.ClinicCenter;

		    default : return base.GetProperty(propName);
		  }
		}

		public override void SetProperty(string propName, object value)
		{
		  switch(propName)
  		  {
		    // A null value becomes Guid.Empty; any other value must already be a Guid, since
		    // Convert.ChangeType cannot convert other types to Guid.
		    case "ClinicCenterChargeTicketSOUid": this.ClinicCenterChargeTicketSOUid = (Guid)Convert.ChangeType(value != null ? value : Guid.Empty, typeof(Guid)); break;
		    case "ClinicCenterUid": this.ClinicCenterUid = (Guid)Convert.ChangeType(value != null ? value : Guid.Empty, typeof(Guid)); break;
		    case "ChargeTicketSOUid": this.ChargeTicketSOUid = (Guid)Convert.ChangeType(value != null ? value : Guid.Empty, typeof(Guid)); break;
		    // A null Name or LastModifiedDate writes DBNull straight into the row under the write
		    // lock, bypassing the property setters; non-null values go through the setters, so
		    // LastModifiedDate is still converted to UTC.
		    case "Name": if(value == null) {this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() {return this.Row["Name"] = DBNull.Value;}); break;}
		    			 this.Name = (string)Convert.ChangeType(value, typeof(string)); break;
		    case "LastModifiedByUid": this.LastModifiedByUid = (Guid)Convert.ChangeType(value != null ? value : Guid.Empty, typeof(Guid)); break;
		    case "LastModifiedDate": if(value == null) {this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() {return this.Row["LastModifiedDate"] = DBNull.Value;}); break;}
		    			 this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime)); break;
		    default : base.SetProperty(propName, value); break;
		  }
		}

		#endregion
	}

	#endregion

	#region Relation

	/// <summary>
	/// Collection of ClinicCenterChargeTicketSO objects related to one entity through a named
	/// relation; the overloads give copies rather than the live collection.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ClinicCenterChargeTicketSORelation : ObjectRelationBase<ClinicCenterChargeTicketSO>
	{
		public ClinicCenterChargeTicketSORelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
		public ClinicCenterChargeTicketSORelation(IEntityObject eo, string aRelation, 
		   Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}

		/// <summary>
		/// use this when you want a copy only
		/// the retreived collection can not be manipulated
		/// </summary>
		/// <returns></returns>
		public IEntityObjectList<ClinicCenterChargeTicketSO> GetReadOnlyList()
		{
		  // Each call creates a new list from the factory and fills it with a read-only copy, so
		  // changes to the relation afterwards are not reflected in it.
		  IEntityObjectList<ClinicCenterChargeTicketSO> readOnlyList = ObjectContext.EntityMapFactory.CreateEntityList<ClinicCenterChargeTicketSO>();
		  this.CopyToListAndMakeReadOnly(readOnlyList);
		  return readOnlyList;
		}

		/// <summary>
		/// use this when you need a sorted list
		/// -- this list is a copy list and can not be manipulated
		/// </summary>
		/// <param name="propName"></param>
		/// <param name="dir"></param>
		/// <returns></returns>
		public IEntityObjectList<ClinicCenterChargeTicketSO> GetSortedList(string propName, SortDirection dir)
		{
		  IEntityObjectList<ClinicCenterChargeTicketSO> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<ClinicCenterChargeTicketSO>(); 
		  this.CopyToListAndSort(sortedList, propName, dir);
		  return sortedList;
		}

		/// <summary>
		/// Same as the single-property overload, but sorts on several properties in the order
		/// given, all in one direction.
		/// </summary>
		public IEntityObjectList<ClinicCenterChargeTicketSO> GetSortedList(string[] propertyNames, SortDirection dir)
		{
		  IEntityObjectList<ClinicCenterChargeTicketSO> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<ClinicCenterChargeTicketSO>(); 
		  this.CopyToListAndSort(sortedList, propertyNames, dir);
		  return sortedList;
		}

		/// <summary>
		/// use this when you need a sorted list
		/// -- this list is a copy list and can not be manipulated
		/// </summary>
		/// <param name="comparer"></param>
		/// <returns></returns>
		public IEntityObjectList<ClinicCenterChargeTicketSO> GetSortedList(System.Collections.IComparer comparer)
		{
		  IEntityObjectList<ClinicCenterChargeTicketSO> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<ClinicCenterChargeTicketSO>(); 
		  this.CopyToListAndSort(sortedList, comparer);
		  return sortedList;
		}

		/// <summary>
		/// use this when you need to filter the related objects
		/// </summary>
		/// <param name="qualifierFormat"></param>
		/// <param name="parameters"></param>
		/// <returns>
		/// Returns the filtered collection
		/// </returns>
		public IEntityObjectList<ClinicCenterChargeTicketSO> Find(string qualifierFormat, params object[] parameters)
		{
	      // Filtering is done by the base relation; the result is only cast to the typed list.
	      return (IEntityObjectList<ClinicCenterChargeTicketSO>) base.Find(qualifierFormat, parameters);
		}

	}
	#endregion

	#region Factory

	/// <summary>
	/// Typed factory for the ClinicCenterChargeTicketSO table in one ObjectContext.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ClinicCenterChargeTicketSOFactory : ObjectFactoryTable<ClinicCenterChargeTicketSO>
	{
		public ClinicCenterChargeTicketSOFactory(ObjectContext context) : base(context) {}

		#region Factory Methods

		public new ClinicCenterChargeTicketSO CreateObject(System.Guid pkvalue)
		{
		  // The primary key is a single Guid, so it is wrapped in a one-element array for the base
		  // factory; the same holds for ReplaceObject and FindObject.
		  return base.CreateObject(new object[] { pkvalue });
		}

		public ClinicCenterChargeTicketSO ReplaceObject(System.Guid arg0)
		{
		  // Reloads the object with this key through the base ReloadObject rather than returning
		  // any cached instance.
		  return base.ReloadObject(new object[] { arg0 });
		}

		public new ClinicCenterChargeTicketSO FindObject(System.Guid arg0)
		{
		  return base.FindObject(new object[] { arg0 });
		}

		public new IEntityObjectList<ClinicCenterChargeTicketSO> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// use this when you want to search with a formatted qualifier
		/// </summary>
		/// <param name="qualifierFormat"></param>
		/// <param name="parameters"></param>
		/// <returns></returns>
		public IEntityObjectList<ClinicCenterChargeTicketSO> Find(string qualifierFormat, params object[] parameters)
		{ 
		  // Builds a Qualifier from the format string and arguments, then searches the table with
		  // it.
		  Qualifier qf = Qualifier.Format(qualifierFormat, parameters);
		  return base.Find(qf);
		}
		
		/// <summary>
		/// use this when you want to execute a stored procedure that has return values
		/// </summary>
		/// <param name="sSPName"></param>
		/// <param name="args"></param>
		public IEntityObjectList<ClinicCenterChargeTicketSO> FetchEntityList(string sSPName, params object[] args)
		{
		  // Runs the named stored procedure with the given arguments and casts its result to the
		  // typed list.
		  return (IEntityObjectList<ClinicCenterChargeTicketSO>)base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ClinicCenterChargeTicketSO> FindAllObjects()
		{
		  return (IEntityObjectList<ClinicCenterChargeTicketSO>)base.FindAllObjects();
		}

		public IEntityObjectList<ClinicCenterChargeTicketSO> ReplaceEntityList(string sSPName, params object[] args)
		{
		  // Goes through the context rather than the table factory, and casts its result to this
		  // entity's list type.
		  return (IEntityObjectList<ClinicCenterChargeTicketSO>)base.Context.ReplaceEntityList(sSPName, args);
		}
		public IEntityObjectList<ClinicCenterChargeTicketSO> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
		  // Same qualifier formatting as Find, with the result count capped by limit.
		  Qualifier qf = Qualifier.Format(qualifierFormat, parameters);
		  return (IEntityObjectList<ClinicCenterChargeTicketSO>) base.FindWithLimit(limit, qf);
		} 

		#endregion
	}
 
	#endregion
}
