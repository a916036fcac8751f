/*
 * Gives typed access to stored RelUserPRMDesktopControl records and describes how those records
 * map onto their table. The factory wraps each single Guid key in a one-element object array and
 * hands it to the ObjectFactoryTable base. Query methods either build a Qualifier from a format
 * string or name a stored procedure, and the untyped base results are cast back to typed lists.
 * The map keeps its column, key and relation names in static arrays shared by every instance. It
 * answers per-property questions through switches on the property name, and it builds the
 * DataTable schema and the DataSet relations to the ListDesktopControl and UserPRM tables.
 */
namespace cyviRix.Prm.BusinessObject
{
  using System;
  using Neo.Core;
  using Neo.Framework;
  using System.Collections;
  using System.Collections.Generic;
  using Neo.Core.Util;
  using System.Data;
  using System.Xml.Schema;
  using System.Xml.Serialization;
  using System.Collections.Specialized;
  using System.Diagnostics.CodeAnalysis;

  /// <summary>
  /// The typed Guid methods all pass a one-element object array to the base, because the map below
  /// declares exactly one primary key column.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class RelUserPRMDesktopControlFactory : ObjectFactoryTable<RelUserPRMDesktopControl>
  {
    public RelUserPRMDesktopControlFactory(ObjectContext context)
    : base(context)
    {
    }
    
    /// <summary>
    /// Creates a new entity with the given key; the key goes to the base CreateObject as the single
    /// element of its key array.
    /// </summary>
    public RelUserPRMDesktopControl CreateObject(Guid pkvalue)
    {
      return CreateObject(new object[] { pkvalue });
    }

    /// <summary>
    /// Despite its name, this forwards the key to ReloadObject and returns whatever that call
    /// returns.
    /// </summary>
    public RelUserPRMDesktopControl ReplaceObject(Guid arg0)
    {
      return ReloadObject(new object[] { arg0 });
    }

    /// <summary>
    /// The base FindObject(object[]) is untyped, so its result is cast to the entity type here.
    /// </summary>
    public RelUserPRMDesktopControl FindObject(Guid arg0)
    {
      return (RelUserPRMDesktopControl)FindObject(new object[] { arg0 });
    }

    public IEntityObjectList<RelUserPRMDesktopControl> Find(Qualifier q)
    {
      return base.Find(q);
    }
      
    /// <summary>
    /// The format string and its parameters are turned into a Qualifier first, so this overload and
    /// Find(Qualifier) end in the same base query.
    /// </summary>
    public IEntityObjectList<RelUserPRMDesktopControl> Find(string qualifierFormat, params object[] parameters)
    {
      Qualifier q = Qualifier.Format(qualifierFormat, parameters);
      return base.Find(q);
    }  
    
    /// <summary>
    /// Runs the named stored procedure through the base FindStoredProcedure and casts the untyped
    /// result to the typed list interface.
    /// </summary>
    public IEntityObjectList<RelUserPRMDesktopControl> FetchEntityList(string sSPName, params object[] args)
    {
      IEntityObjectList<RelUserPRMDesktopControl> list = (IEntityObjectList<RelUserPRMDesktopControl>)base.FindStoredProcedure(sSPName, args);
      return list;
    }
      
      
    public IEntityObjectList<RelUserPRMDesktopControl> FindAllObjects()
    {
      return (IEntityObjectList<RelUserPRMDesktopControl>)base.FindAllObjects();
    }
      
      
    /// <summary>
    /// Unlike FetchEntityList, this goes through the ObjectContext's ReplaceEntityList rather than
    /// through the factory base.
    /// </summary>
    public IEntityObjectList<RelUserPRMDesktopControl> ReplaceEntityList(string sSPName, params object[] args)
    {
      IEntityObjectList<RelUserPRMDesktopControl> list = (IEntityObjectList<RelUserPRMDesktopControl>)this.Context.ReplaceEntityList(sSPName, args);
      return list;
    }

    /// <summary>
    /// The limit is passed unchanged to the base FindWithLimit together with the qualifier built
    /// from the format string.
    /// </summary>
    public IEntityObjectList<RelUserPRMDesktopControl> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
    {
      Qualifier q = Qualifier.Format(qualifierFormat, parameters);
      return (IEntityObjectList<RelUserPRMDesktopControl>)(base.FindWithLimit(limit, q));
    }
  }

  /// <summary>
  /// Metadata for the RelUserPRMDesktopControl table: column lists, key, relations, database types,
  /// nullability and DataSet schema, all keyed by property name.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class RelUserPRMDesktopControlMap : EntityMap
  {

    /// <summary>
    /// One key column, which is why every key array built by the factory has a single element.
    /// </summary>
    private static readonly string[] pkcolumns = new string[] { "RelUserPRMDesktopControlUid" };
    /// <summary>
    /// columns and attributes hold the same 13 names in the same order, so each property name is
    /// also its column name; HasColumn searches this array.
    /// </summary>
    private static readonly string[] columns = new string[] { "RelUserPRMDesktopControlUid", "UserPrmUid", "PrimaryDesktopControlUid", "PrimaryRefreshInterval", "PrimaryData", "SecondaryDesktopControlUid", "SecondaryRefreshInterval", "SecondaryData", "DisplayOrder", "ColumnNumber", "Height", "LastModifiedByUid", "LastModifiedDate" };
    private static readonly string[] attributes = new string[] { "RelUserPRMDesktopControlUid", "UserPrmUid", "PrimaryDesktopControlUid", "PrimaryRefreshInterval", "PrimaryData", "SecondaryDesktopControlUid", "SecondaryRefreshInterval", "SecondaryData", "DisplayOrder", "ColumnNumber", "Height", "LastModifiedByUid", "LastModifiedDate" };
    /// <summary>
    /// These three names are the same keys that GetRelationInfos puts into its table.
    /// </summary>
    private static readonly string[] relations = new string[] { "PrimaryDesktopControl", "SecondaryDesktopControl", "UserPrm" };
    /// <summary>
    /// Empty, which matches GetUniqueIndexColumns returning null for any index name.
    /// </summary>
    private static readonly string[] uniqueindexes = new string[] {  };
    private static readonly string[] largeProperties = new string[] {  };
    private static readonly StringDictionary extendedProperties = new StringDictionary();
    /// <summary>
    /// Left null, in line with ClassMapColumn also returning null.
    /// </summary>
    private static readonly IDictionary<object, Type> classMaps = null;

      /// <summary>
      /// A null input yields an empty typed list instead of an exception; otherwise every element
      /// of the input is added in order.
      /// </summary>
      public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
      {
        EntityObjectList<RelUserPRMDesktopControl> eolist = new EntityObjectList<RelUserPRMDesktopControl>();
        if (list != null)
          eolist.AddRange(list);
        return eolist;
      }

      public override System.Type ObjectType { get { return typeof(RelUserPRMDesktopControl); } }
      public override System.Type ObjectTypeList { get { return typeof(EntityObjectList<RelUserPRMDesktopControl>); } }

      public override string TableName { get { return "RelUserPRMDesktopControl"; }}
      public override string[] PrimaryKeyColumns { get { return RelUserPRMDesktopControlMap.pkcolumns; }}
      public override string[] Columns { get { return RelUserPRMDesktopControlMap.columns; }}
      public override string[] Attributes { get { return RelUserPRMDesktopControlMap.attributes; }}
      public override string[] Relations { get { return RelUserPRMDesktopControlMap.relations; }}
      public override string[] LargeProperties { get { return RelUserPRMDesktopControlMap.largeProperties; }}
      public override IDictionary<object, Type> ClassMaps { get { return RelUserPRMDesktopControlMap.classMaps; }}

      public override bool IsView { get { return false; } }
      public override bool IsUDFView { get { return false; } }
      public override bool CustomUpdateCommand { get { return false; } }
      public override bool CustomInsertCommand { get { return false; } }
      public override bool CustomDeleteCommand { get { return false; } }
      public override string DatabaseSuffix { get { return ""; } }
      public override string ClassMapColumn { get { return null; } }
      public override string[] UniqueIndexes {get { return uniqueindexes; }}
      public override string[] GetUniqueIndexColumns(string uniqueIndex)
      {
          return null;
      }
      public override StringDictionary ExtendedProperties
      {
        get { return extendedProperties; }
      }
      /// <summary>
      /// Builds a new Hashtable sized for the three relations. Each RelationInfo takes the parent
      /// type, the child type, the parent key column and the child foreign key column. Both
      /// desktop-control entries point at ListDesktopControl.DesktopControlUid, each through its
      /// own child column.
      /// </summary>
      protected override IDictionary GetRelationInfos()
      {
        IDictionary relations = new Hashtable(3);
        relations.Add("PrimaryDesktopControl",
                      new RelationInfo(this.Factory,
                                       typeof(ListDesktopControl),
                                       typeof(RelUserPRMDesktopControl),
                                       "DesktopControlUid",
                                       "PrimaryDesktopControlUid"));
        relations.Add("SecondaryDesktopControl",
                      new RelationInfo(this.Factory,
                                       typeof(ListDesktopControl),
                                       typeof(RelUserPRMDesktopControl),
                                       "DesktopControlUid",
                                       "SecondaryDesktopControlUid"));
        relations.Add("UserPrm",
                      new RelationInfo(this.Factory,
                                       typeof(UserPRM),
                                       typeof(RelUserPRMDesktopControl),
                                       "PersonUid",
                                       "UserPrmUid"));
        return relations;
      }
      /// <summary>
      /// New entities get their primary key from a NewGuidPkInitializer.
      /// </summary>
      public override IPkInitializer GetPkInitializer()
      {
        return new NewGuidPkInitializer();
      }
      /// <summary>
      /// Adds the 13 columns with their CLR types and then sets the single key column as the
      /// table's primary key. The columns marked AllowDBNull are exactly the five that IsRequired
      /// leaves out: PrimaryData, SecondaryDesktopControlUid, SecondaryData, Height and
      /// LastModifiedByUid.
      /// </summary>
      protected override void WriteBasicSchema(DataTable table)
      {
        DataColumn col;
        col = table.Columns.Add("RelUserPRMDesktopControlUid", typeof(System.Guid));
        col.Unique = true;
        col = table.Columns.Add("UserPrmUid", typeof(System.Guid));
        col = table.Columns.Add("PrimaryDesktopControlUid", typeof(System.Guid));
        col = table.Columns.Add("PrimaryRefreshInterval", typeof(System.Int32));
        col = table.Columns.Add("PrimaryData", typeof(System.String));
        col.AllowDBNull = true;
        col = table.Columns.Add("SecondaryDesktopControlUid", typeof(System.Guid));
        col.AllowDBNull = true;
        col = table.Columns.Add("SecondaryRefreshInterval", typeof(System.Int32));
        col = table.Columns.Add("SecondaryData", typeof(System.String));
        col.AllowDBNull = true;
        col = table.Columns.Add("DisplayOrder", typeof(System.Int32));
        col = table.Columns.Add("ColumnNumber", typeof(System.Int32));
        col = table.Columns.Add("Height", typeof(System.Int32));
        col.AllowDBNull = true;
        col = table.Columns.Add("LastModifiedByUid", typeof(Guid));
        col.AllowDBNull = true;
        col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
        // The primary key is set only after every column exists, so the lookup by name finds the
        // column that was added first.
        DataColumn[] pkCols = new DataColumn[1];
        pkCols[0] = table.Columns["RelUserPRMDesktopControlUid"];
        table.PrimaryKey = pkCols;
      }

      /// <summary>
      /// Adds each relation only when no relation of that name exists yet and the parent table is
      /// already in the DataSet. Repeated calls therefore do not add a duplicate name, and a
      /// missing parent table is skipped rather than dereferenced. Names follow the pattern
      /// Parent*Child.ChildColumn.
      /// </summary>
      protected override void WriteRelations(DataTable table)
      {
        DataRelation Relation;
        if (table.DataSet.Relations["ListDesktopControl*RelUserPRMDesktopControl.PrimaryDesktopControlUid"] == null && table.DataSet.Tables.Contains("ListDesktopControl"))
        {
          Relation = table.DataSet.Relations.Add("ListDesktopControl*RelUserPRMDesktopControl.PrimaryDesktopControlUid",
                                table.DataSet.Tables["ListDesktopControl"].Columns["DesktopControlUid"],
                                table.DataSet.Tables["RelUserPRMDesktopControl"].Columns["PrimaryDesktopControlUid"]);
          // With Rule.None, changing or deleting a ListDesktopControl row does not cascade to the
          // RelUserPRMDesktopControl rows that reference it.
          Relation.ChildKeyConstraint.UpdateRule = Rule.None;
          Relation.ChildKeyConstraint.DeleteRule = Rule.None;
        }
        if (table.DataSet.Relations["ListDesktopControl*RelUserPRMDesktopControl.SecondaryDesktopControlUid"] == null && table.DataSet.Tables.Contains("ListDesktopControl"))
        {
          Relation = table.DataSet.Relations.Add("ListDesktopControl*RelUserPRMDesktopControl.SecondaryDesktopControlUid",
                                table.DataSet.Tables["ListDesktopControl"].Columns["DesktopControlUid"],
                                table.DataSet.Tables["RelUserPRMDesktopControl"].Columns["SecondaryDesktopControlUid"]);
          Relation.ChildKeyConstraint.UpdateRule = Rule.None;
          Relation.ChildKeyConstraint.DeleteRule = Rule.None;
        }
        // The existence check and the lookup both use the table name UserPRM, and the child column
        // is UserPrmUid.
        if (table.DataSet.Relations["UserPRM*RelUserPRMDesktopControl.UserPrmUid"] == null && table.DataSet.Tables.Contains("UserPRM"))
        {
          Relation = table.DataSet.Relations.Add("UserPRM*RelUserPRMDesktopControl.UserPrmUid",
                                table.DataSet.Tables["UserPRM"].Columns["PersonUid"],
                                table.DataSet.Tables["RelUserPRMDesktopControl"].Columns["UserPrmUid"]);
          Relation.ChildKeyConstraint.UpdateRule = Rule.None;
          // Deletes cascade here: removing a UserPRM row from the DataSet also removes its
          // RelUserPRMDesktopControl rows, but key updates do not propagate.
          Relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
        }
      }

      /// <summary>
      /// This is a linear, case-sensitive match against the 13 column names; any other name,
      /// including a relation name such as UserPrm, returns false.
      /// </summary>
      public override bool HasColumn(string propName)
      {
        foreach (string n in columns)
        {
          if (n == propName)
            return true;
        }
        return false;
      }
      /// <summary>
      /// Eight properties are required, and every other name, including unknown ones, returns
      /// false.
      /// </summary>
      public override bool IsRequired(string propName)
      {
        switch (propName)
        {
          case "RelUserPRMDesktopControlUid":
            return true;
          case "UserPrmUid":
            return true;
          case "PrimaryDesktopControlUid":
            return true;
          case "PrimaryRefreshInterval":
            return true;
          case "SecondaryRefreshInterval":
            return true;
          case "DisplayOrder":
            return true;
          case "ColumnNumber":
            return true;
          case "LastModifiedDate":
            return true;
        }
        return false;
      }
      public override bool IsHidden(string propName) 
      { 
          return false;
      }
      public override bool IsLargeProperty(string propName)
      {
        return false;
      }
      
      /// <summary>
      /// Only the two data strings report a maximum size, 8000; every other name gives -1.
      /// </summary>
      public override Int32 GetPropertyMaxSize(string propName)
      {
        switch (propName)
        {
          case "PrimaryData":
            return 8000;
          case "SecondaryData":
            return 8000;
        }
        return -1;
      }
      /// <summary>
      /// The switch has no cases, so every name gives -1.
      /// </summary>
      public override Int32 GetPropertyScale(string propName)
      {
        switch (propName)
        {
        }
        return -1;
      }
      /// <summary>
      /// The five integer columns report precision 10, and every other name gives -1.
      /// </summary>
      public override Int32 GetPropertyPrecision(string propName)
      {
        switch (propName)
        {
          case "PrimaryRefreshInterval":
            return 10;
          case "SecondaryRefreshInterval":
            return 10;
          case "DisplayOrder":
            return 10;
          case "ColumnNumber":
            return 10;
          case "Height":
            return 10;
        }
        return -1;
      }
      /// <summary>
      /// Only LastModifiedDate is treated as UTC; any other name, including unknown ones, falls
      /// back to Local.
      /// </summary>
      public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
      {
        switch (propName)
        {
          case "LastModifiedDate":
            return DateTimeBehavior.Utc;
        }
        return DateTimeBehavior.Local;
      }
      /// <summary>
      /// Gives the database type name for each column. Unlike GetPropertyType, an unknown name
      /// throws an ApplicationException instead of deferring to the base.
      /// </summary>
      public override string GetPropertyTypeName(string propName)
      {
        switch (propName)
        {
          case "RelUserPRMDesktopControlUid":
            return "UNIQUEIDENTIFIER";
          case "UserPrmUid":
            return "UNIQUEIDENTIFIER";
          case "PrimaryDesktopControlUid":
            return "UNIQUEIDENTIFIER";
          case "PrimaryRefreshInterval":
            return "INTEGER";
          case "PrimaryData":
            return "VARCHAR";
          case "SecondaryDesktopControlUid":
            return "UNIQUEIDENTIFIER";
          case "SecondaryRefreshInterval":
            return "INTEGER";
          case "SecondaryData":
            return "VARCHAR";
          case "DisplayOrder":
            return "INTEGER";
          case "ColumnNumber":
            return "INTEGER";
          case "Height":
            return "INTEGER";
          case "LastModifiedByUid":
            return "UNIQUEIDENTIFIER";
          case "LastModifiedDate":
            return "DATETIME";
        }
        throw new System.ApplicationException("Unable to find property " + propName);
      }
      /// <summary>
      /// Unknown names fall through to the base implementation rather than throwing.
      /// </summary>
      public override Type GetPropertyType(string propName)
      {
        switch (propName)
        {
          case "RelUserPRMDesktopControlUid":
            return typeof(System.Guid);
          case "UserPrmUid":
            return typeof(System.Guid);
          case "PrimaryDesktopControlUid":
            return typeof(System.Guid);
          case "PrimaryRefreshInterval":
            return typeof(System.Int32);
          case "PrimaryData":
            return typeof(System.String);
          case "SecondaryDesktopControlUid":
            return typeof(System.Guid);
          case "SecondaryRefreshInterval":
            return typeof(System.Int32);
          case "SecondaryData":
            return typeof(System.String);
          case "DisplayOrder":
            return typeof(System.Int32);
          case "ColumnNumber":
            return typeof(System.Int32);
          case "Height":
            return typeof(System.Int32);
          case "LastModifiedByUid":
            return typeof(System.Guid);
          case "LastModifiedDate":
            return typeof(System.DateTime);
        }
        return base.GetPropertyType(propName);
      }
      /// <summary>
      /// Builds a new RelationInfo on each call, with the same arguments as the matching entry in
      /// GetRelationInfos. The key is the foreign key column name, not the relation name, and any
      /// other name returns null.
      /// </summary>
      public override RelationInfo GetPropertyRelationInfo(string propName)
      {
        switch (propName)
        {
          case "PrimaryDesktopControlUid":
            return new RelationInfo(this.Factory,
                                    typeof(ListDesktopControl),
                                    typeof(RelUserPRMDesktopControl),
                                    "DesktopControlUid",
                                    "PrimaryDesktopControlUid");
          case "SecondaryDesktopControlUid":
            return new RelationInfo(this.Factory,
                                    typeof(ListDesktopControl),
                                    typeof(RelUserPRMDesktopControl),
                                    "DesktopControlUid",
                                    "SecondaryDesktopControlUid");
          case "UserPrmUid":
            return new RelationInfo(this.Factory,
                                    typeof(UserPRM),
                                    typeof(RelUserPRMDesktopControl),
                                    "PersonUid",
                                    "UserPrmUid");
        }
        return null;
      }
      /// <summary>
      /// Every call throws, whatever the property name.
      /// </summary>
      public override string GetXmlPropertyRootName(string propName)
      {
        throw new System.ApplicationException("Unable to find property " + propName);
      }
  }
}
