/*
 * Reads a view that links a SuperbillUid to an AccountUid, an AccountPeriodUid and an
 * AccountInsuranceUid, all Guid columns, and gives typed access to its rows. The map supplies the
 * column names, the DataTable schema and per-column metadata such as type and whether a value is
 * required. The factory loads objects by key, by qualifier or by stored procedure. The relation
 * class copies a related set into a new typed list, either read-only or sorted. The map keeps its
 * name lists in static arrays shared by every instance, and reports no relations, unique indexes
 * or class maps.
 */
namespace cyviRix.Prm.BusinessObject
{
  using System;
  using System.Data;
  using System.Collections;
  using System.Collections.Specialized;
  using System.Collections.Generic;
  using Neo.Framework;
  using Neo.Core;
  using Neo.Core.Util;
  using System.Diagnostics.CodeAnalysis;

  [ExcludeFromCodeCoverage]
  public partial class ViewSuperbillPersonAccountInsurance
  {
    
  }

  /// <summary>
  /// Typed wrapper over a relation of these view objects. Each list accessor creates a new list
  /// through the context's entity map factory and fills it with one base helper call, so each call
  /// returns a list separate from the ones returned before.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class ViewSuperbillPersonAccountInsuranceRelation : ObjectRelationBase<ViewSuperbillPersonAccountInsurance>
  {
    public ViewSuperbillPersonAccountInsuranceRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }
    /// <summary>
    /// The update and delete rules go to the base unchanged; the two-argument constructor leaves
    /// them to the base.
    /// </summary>
    public ViewSuperbillPersonAccountInsuranceRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }

    public IEntityObjectList<ViewSuperbillPersonAccountInsurance> GetReadOnlyList()
    {
      var sortedList = ObjectContext.EntityMapFactory.CreateEntityList<ViewSuperbillPersonAccountInsurance>();
      // Filling and making read-only happen in one base call, so the list is returned only after
      // both are done.
      CopyToListAndMakeReadOnly(sortedList);
      return sortedList;
    }

    public IEntityObjectList<ViewSuperbillPersonAccountInsurance> GetSortedList(string propName, SortDirection dir)
    {
       var sortedList = ObjectContext.EntityMapFactory.CreateEntityList<ViewSuperbillPersonAccountInsurance>();
      CopyToListAndSort(sortedList, propName, dir);
      return sortedList;
    }

    /// <summary>
    /// Works like the single-name overload, but takes several property names that share one sort
    /// direction.
    /// </summary>
    public IEntityObjectList<ViewSuperbillPersonAccountInsurance> GetSortedList(string[] propertyNames, SortDirection dir)
    {
      var sortedList = ObjectContext.EntityMapFactory.CreateEntityList<ViewSuperbillPersonAccountInsurance>();
      CopyToListAndSort(sortedList, propertyNames, dir);
      return sortedList;
    }

    /// <summary>
    /// Ordering is left entirely to the supplied non-generic IComparer instead of to property
    /// names.
    /// </summary>
    public IEntityObjectList<ViewSuperbillPersonAccountInsurance> GetSortedList(IComparer comparer)
    {
      var sortedList = ObjectContext.EntityMapFactory.CreateEntityList<ViewSuperbillPersonAccountInsurance>();
      CopyToListAndSort(sortedList, comparer);
      return sortedList;
    }

    /// <summary>
    /// Hides the base Find to give a typed result. The format string and parameters go to the base
    /// untouched. The explicit cast throws InvalidCastException if the base result is not a list of
    /// this view type.
    /// </summary>
    public new IEntityObjectList<ViewSuperbillPersonAccountInsurance> Find(string qualifierFormat, params object[] parameters)
    {
      return (IEntityObjectList<ViewSuperbillPersonAccountInsurance>)base.Find(qualifierFormat, parameters);
    }
  }

  /// <summary>
  /// Loads view objects through the ObjectFactoryView base. The Guid-keyed methods take one value,
  /// which matches the map's single Guid primary-key column, SuperbillUid.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class ViewSuperbillPersonAccountInsuranceFactory :  ObjectFactoryView<ViewSuperbillPersonAccountInsurance>
  {
    public ViewSuperbillPersonAccountInsuranceFactory(ObjectContext context) : base(context) { }
    /// <summary>
    /// Calls the base ReloadObject, not FindObject, so the two key lookups go through different
    /// base paths.
    /// </summary>
    public ViewSuperbillPersonAccountInsurance ReplaceObject(Guid arg0)
                            { return base.ReloadObject(arg0); }

    public ViewSuperbillPersonAccountInsurance FindObject(Guid arg0)
    {
      return base.FindObject(arg0);
    }

    public new IEntityObjectList<ViewSuperbillPersonAccountInsurance> Find(Qualifier q)
    {
      return base.Find(q);
    }

    /// <summary>
    /// Unlike the relation's Find, this builds the Qualifier here and then makes the same base call
    /// as the Qualifier overload, so both overloads share one query path.
    /// </summary>
    public new IEntityObjectList<ViewSuperbillPersonAccountInsurance> Find(string qualifierFormat, params object[] parameters)
    {
      Qualifier q = Qualifier.Format(qualifierFormat, parameters);
      return base.Find(q);
    }

    /// <summary>
    /// Runs a named stored procedure with positional arguments and casts the result to the typed
    /// list interface.
    /// </summary>
    public IEntityObjectList<ViewSuperbillPersonAccountInsurance> FetchEntityList(string sSPName, params object[] args)
    {
      return (IEntityObjectList<ViewSuperbillPersonAccountInsurance>)base.FindStoredProcedure(sSPName, args);
    }

    public new IEntityObjectList<ViewSuperbillPersonAccountInsurance> FindAllObjects()
    {
      return (IEntityObjectList<ViewSuperbillPersonAccountInsurance>)base.FindAllObjects();
    }

    /// <summary>
    /// Goes through the ObjectContext rather than the factory base, but takes the same
    /// stored-procedure name and arguments as FetchEntityList.
    /// </summary>
    public IEntityObjectList<ViewSuperbillPersonAccountInsurance> ReplaceEntityList(string sSPName, params object[] args)
    {
      return (IEntityObjectList<ViewSuperbillPersonAccountInsurance>)this.Context.ReplaceEntityList(sSPName,args);
    }
  }

  /// <summary>
  /// The name arrays are static readonly and are returned without copying, so every map instance
  /// and every caller sees the same array objects.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class ViewSuperbillPersonAccountInsuranceMap : EntityMap
  {
    static private readonly string[] pkcolumns = { "SuperbillUid" };
    /// <summary>
    /// A null input yields an empty typed list rather than an exception.
    /// </summary>
    public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
    {
      var sublist = new EntityObjectList<ViewSuperbillPersonAccountInsurance>();
      if(list!=null)
        sublist.AddRange(list);
      return sublist;
    }

    public override Type ObjectType
    {
      get { return typeof(ViewSuperbillPersonAccountInsurance); }
    }

    public override Type ObjectTypeList
    {
      get { return typeof(EntityObjectList<ViewSuperbillPersonAccountInsurance>); }
    }

    public override string TableName 
    {
      get { return "ViewSuperbillPersonAccountInsurance"; } 
    }

    public override string[] PrimaryKeyColumns 
    {
      get { return pkcolumns; } 
    }

    /// <summary>
    /// Columns and Attributes hold the same four names in the same order. A name added here must
    /// also be handled in GetPropertyTypeName, which otherwise throws for it, and in
    /// WriteBasicSchema.
    /// </summary>
    static private readonly string[] columns = { "SuperbillUid", "AccountUid", "AccountPeriodUid", "AccountInsuranceUid" };
    public override string[] Columns 
    {
      get { return columns; } 
    }

    static private readonly string[] attributes = { "SuperbillUid", "AccountUid", "AccountPeriodUid", "AccountInsuranceUid" };
    public override string[] Attributes 
    {
      get { return attributes; }
    }

    /// <summary>
    /// The empty relations array matches GetRelationInfos, which returns an empty table, and
    /// GetPropertyRelationInfo, which returns null for every name.
    /// </summary>
    static private readonly string[] relations = {  };
    public override string[] Relations 
    {
      get { return relations;}
    }
    

    static private readonly string[] uniqueindexes = {   };
    static private readonly string[] largeProperties = {  };

    public override string[] LargeProperties 
    {
      get { return largeProperties; }
    }
    
    /// <summary>
    /// Shared by all map instances and starts empty; readonly fixes only the reference, so an entry
    /// added through ExtendedProperties is seen by every instance.
    /// </summary>
    static private readonly StringDictionary extendedProperties = new StringDictionary();
    /// <summary>
    /// Null rather than an empty dictionary, so ClassMaps returns null; ClassMapColumn is null as
    /// well.
    /// </summary>
    static private readonly IDictionary<object, Type> classMaps = null;
    public override IDictionary<object, Type> ClassMaps 
    {
      get { return classMaps; }
    }

    /// <summary>
    /// Marks the mapping as a view; the custom insert, update and delete flags below are all false.
    /// </summary>
    public override bool IsView 
    {
      get { return true; } 
    }

    public override bool IsUDFView 
    {
      get { return false; } 
    }

    public override bool CustomUpdateCommand
    {
      get { return false; }
    }

    public override bool CustomInsertCommand
    {
      get { return false; }
    }

    public override bool CustomDeleteCommand
    {
      get { return false; }
    }

    public override string DatabaseSuffix
    {
      get { return ""; }
    }

    public override string ClassMapColumn
    {
      get { return null; }
    }

    public override string[] UniqueIndexes 
    {
      get { return uniqueindexes; }
    }

    /// <summary>
    /// Returns null for any index name, which matches the empty unique index list.
    /// </summary>
    public override string[] GetUniqueIndexColumns(string uniqueIndex)
    {
      return null;
    }

    public override StringDictionary ExtendedProperties
    {
      get { return extendedProperties; }
    }

    override protected IDictionary GetRelationInfos()
    {
      // Builds a new empty Hashtable on each call.
      IDictionary infos = new Hashtable(0); 

      return infos;
    }
    public override IPkInitializer GetPkInitializer()
    {
      // Returns a new initializer on each call; the key column it serves, SuperbillUid, is a Guid.
      return new NewGuidPkInitializer(); 
    }

    override protected void WriteBasicSchema(DataTable table)
    {
      // SuperbillUid is marked unique here and becomes the primary key below; in ADO.NET, setting
      // DataTable.PrimaryKey also makes that column non-nullable.
      DataColumn column = table.Columns.Add("SuperbillUid", typeof(Guid));
      column.Unique = true;
      column = table.Columns.Add("AccountUid",typeof(Guid));
      column = table.Columns.Add("AccountPeriodUid", typeof(Guid));
      // A new DataColumn already allows DBNull by default, so AccountUid and AccountPeriodUid
      // accept DBNull in this table too; that they are required is reported only through
      // IsRequired.
      column = table.Columns.Add("AccountInsuranceUid", typeof(Guid)); column.AllowDBNull = true;

      table.PrimaryKey= new DataColumn[]{table.Columns["SuperbillUid"]};
    }

    /// <summary>
    /// Linear, case-sensitive search of the four column names: "AccountUid" returns true, while
    /// "accountuid" returns false.
    /// </summary>
    public override bool HasColumn(string propName)
    {
      foreach (string s in columns)
      {
        if (s == propName)
          return true;
      }
      return false;
    }

    /// <summary>
    /// An optional column (AccountInsuranceUid) and an unknown name both return false, so this
    /// method cannot tell them apart.
    /// </summary>
    public override bool IsRequired(string propName)
    {
      switch (propName)
      {
        case "SuperbillUid": return true;
        case "AccountUid": return true;
        case "AccountPeriodUid": return true;
       default: return false;
      }
    }

    /// <summary>
    /// This and the following default-only switches give the same answer for every name, known or
    /// not: not hidden, not large, size, scale and precision of -1, and no date-time behavior.
    /// </summary>
    public override bool IsHidden(string propName)
    {
      switch (propName)
      {
       default:  return false;
      }
    }

    public override bool IsLargeProperty(string propName)
    {
      switch(propName)
      {
       default:  return false;
      }
    }

    public override int GetPropertyMaxSize(string propName)
    {
      switch (propName)
      {
        default: return -1;
      }
    }

    public override int GetPropertyScale(string propName)
    {
      switch (propName)
      {
        default: return -1;
      }
    }

    public override int GetPropertyPrecision(string propName)
    {
      switch (propName)
      {
        default: return -1;
      }
    }

    public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
    {
      switch (propName)
      {
        default: return DateTimeBehavior.None;
      }
    }

    /// <summary>
    /// An unknown name throws ApplicationException here, while GetPropertyType below passes unknown
    /// names to the base instead.
    /// </summary>
    public override string GetPropertyTypeName(string propName)
    {
      switch (propName)
      {
        case "SuperbillUid": return "UNIQUEIDENTIFIER";
        case "AccountUid": return "UNIQUEIDENTIFIER";
        case "AccountPeriodUid": return "UNIQUEIDENTIFIER";
        case "AccountInsuranceUid": return "UNIQUEIDENTIFIER";
        default: 
            throw new ApplicationException("Unable to find property " + propName); 
      }
    }

    public override Type GetPropertyType(string propName)
    {
      switch (propName)
      {
        case "SuperbillUid": return typeof(Guid);
        case "AccountUid": return typeof(Guid);
        case "AccountPeriodUid": return typeof(Guid);
        case "AccountInsuranceUid": return typeof(Guid);
        default:
          return base.GetPropertyType(propName);
      }
    }

    override public RelationInfo GetPropertyRelationInfo(string propName)
    {
      switch (propName)
      {
        default:
          return null;
      }
    }

    /// <summary>
    /// Throws ApplicationException for every name, including the four real columns.
    /// </summary>
    public override string GetXmlPropertyRootName(string propName)
    {
      switch (propName)
      {
        default: throw new ApplicationException("Unable to find property " + propName); 
      }
    }

  }
}
