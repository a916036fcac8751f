/*
 * Maps the ViewObservationOrderObservationItemMissing view and supplies a typed factory, a base
 * entity class and a concrete entity for it. The map declares six columns, a composite key of
 * three Guids, and three relations. The entity reads its row values and resolves related objects
 * through those same relation names, which the base constructor registers. The factory wraps
 * ObjectFactoryView lookups with three-Guid and qualifier overloads. The key order
 * (RelObservationObservationItemUid, ObservationOrderUid, ObservationItemUid) is the same in
 * pkcolumns, in the DataTable primary key and in the factory's argument arrays. Most row reads in
 * the entity run under the context's read lock, keyed by the table name.
 */
using System;
using Neo.Core;
using Neo.Framework;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// This component exposes the ViewObservationOrderObservationItemMissing class
  /// </summary>
  /// <remarks>Do not modify this file because its contents is auto-generated</remarks>
  [ExcludeFromCodeCoverage]
  public class ViewObservationOrderObservationItemMissingMap : EntityMap
  {
    /// <summary>
    /// A null input yields an empty list; otherwise every element of list is added through the
    /// EntityObjectCollection cast.
    /// </summary>
    public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
    {
      var res = new EntityObjectList<ViewObservationOrderObservationItemMissing>();
      if (list != null) ((EntityObjectCollection<ViewObservationOrderObservationItemMissing>)res).AddRange(list);
      return res;
    }

    public override Type ObjectType { get { return typeof(ViewObservationOrderObservationItemMissing); } }
    public override Type ObjectTypeList { get { return typeof(EntityObjectList<ViewObservationOrderObservationItemMissing>); } }
    
    /// <summary>
    /// This literal must equal the name that WriteRelations looks up for this table in the DataSet.
    /// </summary>
    public override string TableName { get { return @"ViewObservationOrderObservationItemMissing"; } }

    /// <summary>
    /// These getters return the shared static arrays themselves, so writing into one affects every
    /// map instance.
    /// </summary>
    public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
    public override string[] Columns { get { return columns; } }
    public override string[] Attributes { get { return attributes; } }
    public override string[] Relations { get { return relations; } }
    public override string[] LargeProperties { get { return largeProperties; } }
    public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }

    /// <summary>
    /// The entity is flagged as a view with no custom insert, update or delete command and no
    /// class-map column.
    /// </summary>
    public override bool IsView { get { return true; } }
    public override bool IsUDFView { get { return false; } }
    public override bool CustomUpdateCommand { get { return false; } }
    public override bool CustomInsertCommand { get { return false; } }
    public override bool CustomDeleteCommand { get { return false; } }
    public override string DatabaseSuffix { get { return ""; } }
    public override string ClassMapColumn { get { return null; } }

    public override string[] UniqueIndexes { get { return uniqueindexes; } }
    /// <summary>
    /// Returns null for any name, which is consistent with the empty uniqueindexes array.
    /// </summary>
    public override string[] GetUniqueIndexColumns(string uniqueIndex)
    {
      return null;
    }

    /// <summary>
    /// A row is identified by these three Guids together. The same order is used for the DataTable
    /// PrimaryKey and for the arg0, arg1 and arg2 arrays in the factory.
    /// </summary>
    private static readonly string[] pkcolumns = new string[] {"RelObservationObservationItemUid","ObservationOrderUid","ObservationItemUid"};
    /// <summary>
    /// columns and attributes hold the same six names in the same order, which is the order
    /// WriteBasicSchema adds them.
    /// </summary>
    private static readonly string[] columns = new string[] {"RelObservationObservationItemUid","ObservationOrderUid","ObservationItemUid","Name","DisplayOrder","Optional"};
    private static readonly string[] attributes = new string[] {"RelObservationObservationItemUid","ObservationOrderUid","ObservationItemUid","Name","DisplayOrder","Optional"};
    /// <summary>
    /// These three names must match the keys added in GetRelationInfos and the names registered by
    /// the base entity constructor.
    /// </summary>
    private static readonly string[] relations = new string[] {"RelObservationObservationItem","ObservationOrder","ObservationItem"};
    private static readonly string[] uniqueindexes = new string[] {};
    private static readonly string[] largeProperties = new string[] {};
    private static readonly StringDictionary extendedProperties = new StringDictionary();
    private static readonly IDictionary<object, Type> classMaps = null;
    public override StringDictionary ExtendedProperties
    {
      get
      {
        return extendedProperties;
      }
    }
    /// <summary>
    /// Builds a new Hashtable with three entries on each call. The RelObservationObservationItem
    /// entry passes this view first and states Rule.None for update and delete. The other two
    /// entries pass the related type first and use the five-argument constructor. The
    /// ObservationItem entry targets the ListObservationItem type.
    /// </summary>
    protected override IDictionary GetRelationInfos()
    {
      IDictionary rInfo = new Hashtable(3);
      rInfo.Add("RelObservationObservationItem", new Neo.Core.Util.RelationInfo(
        Factory,
        typeof(ViewObservationOrderObservationItemMissing),
        typeof(RelObservationObservationItem),
        "RelObservationObservationItemUid",
        "RelObservationObservationItemUid",
        Rule.None,
        Rule.None
));
      rInfo.Add("ObservationOrder", new Neo.Core.Util.RelationInfo(
        Factory,
        typeof(ObservationOrder),
        typeof(ViewObservationOrderObservationItemMissing),
        "ObservationOrderUid",
        "ObservationOrderUid"
));
      rInfo.Add("ObservationItem", new Neo.Core.Util.RelationInfo(
        Factory,
        typeof(ListObservationItem),
        typeof(ViewObservationOrderObservationItemMissing),
        "ObservationItemUid",
        "ObservationItemUid"
));
      return rInfo;
    }

    /// <summary>
    /// Every call returns a new NewGuidPkInitializer.
    /// </summary>
    public override IPkInitializer GetPkInitializer()
    {
      return new NewGuidPkInitializer();
    }

    /// <summary>
    /// None of the six columns gets an AllowDBNull setting here, so each starts at the DataColumn
    /// default, and IsRequired reports all six as required.
    /// </summary>
    protected override void WriteBasicSchema(DataTable table)
    {
      DataColumn dc;

      dc = table.Columns.Add("RelObservationObservationItemUid", typeof(System.Guid));
      dc = table.Columns.Add("ObservationOrderUid", typeof(System.Guid));
      dc = table.Columns.Add("ObservationItemUid", typeof(System.Guid));
      dc = table.Columns.Add("Name", typeof(string));
      dc = table.Columns.Add("DisplayOrder", typeof(int));
      dc = table.Columns.Add("Optional", typeof(bool));
      // With a multi-column PrimaryKey, ADO.NET makes each of the three columns non-nullable and
      // enforces uniqueness of the combination only, not of each column alone.
      table.PrimaryKey = new DataColumn[] { table.Columns["RelObservationObservationItemUid"], table.Columns["ObservationOrderUid"], table.Columns["ObservationItemUid"] };
    }

    /// <summary>
    /// Three independent blocks run here. Each is skipped when its named relation already exists or
    /// the other table is absent, so repeat calls add nothing twice and a missing table drops only
    /// its own relation. Every relation uses Rule.None, so nothing cascades.
    /// </summary>
    protected override void WriteRelations(DataTable table)
    {
      DataRelation dr;
      // Relation names follow the pattern Parent*Child.Column. In this first block the view is the
      // parent and RelObservationObservationItem is the child, which is the reverse of the next
      // two blocks.
      if (table.DataSet.Relations["ViewObservationOrderObservationItemMissing*RelObservationObservationItem.RelObservationObservationItemUid"] == null
        && table.DataSet.Tables.Contains("RelObservationObservationItem")) {
        dr = table.DataSet.Relations.Add("ViewObservationOrderObservationItemMissing*RelObservationObservationItem.RelObservationObservationItemUid",
          table.DataSet.Tables["ViewObservationOrderObservationItemMissing"].Columns["RelObservationObservationItemUid"],
          table.DataSet.Tables["RelObservationObservationItem"].Columns["RelObservationObservationItemUid"]);
        dr.ChildKeyConstraint.UpdateRule = Rule.None;
        dr.ChildKeyConstraint.DeleteRule = Rule.None;
      }
      if (table.DataSet.Relations["ObservationOrder*ViewObservationOrderObservationItemMissing.ObservationOrderUid"] == null
        && table.DataSet.Tables.Contains("ObservationOrder")) {
        dr = table.DataSet.Relations.Add("ObservationOrder*ViewObservationOrderObservationItemMissing.ObservationOrderUid",
          table.DataSet.Tables["ObservationOrder"].Columns["ObservationOrderUid"],
          table.DataSet.Tables["ViewObservationOrderObservationItemMissing"].Columns["ObservationOrderUid"]);
        dr.ChildKeyConstraint.UpdateRule = Rule.None;
        dr.ChildKeyConstraint.DeleteRule = Rule.None;
      }
      // The DataSet table is named ListObservationItem, while GetRelationInfos keys this relation
      // as ObservationItem.
      if (table.DataSet.Relations["ListObservationItem*ViewObservationOrderObservationItemMissing.ObservationItemUid"] == null
        && table.DataSet.Tables.Contains("ListObservationItem")) {
        dr = table.DataSet.Relations.Add("ListObservationItem*ViewObservationOrderObservationItemMissing.ObservationItemUid",
          table.DataSet.Tables["ListObservationItem"].Columns["ObservationItemUid"],
          table.DataSet.Tables["ViewObservationOrderObservationItemMissing"].Columns["ObservationItemUid"]);
        dr.ChildKeyConstraint.UpdateRule = Rule.None;
        dr.ChildKeyConstraint.DeleteRule = Rule.None;
      }
    }

    /// <summary>
    /// Performs an exact, case-sensitive scan of columns. A null or unknown name returns false.
    /// </summary>
    public override bool HasColumn(string propName)
    {
      foreach(string colName in columns) if (colName == propName) return true;
      return false;
    }

    /// <summary>
    /// All six columns are required, which matches the checks in IsComplete. Unknown names return
    /// false.
    /// </summary>
    public override bool IsRequired(string propName)
    {
      switch(propName)
      {
        case "RelObservationObservationItemUid": return true;
        case "ObservationOrderUid": return true;
        case "ObservationItemUid": return true;
        case "Name": return true;
        case "DisplayOrder": return true;
        case "Optional": return true;
        default: return false;
      }
    }
    public override bool IsHidden(string propName)
    {
      return false;
    }
    public override bool IsLargeProperty(string propName) {
      return false;
    }

    /// <summary>
    /// Only Name has a limit, 255. Every other name returns -1.
    /// </summary>
    public override int GetPropertyMaxSize(string propName)
    {
      switch(propName)
      {
        case "Name": return 255;
        default: return -1;
      }
    }
    public override int GetPropertyScale(string propName)
    {
      return -1;
    }
    /// <summary>
    /// DisplayOrder reports precision 10 and every other name reports -1, while scale is -1 for
    /// all.
    /// </summary>
    public override int GetPropertyPrecision(string propName)
    {
      switch(propName)
      {
        case "DisplayOrder": return 10;
        default: return -1;
      }
    }
    public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
    {
      return Neo.Core.DateTimeBehavior.None;
    }


    /// <summary>
    /// An unknown name throws ApplicationException rather than deferring to the base class as
    /// GetPropertyType does.
    /// </summary>
    public override string GetPropertyTypeName(string propName)
    {
      switch(propName)
      {
        case "RelObservationObservationItemUid":
          return "UNIQUEIDENTIFIER";
        case "ObservationOrderUid":
          return "UNIQUEIDENTIFIER";
        case "ObservationItemUid":
          return "UNIQUEIDENTIFIER";
        case "Name":
          return "VARCHAR";
        case "DisplayOrder":
          return "INTEGER";
        case "Optional":
          return "BIT";
        default: throw new ApplicationException("Unable to find property " + propName);
      }
    }

    /// <summary>
    /// Names not listed here go to the base implementation instead of throwing.
    /// </summary>
    public override System.Type GetPropertyType(string propName)
    {
      switch(propName)
      {
        case "RelObservationObservationItemUid":
          return typeof(System.Guid);
        case "ObservationOrderUid":
          return typeof(System.Guid);
        case "ObservationItemUid":
          return typeof(System.Guid);
        case "Name":
          return typeof(string);
        case "DisplayOrder":
          return typeof(int);
        case "Optional":
          return typeof(bool);
        default: return base.GetPropertyType(propName);
      }
    }
    /// <summary>
    /// Returns a new RelationInfo for ObservationOrderUid or ObservationItemUid, with the same
    /// arguments as GetRelationInfos. Any other name, including RelObservationObservationItemUid,
    /// returns null.
    /// </summary>
    public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
    {
      if (propName == "ObservationOrderUid")
      {
        return new Neo.Core.Util.RelationInfo(
          Factory,
          typeof(ObservationOrder),
          typeof(ViewObservationOrderObservationItemMissing),
          "ObservationOrderUid",
          "ObservationOrderUid");
      }
      if (propName == "ObservationItemUid")
      {
        return new Neo.Core.Util.RelationInfo(
          Factory,
          typeof(ListObservationItem),
          typeof(ViewObservationOrderObservationItemMissing),
          "ObservationItemUid",
          "ObservationItemUid");
      }
      return null;
    }

    /// <summary>
    /// Every call throws ApplicationException naming propName, whatever the name is.
    /// </summary>
    public override string GetXmlPropertyRootName(string propName)
    {
      throw new ApplicationException("Unable to find property " + propName);
    }
  }

#region ViewObservationOrderObservationItemMissing

	/// <summary>
	/// Gives typed wrappers over ObjectFactoryView for this entity, one factory per ObjectContext.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewObservationOrderObservationItemMissingFactory : ObjectFactoryView<ViewObservationOrderObservationItemMissing>
	{
		public ViewObservationOrderObservationItemMissingFactory(ObjectContext context) : base(context)
		{
		}

    /// <summary>
    /// convenience method to replace an existing static instance
    /// </summary>
    public ViewObservationOrderObservationItemMissing ReplaceObject(Guid arg0, Guid arg1, Guid arg2)
    {
      // Packs the three Guids in key order into one array for ReloadObject. Passing them in
      // another order gives a different key.
      return ReloadObject(new object[] { arg0, arg1, arg2 });
    }

		/// <summary>
		///  convenience method to find a static instance of ViewObservationOrderObservationItemMissing.
		/// </summary>
		public ViewObservationOrderObservationItemMissing FindObject(Guid arg0, Guid arg1, Guid arg2)
		{
      // Calls the object-array overload with the Guids in key order.
      return FindObject(new object[] { arg0, arg1, arg2 });
		}

    /// <summary>
    /// Find(Qualifier q) is preferred except when using Equals
    /// </summary>
	  public IEntityObjectList<ViewObservationOrderObservationItemMissing> Find(Qualifier q)
		{
      // Passes the qualifier straight to the base Find.
      return base.Find(q);
		}

    /// <summary>
    /// Find() is used internally because it also works with Equals when q.IsFinal = false
    /// </summary>
    public IEntityObjectList<ViewObservationOrderObservationItemMissing> Find(string qualifierFormat, params object[] parameters)
    {
      // The qualifier is built by Qualifier.Format from the format and parameters before the base
      // Find runs, so errors in the format come from that step.
      var q = Qualifier.Format(qualifierFormat, parameters);
      return base.Find(q);
    }
    
    /// <summary>
    /// returns an entity list that is not associated with the datasource for the entity type
    /// for instance, it executes the specified stored procedure on the datasource
    /// </summary>
		public IEntityObjectList<ViewObservationOrderObservationItemMissing> FetchEntityList(string sSPName, params object[] args)
		{
			// Casts the stored-procedure result to the typed list; the cast throws
			// InvalidCastException if the result does not implement that interface.
			return (IEntityObjectList<ViewObservationOrderObservationItemMissing>)FindStoredProcedure(sSPName, args);
		}

    /// <summary>
    /// returns the entire view as an entity list
    /// </summary>
		public IEntityObjectList<ViewObservationOrderObservationItemMissing> FindAllObjects()
		{
			// Casts the untyped base result to the typed list interface.
			return (IEntityObjectList<ViewObservationOrderObservationItemMissing>)base.FindAllObjects();
		}

		public IEntityObjectList<ViewObservationOrderObservationItemMissing> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes straight to the context's ReplaceEntityList rather than through a base factory
			// method, then casts the result.
			return (IEntityObjectList<ViewObservationOrderObservationItemMissing>)Context.ReplaceEntityList(sSPName,args);
		}

	}
#endregion

#region ViewObservationOrderObservationItemMissingBase

  /// <summary>
  /// Reads the six columns from its DataRow and exposes the three related objects, using the
  /// relation names that the map declares.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class ViewObservationOrderObservationItemMissingBase : EntityObject<ViewObservationOrderObservationItemMissing>
  {public ViewObservationOrderObservationItemMissingBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
    {
      bool _cre = IsCreated;
      // RelObservationObservationItem is registered with an explicit ObjectRelationBase that uses
      // Rule.None for update and delete. The other two relations use the overload that takes only
      // the relation info.
      AddRelation<RelObservationObservationItem>("RelObservationObservationItem", EntityMap.GetRelationInfo("RelObservationObservationItem"),
        new ObjectRelationBase<RelObservationObservationItem>(this, "RelObservationObservationItem", Rule.None, Rule.None));
      AddRelation("ObservationOrder", EntityMap.GetRelationInfo("ObservationOrder"));
      AddRelation("ObservationItem", EntityMap.GetRelationInfo("ObservationItem"));
    }

#region properties
    public virtual System.Guid RelObservationObservationItemUid { get { return GetRowValue<System.Guid>("RelObservationObservationItemUid", false); } }
    public virtual System.Guid ObservationOrderUid { get { return GetRowValue<System.Guid>("ObservationOrderUid", false); } }
    public virtual System.Guid ObservationItemUid { get { return GetRowValue<System.Guid>("ObservationItemUid", false); } }
    public virtual string Name { get { return GetRowValue<string>("Name", true); } }
    public virtual int DisplayOrder { get { return GetRowValue<int>("DisplayOrder", true); } }
    public virtual bool Optional { get { return GetRowValue<bool>("Optional", true); } }

#endregion

#region relations

#region RelObservationObservationItem

    /// <summary>
    /// The getter reads the key column under the read lock and releases the lock before resolving
    /// it with GetRelatedObject. A DBNull key yields null. The setter passes the same column name
    /// for both sides of the join.
    /// </summary>
    public virtual RelObservationObservationItem RelObservationObservationItem
    {
      get
      {
        var objGuid = this.Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName, () => Row["RelObservationObservationItemUid"]);
        if (objGuid != System.DBNull.Value)
          return (RelObservationObservationItem)GetRelatedObject("RelObservationObservationItem", objGuid);
        return null;
      }
      set
      {
        SetRelatedObject(value, "RelObservationObservationItemUid", "RelObservationObservationItemUid");
      }
    }

    /// <summary>
    /// Preferred getter of related object RelObservationObservationItem using "...PreferredRelObservationObservationItem" when
    /// creating method FindRelObservationObservationItemRel in factory class ObjectFactoryRel
    /// </summary>
    public virtual RelObservationObservationItem RelObservationObservationItemPreferred
    {
      // Unlike the plain getter, this one does the lookup inside the read lock, through
      // Context.GetObjectFromTable with the Preferred load rule.
      get
      {
        return this.Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName, () =>
        {
          object objGuid = Row["RelObservationObservationItemUid"];
          if (objGuid != System.DBNull.Value)
            return Context.GetObjectFromTable<RelObservationObservationItem>(objGuid, ObjectContext.LoadRules.Preferred | ObjectContext.LoadRules.Preferred);
          return null;
        });
      }
      set
      {
        SetRelatedObject(value, "RelObservationObservationItemUid", "RelObservationObservationItemUid");
      }
    }

#endregion

#region ObservationOrder

    /// <summary>
    /// Resolves through the ObservationOrder relation name. A DBNull ObservationOrderUid yields
    /// null.
    /// </summary>
    public virtual ObservationOrder ObservationOrder
    {
      get
      {
        var objGuid = this.Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName, () => Row["ObservationOrderUid"]);
        if (objGuid != System.DBNull.Value)
          return (ObservationOrder)GetRelatedObject("ObservationOrder", objGuid);
        return null;
      }
      set
      {
        SetRelatedObject(value, "ObservationOrderUid", "ObservationOrderUid");
      }
    }

    /// <summary>
    /// Preferred getter of related object ObservationOrder using "...PreferredObservationOrder" when
    /// creating method FindObservationOrderRel in factory class ObjectFactoryRel
    /// </summary>
    public virtual ObservationOrder ObservationOrderPreferred
    {
      // Resolves inside the read lock through GetObjectFromTable, like the other Preferred
      // getters.
      get
      {
        return this.Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName, () => 
        {
          object objGuid = Row["ObservationOrderUid"];
          if (objGuid != System.DBNull.Value)
            return Context.GetObjectFromTable<ObservationOrder>(objGuid, ObjectContext.LoadRules.Preferred | ObjectContext.LoadRules.Preferred);
          return null;
        });
      }
      set
      {
        SetRelatedObject(value, "ObservationOrderUid", "ObservationOrderUid");
      }
    }

#endregion

#region ObservationItem

    /// <summary>
    /// The property is named ObservationItem but is typed ListObservationItem, the type registered
    /// for this relation.
    /// </summary>
    public virtual ListObservationItem ObservationItem
    {
      get
      {
        var objGuid = this.Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName, () => Row["ObservationItemUid"]);
        if (objGuid != System.DBNull.Value)
          return (ListObservationItem)GetRelatedObject("ListObservationItem", objGuid);
        return null;
      }
      set
      {
        SetRelatedObject(value, "ObservationItemUid", "ObservationItemUid");
      }
    }

    /// <summary>
    /// Preferred getter of related object ObservationItem using "...PreferredObservationItem" when
    /// creating method FindListObservationItemRel in factory class ObjectFactoryRel
    /// </summary>
    public virtual ListObservationItem ObservationItemPreferred
    {
      // The lookup runs inside the read lock, and a DBNull ObservationItemUid yields null.
      get
      {
        return this.Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName, () => 
        {
          object objGuid = Row["ObservationItemUid"];
          if (objGuid != System.DBNull.Value)
            return Context.GetObjectFromTable<ListObservationItem>(objGuid, ObjectContext.LoadRules.Preferred | ObjectContext.LoadRules.Preferred);
          return null;
        });
      }
      set
      {
        SetRelatedObject(value, "ObservationItemUid", "ObservationItemUid");
      }
    }

#endregion
#endregion

    /// <summary>
    /// Checks the raw row value under the read lock. Unknown names return false rather than
    /// throwing.
    /// </summary>
    public override bool IsDBNullValue(string propName)
    {
      return Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName, () =>
      {
        switch (propName)
        {
          case "RelObservationObservationItemUid": return Row["RelObservationObservationItemUid"] == System.DBNull.Value;
          case "ObservationOrderUid": return Row["ObservationOrderUid"] == System.DBNull.Value;
          case "ObservationItemUid": return Row["ObservationItemUid"] == System.DBNull.Value;
          case "Name": return Row["Name"] == System.DBNull.Value;
          case "DisplayOrder": return Row["DisplayOrder"] == System.DBNull.Value;
          case "Optional": return Row["Optional"] == System.DBNull.Value;
          default: return false;
        }
      });
    }

    /// <summary>
    /// The entity is complete only when none of the six columns is DBNull, and checking stops at
    /// the first null. For example, a row whose Name is DBNull returns false before DisplayOrder is
    /// read.
    /// </summary>
    public override bool IsComplete
    {
      get
      {
        if (Row["RelObservationObservationItemUid"] == System.DBNull.Value)
          return false;
        if (Row["ObservationOrderUid"] == System.DBNull.Value)
          return false;
        if (Row["ObservationItemUid"] == System.DBNull.Value)
          return false;
        if (Row["Name"] == System.DBNull.Value)
          return false;
        if (Row["DisplayOrder"] == System.DBNull.Value)
          return false;
        if (Row["Optional"] == System.DBNull.Value)
          return false;
        return true;
      }
    }

    /// <summary>
    /// Dispatches a property name to its typed getter. Name, DisplayOrder and Optional return null
    /// when the row holds DBNull, relation names return the related object, and any other name goes
    /// to the base class.
    /// </summary>
    public override object GetProperty(string propName)
    {
      switch (propName)
      {
        case "RelObservationObservationItemUid":
          return RelObservationObservationItemUid;
        case "ObservationOrderUid":
          return ObservationOrderUid;
        case "ObservationItemUid":
          return ObservationItemUid;
        case "Name":
          if (Row["Name"] == System.DBNull.Value)
            return null;
          return Name;
        case "DisplayOrder":
          if (Row["DisplayOrder"] == System.DBNull.Value)
            return null;
          return DisplayOrder;
        case "Optional":
          if (Row["Optional"] == System.DBNull.Value)
            return null;
          return Optional;
        case "RelObservationObservationItem":
          return RelObservationObservationItem;
        case "ObservationOrder":
          return ObservationOrder;
        case "ObservationItem":
          return ObservationItem;
        default: return base.GetProperty(propName);
      }
    }
  }
#endregion
}

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// The protected internal constructor limits creation to this assembly or to derived types.
	/// </summary>
	public class ViewObservationOrderObservationItemMissing : ViewObservationOrderObservationItemMissingBase
	{
		protected internal ViewObservationOrderObservationItemMissing(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
