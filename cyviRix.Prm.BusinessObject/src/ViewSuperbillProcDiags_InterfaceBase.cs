/*
 * Exposes one row of a read-only view as an entity object. The row holds a SuperbillProcedureUid,
 * eight numbered diagnosis slots that each carry a Guid, a code string and an integer, and the
 * Diagnosis and DiagnosisPointer strings. Typed getters read the underlying DataRow by column
 * name. Each integer slot also has a nullable twin that checks for DBNull under the context's read
 * lock, keyed by the map's table name. IsDBNullValue and GetProperty offer the same columns by
 * string name for generic callers, with GetProperty turning DBNull into null, and the relation and
 * factory classes provide typed lists and lookups over these objects.
 */
namespace cyviRix.Prm.BusinessObject
{
  using System;
  using System.Data;
  using System.Collections;
  using System.Collections.Generic;
  using System.Reflection;
  using Neo.Framework;
  using Neo.Core;
  using Neo.Core.Util;
  using System.Diagnostics.CodeAnalysis;


  /// <summary>
  /// Holds no fields of its own; every property reads base.Row when it is called, so it returns
  /// whatever the row holds at that moment.
  /// </summary>
  [ExcludeFromCodeCoverage]
    public class ViewSuperbillProcDiags_InterfaceBase : EntityObject<ViewSuperbillProcDiags_Interface>
  {
    #region floaties
		
    #endregion

    #region c'tor
    /// <summary>
    /// All state comes from the EntityObject base, which receives the row and the context.
    /// </summary>
    public ViewSuperbillProcDiags_InterfaceBase(DataRow aRow, ObjectContext aContext) : base (aRow, aContext)
    {
      if (!IsCreated) { }
    }
    #endregion

    #region derived properties
    /// <summary>
    /// The view object's key, and the only column that IsComplete checks.
    /// </summary>
    public virtual Guid SuperbillProcedureUid
    {
      get { return GetRowValue<Guid>("SuperbillProcedureUid", false); }
    }

    /// <summary>
    /// First diagnosis slot. Slots 1 to 8 repeat the same Uid, Code and Pt columns, with the slot
    /// number at the end of each column name.
    /// </summary>
    public virtual Guid DiagnosisUid1
    {
      get { return GetRowValue<Guid>("DiagnosisUid1", false); }
    }

    public virtual string DiagnosisCode1
    {
      get { return GetRowValue<string>("DiagnosisCode1", false); }
    }

    /// <summary>
    /// DiagnosisPt1Null checks for DBNull before it calls this getter, so it reaches this read only
    /// when the cell holds a value.
    /// </summary>
    public virtual int DiagnosisPt1
    {
      get { return GetRowValue<int>("DiagnosisPt1", false); }
    }

    public virtual int? DiagnosisPt1Null
    {
      get
      {
        // Under the read lock for the map's table name, the raw cell is checked first: an empty
        // cell gives null, and a cell holding 3 gives 3 through the typed getter.
        return this.Context.EntityObjectLock.PerformUsingReadLock<int?>(this.emap.TableName, delegate
        {
          object val = base.Row["DiagnosisPt1"];
          if (val == System.DBNull.Value)
            return null;
          return DiagnosisPt1;
        });
      }
    }

    public virtual Guid DiagnosisUid2
    {
      get { return GetRowValue<Guid>("DiagnosisUid2", false); }
    }

    public virtual string DiagnosisCode2
    {
      get { return GetRowValue<string>("DiagnosisCode2", false); }
    }

    public virtual int DiagnosisPt2
    {
      get { return GetRowValue<int>("DiagnosisPt2", false); }
    }

    /// <summary>
    /// Same DBNull-first pattern as DiagnosisPt1Null, for slot 2.
    /// </summary>
    public virtual int? DiagnosisPt2Null
    {
      get
      {
        return this.Context.EntityObjectLock.PerformUsingReadLock<int?>(this.emap.TableName, delegate
        {
          object val = base.Row["DiagnosisPt2"];
          if (val == System.DBNull.Value)
            return null;
          return DiagnosisPt2;
        });
      }
    }

    public virtual Guid DiagnosisUid3
    {
      get { return GetRowValue<Guid>("DiagnosisUid3", false); }
    }

    public virtual string DiagnosisCode3
    {
      get { return GetRowValue<string>("DiagnosisCode3", false); }
    }

    public virtual int DiagnosisPt3
    {
      get { return GetRowValue<int>("DiagnosisPt3", false); }
    }

    /// <summary>
    /// Same pattern for slot 3; slots 4 to 8 follow it unchanged.
    /// </summary>
    public virtual int? DiagnosisPt3Null
    {
      get
      {
        return this.Context.EntityObjectLock.PerformUsingReadLock<int?>(this.emap.TableName, delegate
        {
          object val = base.Row["DiagnosisPt3"];
          if (val == System.DBNull.Value)
            return null;
          return DiagnosisPt3;
        });
      }
    }

    public virtual Guid DiagnosisUid4
    {
      get { return GetRowValue<Guid>("DiagnosisUid4", false); }
    }

    public virtual string DiagnosisCode4
    {
      get { return GetRowValue<string>("DiagnosisCode4", false); }
    }

    public virtual int DiagnosisPt4
    {
      get { return GetRowValue<int>("DiagnosisPt4", false); }
    }

    public virtual int? DiagnosisPt4Null
    {
      get
      {
        return this.Context.EntityObjectLock.PerformUsingReadLock<int?>(this.emap.TableName, delegate
        {
          object val = base.Row["DiagnosisPt4"];
          if (val == System.DBNull.Value)
            return null;
          return DiagnosisPt4;
        });
      }
    }

    public virtual Guid DiagnosisUid5
    {
      get { return GetRowValue<Guid>("DiagnosisUid5", false); }
    }

    public virtual string DiagnosisCode5
    {
      get { return GetRowValue<string>("DiagnosisCode5", false); }
    }

    public virtual int DiagnosisPt5
    {
      get { return GetRowValue<int>("DiagnosisPt5", false); }
    }

    /// <summary>
    /// Slot 5's nullable twin; like every twin, it returns a value only after the DBNull test
    /// inside the lock.
    /// </summary>
    public virtual int? DiagnosisPt5Null
    {
      get
      {
        return this.Context.EntityObjectLock.PerformUsingReadLock<int?>(this.emap.TableName, delegate
        {
          object val = base.Row["DiagnosisPt5"];
          if (val == System.DBNull.Value)
            return null;
          return DiagnosisPt5;
        });
      }
    }

    public virtual Guid DiagnosisUid6
    {
      get { return GetRowValue<Guid>("DiagnosisUid6", false); }
    }

    public virtual string DiagnosisCode6
    {
      get { return GetRowValue<string>("DiagnosisCode6", false); }
    }

    public virtual int DiagnosisPt6
    {
      get { return GetRowValue<int>("DiagnosisPt6", false); }
    }

    public virtual int? DiagnosisPt6Null
    {
      get
      {
        return this.Context.EntityObjectLock.PerformUsingReadLock<int?>(this.emap.TableName, delegate
        {
          object val = base.Row["DiagnosisPt6"];
          if (val == System.DBNull.Value)
            return null;
          return DiagnosisPt6;
        });
      }
    }

    public virtual Guid DiagnosisUid7
    {
      get { return GetRowValue<Guid>("DiagnosisUid7", false); }
    }

    public virtual string DiagnosisCode7
    {
      get { return GetRowValue<string>("DiagnosisCode7", false); }
    }

    public virtual int DiagnosisPt7
    {
      get { return GetRowValue<int>("DiagnosisPt7", false); }
    }

    public virtual int? DiagnosisPt7Null
    {
      get
      {
        return this.Context.EntityObjectLock.PerformUsingReadLock<int?>(this.emap.TableName, delegate
        {
          object val = base.Row["DiagnosisPt7"];
          if (val == System.DBNull.Value)
            return null;
          return DiagnosisPt7;
        });
      }
    }

    public virtual Guid DiagnosisUid8
    {
      get { return GetRowValue<Guid>("DiagnosisUid8", false); }
    }

    public virtual string DiagnosisCode8
    {
      get { return GetRowValue<string>("DiagnosisCode8", false); }
    }

    public virtual int DiagnosisPt8
    {
      get { return GetRowValue<int>("DiagnosisPt8", false); }
    }

    /// <summary>
    /// Last nullable twin, for slot 8.
    /// </summary>
    public virtual int? DiagnosisPt8Null
    {
      get
      {
        return this.Context.EntityObjectLock.PerformUsingReadLock<int?>(this.emap.TableName, delegate
        {
          object val = base.Row["DiagnosisPt8"];
          if (val == System.DBNull.Value)
            return null;
          return DiagnosisPt8;
        });
      }
    }

    /// <summary>
    /// Diagnosis and DiagnosisPointer are plain strings with no nullable twin; GetProperty maps
    /// their DBNull to null.
    /// </summary>
    public virtual string Diagnosis
    {
      get { return GetRowValue<string>("Diagnosis", false); }
    }

    public virtual string DiagnosisPointer
    {
      get { return GetRowValue<string>("DiagnosisPointer", false); }
    }


    #endregion

    #region method overrides
    /// <summary>
    /// Checks the raw cell under the read lock for one of 27 named columns. An unknown name returns
    /// false rather than throwing, so a misspelt name looks the same as a non-null column.
    /// </summary>
    public override bool IsDBNullValue(string propName)
    {      
       return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, delegate { 
         switch(propName)
            {
              case "SuperbillProcedureUid": return base.Row["SuperbillProcedureUid"] == DBNull.Value;
              case "DiagnosisUid1": return base.Row["DiagnosisUid1"] == DBNull.Value;
              case "DiagnosisCode1": return base.Row["DiagnosisCode1"] == DBNull.Value;
              case "DiagnosisPt1": return base.Row["DiagnosisPt1"] == DBNull.Value;
              case "DiagnosisUid2": return base.Row["DiagnosisUid2"] == DBNull.Value;
              case "DiagnosisCode2": return base.Row["DiagnosisCode2"] == DBNull.Value;
              case "DiagnosisPt2": return base.Row["DiagnosisPt2"] == DBNull.Value;
              case "DiagnosisUid3": return base.Row["DiagnosisUid3"] == DBNull.Value;
              case "DiagnosisCode3": return base.Row["DiagnosisCode3"] == DBNull.Value;
              case "DiagnosisPt3": return base.Row["DiagnosisPt3"] == DBNull.Value;
              case "DiagnosisUid4": return base.Row["DiagnosisUid4"] == DBNull.Value;
              case "DiagnosisCode4": return base.Row["DiagnosisCode4"] == DBNull.Value;
              case "DiagnosisPt4": return base.Row["DiagnosisPt4"] == DBNull.Value;
              case "DiagnosisUid5": return base.Row["DiagnosisUid5"] == DBNull.Value;
              case "DiagnosisCode5": return base.Row["DiagnosisCode5"] == DBNull.Value;
              case "DiagnosisPt5": return base.Row["DiagnosisPt5"] == DBNull.Value;
              case "DiagnosisUid6": return base.Row["DiagnosisUid6"] == DBNull.Value;
              case "DiagnosisCode6": return base.Row["DiagnosisCode6"] == DBNull.Value;
              case "DiagnosisPt6": return base.Row["DiagnosisPt6"] == DBNull.Value;
              case "DiagnosisUid7": return base.Row["DiagnosisUid7"] == DBNull.Value;
              case "DiagnosisCode7": return base.Row["DiagnosisCode7"] == DBNull.Value;
              case "DiagnosisPt7": return base.Row["DiagnosisPt7"] == DBNull.Value;
              case "DiagnosisUid8": return base.Row["DiagnosisUid8"] == DBNull.Value;
              case "DiagnosisCode8": return base.Row["DiagnosisCode8"] == DBNull.Value;
              case "DiagnosisPt8": return base.Row["DiagnosisPt8"] == DBNull.Value;
              case "Diagnosis": return base.Row["Diagnosis"] == DBNull.Value;
              case "DiagnosisPointer": return base.Row["DiagnosisPointer"] == DBNull.Value;
            default: return false; 
            }
      });
    }

    /// <summary>
    /// An object counts as complete when SuperbillProcedureUid is present, even if every diagnosis
    /// column is DBNull.
    /// </summary>
    public override bool IsComplete
    {
      get {
             return (base.Row["SuperbillProcedureUid"] != DBNull.Value);
         }
    }

		
    /// <summary>
    /// Name-based access for generic callers. SuperbillProcedureUid and the DiagnosisUid columns go
    /// straight to their typed getters with no DBNull check. Code, integer, Diagnosis and
    /// DiagnosisPointer columns return null for DBNull. Unknown names fall through to the base
    /// GetProperty.
    /// </summary>
    public override object GetProperty(string propName)
    {
      switch(propName)
      {
        case "SuperbillProcedureUid": return this.SuperbillProcedureUid;
        case "DiagnosisUid1": return this.DiagnosisUid1;
        case "DiagnosisCode1": return (base.Row["DiagnosisCode1"]  == DBNull.Value) ? null : this.DiagnosisCode1;
        // The (object) cast gives the conditional a reference type, so null and the boxed int can
        // share one result type; a cell holding 4 returns a boxed 4.
        case "DiagnosisPt1": return (base.Row["DiagnosisPt1"]  == DBNull.Value) ? null : (object)this.DiagnosisPt1;
        case "DiagnosisUid2": return this.DiagnosisUid2;
        case "DiagnosisCode2": return (base.Row["DiagnosisCode2"]  == DBNull.Value) ? null : this.DiagnosisCode2;
        case "DiagnosisPt2": return (base.Row["DiagnosisPt2"]  == DBNull.Value) ? null : (object)this.DiagnosisPt2;
        case "DiagnosisUid3": return this.DiagnosisUid3;
        case "DiagnosisCode3": return (base.Row["DiagnosisCode3"]  == DBNull.Value) ? null : this.DiagnosisCode3;
        case "DiagnosisPt3": return (base.Row["DiagnosisPt3"]  == DBNull.Value) ? null : (object)this.DiagnosisPt3;
        case "DiagnosisUid4": return this.DiagnosisUid4;
        case "DiagnosisCode4": return (base.Row["DiagnosisCode4"]  == DBNull.Value) ? null : this.DiagnosisCode4;
        case "DiagnosisPt4": return (base.Row["DiagnosisPt4"]  == DBNull.Value) ? null : (object)this.DiagnosisPt4;
        case "DiagnosisUid5": return this.DiagnosisUid5;
        case "DiagnosisCode5": return (base.Row["DiagnosisCode5"]  == DBNull.Value) ? null : this.DiagnosisCode5;
        case "DiagnosisPt5": return (base.Row["DiagnosisPt5"]  == DBNull.Value) ? null : (object)this.DiagnosisPt5;
        case "DiagnosisUid6": return this.DiagnosisUid6;
        case "DiagnosisCode6": return (base.Row["DiagnosisCode6"]  == DBNull.Value) ? null : this.DiagnosisCode6;
        case "DiagnosisPt6": return (base.Row["DiagnosisPt6"]  == DBNull.Value) ? null : (object)this.DiagnosisPt6;
        case "DiagnosisUid7": return this.DiagnosisUid7;
        case "DiagnosisCode7": return (base.Row["DiagnosisCode7"]  == DBNull.Value) ? null : this.DiagnosisCode7;
        case "DiagnosisPt7": return (base.Row["DiagnosisPt7"]  == DBNull.Value) ? null : (object)this.DiagnosisPt7;
        case "DiagnosisUid8": return this.DiagnosisUid8;
        case "DiagnosisCode8": return (base.Row["DiagnosisCode8"]  == DBNull.Value) ? null : this.DiagnosisCode8;
        case "DiagnosisPt8": return (base.Row["DiagnosisPt8"]  == DBNull.Value) ? null : (object)this.DiagnosisPt8;
        case "Diagnosis": return (base.Row["Diagnosis"]  == DBNull.Value) ? null : this.Diagnosis;
        case "DiagnosisPointer": return (base.Row["DiagnosisPointer"]  == DBNull.Value) ? null : this.DiagnosisPointer;
     default:
          return base.GetProperty(propName);
      }
    }
    #endregion
  }

  /// <summary>
  /// Typed relation over this view. Each list accessor creates a new list through the context's
  /// entity map factory, then fills it with one base helper call, either read-only or sorted.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class ViewSuperbillProcDiags_InterfaceRelation : ObjectRelationBase<ViewSuperbillProcDiags_Interface>
  {
    public ViewSuperbillProcDiags_InterfaceRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }
    public ViewSuperbillProcDiags_InterfaceRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }

    public IEntityObjectList<ViewSuperbillProcDiags_Interface> GetReadOnlyList()
    {
      var sortedList = ObjectContext.EntityMapFactory.CreateEntityList<ViewSuperbillProcDiags_Interface>();
      CopyToListAndMakeReadOnly(sortedList);
      return sortedList;
    }

    /// <summary>
    /// Sorts the new list by one property name in the given direction.
    /// </summary>
    public IEntityObjectList<ViewSuperbillProcDiags_Interface> GetSortedList(string propName, SortDirection dir)
    {
       var sortedList = ObjectContext.EntityMapFactory.CreateEntityList<ViewSuperbillProcDiags_Interface>();
      CopyToListAndSort(sortedList, propName, dir);
      return sortedList;
    }

    public IEntityObjectList<ViewSuperbillProcDiags_Interface> GetSortedList(string[] propertyNames, SortDirection dir)
    {
      var sortedList = ObjectContext.EntityMapFactory.CreateEntityList<ViewSuperbillProcDiags_Interface>();
      CopyToListAndSort(sortedList, propertyNames, dir);
      return sortedList;
    }

    public IEntityObjectList<ViewSuperbillProcDiags_Interface> GetSortedList(IComparer comparer)
    {
      var sortedList = ObjectContext.EntityMapFactory.CreateEntityList<ViewSuperbillProcDiags_Interface>();
      CopyToListAndSort(sortedList, comparer);
      return sortedList;
    }

    /// <summary>
    /// Passes the format string and parameters to the base unchanged and casts the result, so a
    /// base result of another list type throws InvalidCastException.
    /// </summary>
    public new IEntityObjectList<ViewSuperbillProcDiags_Interface> Find(string qualifierFormat, params object[] parameters)
    {
      return (IEntityObjectList<ViewSuperbillProcDiags_Interface>)base.Find(qualifierFormat, parameters);
    }
  }

  /// <summary>
  /// Typed lookups for this view: FindObject and ReplaceObject take a single Guid key, and the
  /// string form of Find builds a Qualifier before calling the base.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class ViewSuperbillProcDiags_InterfaceFactory : ObjectFactoryView<ViewSuperbillProcDiags_Interface>
  {
    public ViewSuperbillProcDiags_InterfaceFactory(ObjectContext context) : base(context) { }
    /// <summary>
    /// Calls the base ReloadObject for the key instead of FindObject.
    /// </summary>
    public ViewSuperbillProcDiags_Interface ReplaceObject(Guid arg0)
                            { return base.ReloadObject(arg0); }

    public ViewSuperbillProcDiags_Interface FindObject(Guid arg0)
    {
      return base.FindObject(arg0);
    }

    public new IEntityObjectList<ViewSuperbillProcDiags_Interface> Find(Qualifier q)
    {
      return base.Find(q);
    }

    public new IEntityObjectList<ViewSuperbillProcDiags_Interface> Find(string qualifierFormat, params object[] parameters)
    {
      Qualifier q = Qualifier.Format(qualifierFormat, parameters);
      return base.Find(q);
    }

    /// <summary>
    /// Runs a named stored procedure with positional arguments and casts the result to this view's
    /// list type.
    /// </summary>
    public IEntityObjectList<ViewSuperbillProcDiags_Interface> FetchEntityList(string sSPName, params object[] args)
    {
      return (IEntityObjectList<ViewSuperbillProcDiags_Interface>)base.FindStoredProcedure(sSPName, args);
    }

    public new IEntityObjectList<ViewSuperbillProcDiags_Interface> FindAllObjects()
    {
      return (IEntityObjectList<ViewSuperbillProcDiags_Interface>)base.FindAllObjects();
    }

    /// <summary>
    /// Goes through the ObjectContext rather than the factory base, with the same stored-procedure
    /// name and arguments as FetchEntityList.
    /// </summary>
    public IEntityObjectList<ViewSuperbillProcDiags_Interface> ReplaceEntityList(string sSPName, params object[] args)
    {
      return (IEntityObjectList<ViewSuperbillProcDiags_Interface>)this.Context.ReplaceEntityList(sSPName,args);
    }
  }

}
