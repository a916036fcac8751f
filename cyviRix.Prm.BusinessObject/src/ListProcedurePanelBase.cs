/*
 * Wraps one procedure panel row (a DataRow) as a typed entity, reading and writing its columns
 * under the context's per-table lock. When the object is newly created, it fills unset columns
 * with defaults and wires four child relations plus a LaboratoryOrder parent link. Callers can
 * reach the same columns by name through GetProperty/SetProperty, which turn null into DBNull (or
 * Guid.Empty for Guid columns). ListProcedurePanelRelation hands out read-only, sorted or filtered
 * copies of a related set, and ListProcedurePanelFactory creates, reloads and looks up entities by
 * Guid key, qualifier or stored procedure.
 */
namespace cyviRix.Prm.BusinessObject
{
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.Data;
  using Neo;
  using Neo.Core;
  using Neo.Framework;
  using cyviRix.Prm.BusinessObject;
  using System.Data.SqlClient;
  using System.Diagnostics.CodeAnalysis;

  /// <summary>
  /// Entity base for ListProcedurePanel; every typed property reads or writes a same-named column
  /// of the underlying row, and the relations and factory below are typed to ListProcedurePanel.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class ListProcedurePanelBase : EntityObject<ListProcedurePanel>
  {
    
    #region Constructors
    /// <summary>
    /// The four relation fields are assigned once in the constructor and are only exposed through
    /// the read-only properties further down, so each instance keeps the same relation objects for
    /// its lifetime.
    /// </summary>
    private readonly RelChargeTicketSORelation _RelChargeTicketSOProcedurePanel;
    private readonly RelChargeTicketSPRelation _RelChargeTicketSPProcedurePanel;
    private readonly RelProcedurePanelProcedureRelation _RelProcedurePanelProcedureProcedurePanel;
    private readonly VisitProcedureRelation _VisitProcedureProcedurePanel;
    
        
    /// <summary>
    /// Defaults are applied only when IsCreated is set, and only to columns still DBNull, so values
    /// a caller put in the row beforehand survive. For example, a new row with Name set and
    /// DisplayOrder unset keeps its Name and gets DisplayOrder 0. Relations are registered on every
    /// construction, new or loaded.
    /// </summary>
    public ListProcedurePanelBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
    {
      if(this.IsCreated)
      { 
        // The whole default pass runs inside one write lock keyed by the table name, so other lock
        // users see either none or all of the defaults.
        EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => 
        {
          if(Row["ProcedurePanelUid"] == DBNull.Value)
          {
            // A fresh key is generated only if none was supplied, so a caller may pre-assign
            // ProcedurePanelUid.
            this.Row["ProcedurePanelUid"] = Guid.NewGuid();
          }
          if(Row["Inactive"] == DBNull.Value)
          {
            this.Row["Inactive"] = false;
          }
          if(Row["DisplayOrder"] == DBNull.Value)
          {
            this.Row["DisplayOrder"] = 0;
          }
          if(Row["LastModifiedDate"] == DBNull.Value)
          {
            // The timestamp is stored in UTC; the LastModifiedDate getter converts it to local
            // time on read.
            this.Row["LastModifiedDate"] = DateTime.UtcNow;
          }
          if(Row["UserDefined"] == DBNull.Value)
          {
            this.Row["UserDefined"] = 1;
          }
          return;
        });
      }
      //Relations
      _RelChargeTicketSOProcedurePanel  = new RelChargeTicketSORelation(this, "RelChargeTicketSOProcedurePanel", Rule.None, Rule.None);
      // The name passed to AddRelation and GetRelationInfo must match, since the same string looks
      // up the relation metadata in the entity map.
      AddRelation(
		"RelChargeTicketSOProcedurePanel", 
		EntityMap.GetRelationInfo("RelChargeTicketSOProcedurePanel"),
		_RelChargeTicketSOProcedurePanel);
      _RelChargeTicketSPProcedurePanel  = new RelChargeTicketSPRelation(this, "RelChargeTicketSPProcedurePanel", Rule.None, Rule.None);
      AddRelation(
		"RelChargeTicketSPProcedurePanel", 
		EntityMap.GetRelationInfo("RelChargeTicketSPProcedurePanel"),
		_RelChargeTicketSPProcedurePanel);
      // Unlike the two relations above, this one passes Cascade as its last rule argument instead
      // of None.
      _RelProcedurePanelProcedureProcedurePanel  = new RelProcedurePanelProcedureRelation(this, "RelProcedurePanelProcedureProcedurePanel", Rule.None, Rule.Cascade);
      AddRelation(
		"RelProcedurePanelProcedureProcedurePanel", 
		EntityMap.GetRelationInfo("RelProcedurePanelProcedureProcedurePanel"),
		_RelProcedurePanelProcedureProcedurePanel);
      // This relation passes SetNull as its last rule argument.
      _VisitProcedureProcedurePanel  = new VisitProcedureRelation(this, "VisitProcedureProcedurePanel", Rule.None, Rule.SetNull);
      AddRelation(
		"VisitProcedureProcedurePanel", 
		EntityMap.GetRelationInfo("VisitProcedureProcedurePanel"),
		_VisitProcedureProcedurePanel);

      // LaboratoryOrder is registered without a relation object or backing field; it is resolved
      // on demand from the LaboratoryOrderUid column by the LaboratoryOrder properties.
      AddRelation("LaboratoryOrder", EntityMap.GetRelationInfo("LaboratoryOrder"));
    
    }
    #endregion 
    
    
    #region Properties
    public virtual System.Guid ProcedurePanelUid
    {
      get { return (System.Guid) this.GetRowValue<System.Guid>("ProcedurePanelUid", false); }
      set { this.SetRowValue<System.Guid>("ProcedurePanelUid", value, true); }
    }
    
    public virtual System.String ExternalID
    {
      get { return (System.String) this.GetRowValue<System.String>("ExternalID", false); }
      set { this.SetRowValue<System.String>("ExternalID", value, false); }
    }
    
    public virtual System.String Name
    {
      get { return (System.String) this.GetRowValue<System.String>("Name", true); }
      set { this.SetRowValue<System.String>("Name", value, true); }
    }
    
    public virtual System.String Notes
    {
      get { return (System.String) this.GetRowValue<System.String>("Notes", false); }
      set { this.SetRowValue<System.String>("Notes", value, false); }
    }
    
    public virtual System.Boolean Inactive
    {
      get { return (System.Boolean) this.GetRowValue<System.Boolean>("Inactive", true); }
      set { this.SetRowValue<System.Boolean>("Inactive", value, true); }
    }
    
    public virtual System.Int16 DisplayOrder
    {
      get { return (System.Int16) this.GetRowValue<System.Int16>("DisplayOrder", true); }
      set { this.SetRowValue<System.Int16>("DisplayOrder", value, true); }
    }
    
    /// <summary>
    /// Foreign-key column read by LaboratoryOrder and LaboratoryOrderPreferred to find the related
    /// ListLaboratoryOrder.
    /// </summary>
    public virtual System.Guid LaboratoryOrderUid
    {
      get { return (System.Guid) this.GetRowValue<System.Guid>("LaboratoryOrderUid", false); }
      set { this.SetRowValue<System.Guid>("LaboratoryOrderUid", value, false); }
    }
    
    public virtual System.Guid LastModifiedByUid
    {
      get { return (System.Guid) this.GetRowValue<System.Guid>("LastModifiedByUid", false); }
      set { this.SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
    }
    
    public virtual System.DateTime LastModifiedDate
    {
      get
      {
		// The column holds UTC and is returned as local time. In a UTC+2 zone, a stored 12:00
		// reads back as 14:00. DateTime.MinValue is returned unchanged rather than shifted.
		System.DateTime dtValue = this.GetRowValue<System.DateTime>("LastModifiedDate", true);
		return (dtValue == System.DateTime.MinValue ? dtValue : dtValue.ToLocalTime());
      }
      set
      {
		// The value is converted to UTC before storing, so writing back what the getter returned
		// restores the original stored instant. MinValue is again passed through untouched.
		System.DateTime dtValue = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));
		this.SetRowValue<System.DateTime>("LastModifiedDate", (dtValue == System.DateTime.MinValue ? dtValue : dtValue.ToUniversalTime()), true);
      }
    }

    public virtual System.Int16 UserDefined
    {
      get { return (System.Int16) this.GetRowValue<System.Int16>("UserDefined", true); }
      set { this.SetRowValue<System.Int16>("UserDefined", value, true); }
    }

    
    /// <summary>
    /// Only the key read is done under the read lock; the lookup through GetRelatedObject happens
    /// after the lock is released. A DBNull key yields null instead of a lookup.
    /// </summary>
    public virtual ListLaboratoryOrder LaboratoryOrder
    {
      get {
      object obj = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => {
      	return this.Row["LaboratoryOrderUid"];
      });
	  if(obj != DBNull.Value)
	  {
	    return (ListLaboratoryOrder) GetRelatedObject("ListLaboratoryOrder", obj);
		}
		return null;
      }
      set {
        // Delegates to SetRelatedObject, which is given the foreign-key column name to update on
        // this row.
        SetRelatedObject(value, "LaboratoryOrderUid", "LaboratoryOrderUid");
      }
    }
    
    public virtual ListLaboratoryOrder LaboratoryOrderPreferred
    {
      get {
      	// Unlike LaboratoryOrder, the whole lookup runs inside the read lock and goes through the
      	// context with LoadRules.Preferred. A DBNull key still gives null.
      	return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => {
          object obj = this.Row["LaboratoryOrderUid"];
		  if(obj != DBNull.Value)
		  {
		    return this.Context.GetObjectFromTable<ListLaboratoryOrder>(obj, ObjectContext.LoadRules.Preferred);
		  }
		  return null;
      	});
      }
      set {
        SetRelatedObject(value, "LaboratoryOrderUid", "LaboratoryOrderUid");
      }
    }
    
    public RelChargeTicketSORelation RelChargeTicketSOProcedurePanel 
    {
      get
      {
        return _RelChargeTicketSOProcedurePanel;
      }
    }
    
    public RelChargeTicketSPRelation RelChargeTicketSPProcedurePanel 
    {
      get
      {
        return _RelChargeTicketSPProcedurePanel;
      }
    }
    
    public RelProcedurePanelProcedureRelation RelProcedurePanelProcedureProcedurePanel 
    {
      get
      {
        return _RelProcedurePanelProcedureProcedurePanel;
      }
    }
    
    public VisitProcedureRelation VisitProcedureProcedurePanel 
    {
      get
      {
        return _VisitProcedureProcedurePanel;
      }
    }

    #endregion 
    
    #region Methods

    /// <summary>
    /// Checks the named column for DBNull under the read lock. Any name outside this list,
    /// including LaboratoryOrder, returns false rather than throwing.
    /// </summary>
    public override bool IsDBNullValue(string propName)
	{
      bool retValue = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => {
        switch(propName)
        {
          case "ProcedurePanelUid" :
            return (this.Row["ProcedurePanelUid"] == DBNull.Value);
          case "ExternalID" :
            return (this.Row["ExternalID"] == DBNull.Value);
          case "Name" :
            return (this.Row["Name"] == DBNull.Value);
          case "Notes" :
            return (this.Row["Notes"] == DBNull.Value);
          case "Inactive" :
            return (this.Row["Inactive"] == DBNull.Value);
          case "DisplayOrder" :
            return (this.Row["DisplayOrder"] == DBNull.Value);
          case "LaboratoryOrderUid" :
            return (this.Row["LaboratoryOrderUid"] == DBNull.Value);
          case "LastModifiedByUid" :
            return (this.Row["LastModifiedByUid"] == DBNull.Value);
          case "LastModifiedDate" :
            return (this.Row["LastModifiedDate"] == DBNull.Value);
          case "UserDefined" :
            return (this.Row["UserDefined"] == DBNull.Value);
        }
        return false;
      });      
        
      return retValue;
	}
	
	/// <summary>
	/// A new object becomes complete only once Name is set, since the constructor defaults the
	/// other four columns but not Name. This check reads the row directly without taking the entity
	/// lock.
	/// </summary>
	public override bool IsComplete
    {
      get
      {
        return (
			this.Row["ProcedurePanelUid"] != DBNull.Value
			&& this.Row["Name"] != DBNull.Value
			&& this.Row["Inactive"] != DBNull.Value
			&& this.Row["DisplayOrder"] != DBNull.Value
			&& this.Row["UserDefined"] != DBNull.Value
			);
      }
    }

    /// <summary>
    /// Nullable columns return null when the row holds DBNull. ProcedurePanelUid,
    /// LaboratoryOrderUid and LastModifiedByUid skip that check and go straight through their typed
    /// getters. Names not listed here fall through to the base class.
    /// </summary>
    public override object GetProperty(string propName)
	{
	switch(propName)
	{
			case "ProcedurePanelUid":
				return this.ProcedurePanelUid;
			case "ExternalID":
				if(this.Row["ExternalID"] == DBNull.Value)
					return null;
				return this.ExternalID;
			case "Name":
				if(this.Row["Name"] == DBNull.Value)
					return null;
				return this.Name;
			case "Notes":
				if(this.Row["Notes"] == DBNull.Value)
					return null;
				return this.Notes;
			case "Inactive":
				if(this.Row["Inactive"] == DBNull.Value)
					return null;
				return this.Inactive;
			case "DisplayOrder":
				if(this.Row["DisplayOrder"] == DBNull.Value)
					return null;
				return this.DisplayOrder;
			case "LaboratoryOrderUid":
				return this.LaboratoryOrderUid;
			case "LastModifiedByUid":
				return this.LastModifiedByUid;
			case "LastModifiedDate":
				if(this.Row["LastModifiedDate"] == DBNull.Value)
					return null;
				// Going through the property means the returned date is already converted to local
				// time.
				return this.LastModifiedDate;
			case "UserDefined":
				if(this.Row["UserDefined"] == DBNull.Value)
					return null;
				return this.UserDefined;
			case "LaboratoryOrder":
				// Returns the related ListLaboratoryOrder, or null when the foreign key is DBNull.
				return this.LaboratoryOrder;
		default:
			return base.GetProperty(propName);
		}
	}
    
    
    /// <summary>
    /// For most columns, a null value writes DBNull straight into the row under the write lock,
    /// bypassing the typed setter. Non-null values go through Convert.ChangeType, which throws on
    /// values it cannot convert. For example, "5" for DisplayOrder becomes Int16 5, while 40000
    /// overflows Int16 and throws.
    /// </summary>
    public override void SetProperty(string propName, object value)
	{
	switch(propName)
	{
		case "ProcedurePanelUid":
				// For the Guid columns, null becomes Guid.Empty instead of DBNull, so these
				// columns are never cleared to DBNull through this method.
				ProcedurePanelUid = (System.Guid) Convert.ChangeType(((value==null) ? System.Guid.Empty : value), typeof(System.Guid)); 
				return;
		case "ExternalID":
			if(value==null)
			{
				EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => {
					return this.Row["ExternalID"] = System.DBNull.Value;
				});
			}
			else
			{
				ExternalID = (System.String) Convert.ChangeType(value, typeof(System.String)); 
			}
			return;
		case "Name":
			if(value==null)
			{
				EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => {
					return this.Row["Name"] = System.DBNull.Value;
				});
			}
			else
			{
				Name = (System.String) Convert.ChangeType(value, typeof(System.String)); 
			}
			return;
		case "Notes":
			if(value==null)
			{
				EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => {
					return this.Row["Notes"] = System.DBNull.Value;
				});
			}
			else
			{
				Notes = (System.String) Convert.ChangeType(value, typeof(System.String)); 
			}
			return;
		case "Inactive":
			if(value==null)
			{
				EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => {
					return this.Row["Inactive"] = System.DBNull.Value;
				});
			}
			else
			{
				Inactive = (System.Boolean) Convert.ChangeType(value, typeof(System.Boolean)); 
			}
			return;
		case "DisplayOrder":
			if(value==null)
			{
				EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => {
					return this.Row["DisplayOrder"] = System.DBNull.Value;
				});
			}
			else
			{
				DisplayOrder = (System.Int16) Convert.ChangeType(value, typeof(System.Int16)); 
			}
			return;
		case "LaboratoryOrderUid":
				LaboratoryOrderUid = (System.Guid) Convert.ChangeType(((value==null) ? System.Guid.Empty : value), typeof(System.Guid)); 
				return;
		case "LastModifiedByUid":
				LastModifiedByUid = (System.Guid) Convert.ChangeType(((value==null) ? System.Guid.Empty : value), typeof(System.Guid)); 
				return;
		case "LastModifiedDate":
			if(value==null)
			{
				EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => {
					return this.Row["LastModifiedDate"] = System.DBNull.Value;
				});
			}
			else
			{
				// Assigning through the property means the local value is converted to UTC before
				// it is stored.
				LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); 
			}
			return;
		case "UserDefined":
			if(value==null)
			{
				EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => {
					return this.Row["UserDefined"] = System.DBNull.Value;
				});
			}
			else
			{
				UserDefined = (System.Int16) Convert.ChangeType(value, typeof(System.Int16)); 
			}
			return;
		default:
			// Names not handled above, such as LaboratoryOrder, are delegated to the base
			// implementation.
			base.SetProperty(propName, value);
			return;
		}
	}
    #endregion 
  }
  
  
  #region Relation
  /// <summary>
  /// Class to manage a relation to another entity or entities.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class ListProcedurePanelRelation : ObjectRelationBase<ListProcedurePanel>
  {

    public ListProcedurePanelRelation(IEntityObject eo, string aRelation)
    : base(eo, aRelation)
    {

    }

    /// <summary>
    /// This overload forwards explicit update and delete rules to the base relation; the
    /// two-argument overload leaves them to the base defaults.
    /// </summary>
    public ListProcedurePanelRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
    : base(eo, aRelation, updateRule, deleteRule)
    {

    }

    

    
    /// <summary>
    /// Copies the related entities into a new list from the entity map factory, then makes that
    /// copy read-only, leaving the relation itself unchanged.
    /// </summary>
    public IEntityObjectList<ListProcedurePanel> GetReadOnlyList()
    {
      IEntityObjectList<ListProcedurePanel> rolist = ObjectContext.EntityMapFactory.CreateEntityList<ListProcedurePanel>();
      CopyToListAndMakeReadOnly(rolist);
      return rolist;
    }
    /// <summary>
    /// Returns a sorted copy ordered by a single property name; the relation's own contents are not
    /// reordered.
    /// </summary>
    public IEntityObjectList<ListProcedurePanel> GetSortedList(string propName, SortDirection dir)
    {
      IEntityObjectList<ListProcedurePanel> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<ListProcedurePanel>();
      CopyToListAndSort(sortedList, propName, dir);
      return sortedList;
    }

    /// <summary>
    /// Same as the single-property overload, but orders by several property names in the given
    /// direction.
    /// </summary>
    public IEntityObjectList<ListProcedurePanel> GetSortedList(string[] propertyNames, SortDirection dir)
    {
      IEntityObjectList<ListProcedurePanel> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<ListProcedurePanel>();
      CopyToListAndSort(sortedList, propertyNames, dir);
      return sortedList;
    }

    /// <summary>
    /// Sorts the copy with a caller-supplied comparer instead of property names.
    /// </summary>
    public IEntityObjectList<ListProcedurePanel> GetSortedList(IComparer comparer)
    {
      IEntityObjectList<ListProcedurePanel> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<ListProcedurePanel>();
      CopyToListAndSort(sortedList, comparer);
      return sortedList;
    }

    /// <summary>
    /// Hides the base Find only to cast its result to the typed list; the filtering itself is done
    /// by the base class.
    /// </summary>
    public new IEntityObjectList<ListProcedurePanel> Find(string qualifierFormat, params object[] parameters)
    {
      return (IEntityObjectList<ListProcedurePanel>)base.Find(qualifierFormat, parameters);
    }
  }
  #endregion Relation

  #region Factory
  /// <summary>
  /// Class for fetching entities or creating new ones.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class ListProcedurePanelFactory : ObjectFactoryTable<ListProcedurePanel>
  {
    public ListProcedurePanelFactory(ObjectContext context) : base(context)
    {
    }

    /// <summary>
    /// The single Guid is wrapped in an object array because the base works with key-value arrays.
    /// </summary>
    public ListProcedurePanel CreateObject(System.Guid pkvalue)
    {
      return base.CreateObject(new object[] { pkvalue});
    }

    /// <summary>
    /// Despite its name, this calls ReloadObject on the base class for the entity with this key.
    /// </summary>
    public ListProcedurePanel ReplaceObject(System.Guid arg0)
    {
      return base.ReloadObject(new object[] { arg0});
    }

    public ListProcedurePanel FindObject(System.Guid arg0)
    {
      // Looks the entity up by its single Guid key, again wrapped in an array for the base call.
      return base.FindObject(new object[] { arg0 });
    }


    public new IEntityObjectList<ListProcedurePanel> Find(Qualifier q)
    {
      return base.Find(q);
    }

    public new IEntityObjectList<ListProcedurePanel> Find(string qualifierFormat, params object[] parameters)
    {
      // The format string and parameters are combined into a Qualifier first, and then the same
      // base Find used by the Qualifier overload runs.
      Qualifier qual = Qualifier.Format(qualifierFormat, parameters);
      return base.Find(qual);
    }

    public IEntityObjectList<ListProcedurePanel> FetchEntityList(string sSPName, params object[] args)
    {
      // Runs the named stored procedure with the given arguments and casts the result to the typed
      // list.
      return (IEntityObjectList<ListProcedurePanel>)base.FindStoredProcedure(sSPName, args);
    }

    public new IEntityObjectList<ListProcedurePanel> FindAllObjects()
    {
      return (IEntityObjectList<ListProcedurePanel>)base.FindAllObjects();
    }


    public IEntityObjectList<ListProcedurePanel> ReplaceEntityList(string sSPName, params object[] args)
    {
      // Unlike the other fetches, this goes through the ObjectContext rather than the factory
      // base, and it casts the returned list to the typed list.
      return (IEntityObjectList<ListProcedurePanel>)base.Context.ReplaceEntityList(sSPName, args);
    }

    
    public IEntityObjectList<ListProcedurePanel> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
    {
      Qualifier qual = Qualifier.Format(qualifierFormat, parameters);
      // Builds the qualifier the same way as Find, then passes the row limit to the base query.
      return (IEntityObjectList<ListProcedurePanel>)base.FindWithLimit(limit, qual);
    }

  }
  #endregion Factory
  
}
