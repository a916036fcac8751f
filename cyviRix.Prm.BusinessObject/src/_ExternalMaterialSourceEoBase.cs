// ****************************************************************************
// Do not make changes to this file!
// Any changes made to this file will be lost next time the class is compiled
// ****************************************************************************

using System;
using System.Data;
using System.Collections.Generic;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Typed factory for ExternalMaterialSource. Each method forwards to ObjectFactoryTable, and the
  /// Guid-keyed ones pack the key into a one-element array because the table has the single key
  /// column listed in pkcolumns.
  /// </summary>
  [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class ExternalMaterialSourceFactory : ObjectFactoryTable<ExternalMaterialSource>
  {
    public ExternalMaterialSourceFactory(ObjectContext context)
      : base(context)
    { }

    public ExternalMaterialSource CreateObject(Guid pkvalue)
    {
      return base.CreateObject(new object[] { pkvalue });
    }

    /// <summary>
    /// Calls ReloadObject, not FindObject, so the object is loaded again rather than only looked
    /// up.
    /// </summary>
    public ExternalMaterialSource ReplaceObject(Guid arg0)
    {
      return base.ReloadObject(new object[] { arg0 });
    }

    public ExternalMaterialSource FindObject(Guid arg0)
    {
      return base.FindObject(new object[] { arg0 });
    }

    public IEntityObjectList<ExternalMaterialSource> Find(Neo.Core.Qualifier q)
    {
      return base.Find(q);
    }

    /// <summary>
    /// Builds a Qualifier from the format string and its parameters, then runs the same Find as the
    /// Qualifier overload.
    /// </summary>
    public IEntityObjectList<ExternalMaterialSource> Find(String qualifierFormat, params object[] parameters)
    {
      var q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
      return base.Find(q);
    }

    /// <summary>
    /// Runs the named stored procedure through FindStoredProcedure, passing args through unchanged.
    /// </summary>
    public IEntityObjectList<ExternalMaterialSource> FetchEntityList(String sSPName, params object[] args)
    {
      return base.FindStoredProcedure(sSPName, args);
    }

    public IEntityObjectList<ExternalMaterialSource> FindAllObjects()
    {
      return base.FindAllObjects();
    }

    /// <summary>
    /// Goes through the context instead of the factory base and casts the result. If the context
    /// returns a list of another element type, the cast throws InvalidCastException.
    /// </summary>
    public IEntityObjectList<ExternalMaterialSource> ReplaceEntityList(string sSPName, params object[] args)
    {
      return (IEntityObjectList<ExternalMaterialSource>)Context.ReplaceEntityList(sSPName, args);
    }

    /// <summary>
    /// Same qualifier building as Find, with the result count passed to FindWithLimit.
    /// </summary>
    public IEntityObjectList<ExternalMaterialSource> FindWithLimit(int limit, String qualifierFormat, params object[] parameters)
    {
      var q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
      return base.FindWithLimit(limit, q);
    }
  }

  /// <summary>
  /// Table metadata for ExternalMaterialSource, covering its key, columns, relations, DataTable
  /// schema and per-property size, type and requirement answers.
  /// </summary>
  [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class ExternalMaterialSourceMap : EntityMap
  {
    /// <summary>
    /// Must agree with the PrimaryKey set in WriteBasicSchema and with the one-element key arrays
    /// the factory passes.
    /// </summary>
    static readonly string[] pkcolumns = new string[]
    {
      "ExternalMaterialSourceUid"
    };

    /// <summary>
    /// Columns and attributes list the same twelve names in the same order. HasColumn searches only
    /// this array.
    /// </summary>
    static readonly string[] columns = new string[]
    {
      "ExternalMaterialSourceUid"
      , "ExternalMaterialSourceCategoryUid"
      , "Name"
      , "URL"
      , "PublishedDate"
      , "AdditionalData"
      , "Version"
      , "BuildNumber"
      , "Inactive"
      , "UserDefined"
      , "LastModifiedDate"
      , "LastModifiedByUid"
    };

    static readonly string[] attributes = new string[]
    {
      "ExternalMaterialSourceUid"
      , "ExternalMaterialSourceCategoryUid"
      , "Name"
      , "URL"
      , "PublishedDate"
      , "AdditionalData"
      , "Version"
      , "BuildNumber"
      , "Inactive"
      , "UserDefined"
      , "LastModifiedDate"
      , "LastModifiedByUid"
    };

    /// <summary>
    /// These names must match the keys added in GetRelationInfos.
    /// </summary>
    static readonly string[] relations = new string[]
    {
      "ExternalMaterialSourceCategory"
      , "RelExternalMaterialSourceUserPRMExternalMaterialSource"
    };

    static readonly string[] uniqueindexes = new string[]
    {
    };

    static readonly string[] largeProperties = new string[]
    {
    };

    static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
    /// <summary>
    /// Null, matching ClassMapColumn also returning null.
    /// </summary>
    static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;

    /// <summary>
    /// A null input yields an empty list, and otherwise every item is copied into a new typed list.
    /// </summary>
    public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
    {
      EntityObjectList<ExternalMaterialSource> result = new EntityObjectList<ExternalMaterialSource>();
      if (list != null)
        result.AddRange(list);
      return result;
    }

    public override Type ObjectType
    {
      get { return typeof(global::cyviRix.Prm.BusinessObject.ExternalMaterialSource); }
    }

    public override Type ObjectTypeList
    {
      get { return typeof(global::Neo.Framework.EntityObjectList<global::cyviRix.Prm.BusinessObject.ExternalMaterialSource>); }
    }

    public override String TableName
    {
      get { return "ExternalMaterialSource"; }
    }

    public override String[] PrimaryKeyColumns
    {
      get { return pkcolumns; }
    }

    public override string[] Columns
    {
      get { return columns; }
    }

    public override string[] Attributes
    {
      get { return attributes; }
    }

    public override string[] Relations
    {
      get { return relations; }
    }

    public override string[] LargeProperties
    {
      get { return largeProperties; }
    }

    public override IDictionary<object, Type> ClassMaps
    {
      get { return classMaps; }
    }

    public override Boolean IsView
    {
      get { return false; }
    }

    public override Boolean IsUDFView
    {
      get { return false; }
    }

    public override Boolean CustomUpdateCommand
    {
      get { return false; }
    }

    public override Boolean CustomInsertCommand
    {
      get { return false; }
    }

    public override Boolean CustomDeleteCommand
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
    /// Returns null for any name, which fits the empty uniqueindexes array.
    /// </summary>
    public override string[] GetUniqueIndexColumns(string uniqueIndex)
    {
      return null;
    }

    public override System.Collections.Specialized.StringDictionary ExtendedProperties
    {
      get { return extendedProperties; }
    }

    /// <summary>
    /// Adds two entries. The first has ExternalMaterialSourceCategory as parent and this type as
    /// child, joined on ExternalMaterialSourceCategoryUid, with no rules passed. The second has
    /// this type as parent of RelExternalMaterialSourceUserPRM on ExternalMaterialSourceUid, with
    /// update None and delete Cascade.
    /// </summary>
    protected override System.Collections.IDictionary GetRelationInfos()
    {
      System.Collections.IDictionary relationInfos = new System.Collections.Hashtable(2);
      relationInfos.Add("ExternalMaterialSourceCategory", new Neo.Core.Util.RelationInfo(Factory, typeof(global::cyviRix.Prm.BusinessObject.ExternalMaterialSourceCategory), typeof(global::cyviRix.Prm.BusinessObject.ExternalMaterialSource), "ExternalMaterialSourceCategoryUid", "ExternalMaterialSourceCategoryUid"));
      relationInfos.Add("RelExternalMaterialSourceUserPRMExternalMaterialSource", new Neo.Core.Util.RelationInfo(Factory, typeof(global::cyviRix.Prm.BusinessObject.ExternalMaterialSource), typeof(global::cyviRix.Prm.BusinessObject.RelExternalMaterialSourceUserPRM), "ExternalMaterialSourceUid", "ExternalMaterialSourceUid", System.Data.Rule.None, System.Data.Rule.Cascade));
      return relationInfos;
    }

    /// <summary>
    /// New rows get a fresh Guid as their key.
    /// </summary>
    public override Neo.Core.IPkInitializer GetPkInitializer()
    {
      return new Neo.Framework.NewGuidPkInitializer();
    }

    /// <summary>
    /// The key column is set unique and becomes the PrimaryKey, which also makes it non-null. Name,
    /// URL and LastModifiedDate keep the DataColumn default for AllowDBNull, so their requirement
    /// is reported by IsRequired rather than enforced by the table.
    /// </summary>
    protected override void WriteBasicSchema(DataTable table)
    {
      DataColumn column;
      column = table.Columns.Add("ExternalMaterialSourceUid", typeof(Guid));
      column.Unique = true;
      column = table.Columns.Add("ExternalMaterialSourceCategoryUid", typeof(Guid));
      column.AllowDBNull = true;
      column = table.Columns.Add("Name", typeof(String));
      column = table.Columns.Add("URL", typeof(String));
      column = table.Columns.Add("PublishedDate", typeof(DateTime));
      column.AllowDBNull = true;
      column = table.Columns.Add("AdditionalData", typeof(String));
      column.AllowDBNull = true;
      column = table.Columns.Add("Version", typeof(String));
      column.AllowDBNull = true;
      column = table.Columns.Add("BuildNumber", typeof(Int32));
      column.AllowDBNull = true;
      column = table.Columns.Add("Inactive", typeof(Boolean));
      column.AllowDBNull = true;
      column = table.Columns.Add("UserDefined", typeof(Int16));
      column.AllowDBNull = true;
      column = table.Columns.Add("LastModifiedDate", typeof(DateTime));
      column = table.Columns.Add("LastModifiedByUid", typeof(Guid));
      column.AllowDBNull = true;
      table.PrimaryKey = new DataColumn[] { table.Columns["ExternalMaterialSourceUid"] };
    }

    /// <summary>
    /// Each relation is added only if the DataSet lacks that name and the other table is already
    /// present. Repeated calls therefore do not throw on a duplicate name, and a missing table just
    /// skips its relation.
    /// </summary>
    protected override void WriteRelations(DataTable table)
    {
      DataRelation relation;
      if (table.DataSet.Relations["ExternalMaterialSourceCategory*ExternalMaterialSource.ExternalMaterialSourceCategoryUid"] == null && table.DataSet.Tables.Contains("ExternalMaterialSourceCategory"))
      {
        // DataRelations.Add creates a foreign-key constraint as ChildKeyConstraint. With
        // DeleteRule Cascade, deleting a category row deletes its source rows in the DataSet, and
        // with UpdateRule None a changed key is not copied to children.
        relation = table.DataSet.Relations.Add("ExternalMaterialSourceCategory*ExternalMaterialSource.ExternalMaterialSourceCategoryUid", table.DataSet.Tables["ExternalMaterialSourceCategory"].Columns["ExternalMaterialSourceCategoryUid"], table.DataSet.Tables["ExternalMaterialSource"].Columns["ExternalMaterialSourceCategoryUid"]);
        relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
        relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
      }
      if (table.DataSet.Relations["ExternalMaterialSource*RelExternalMaterialSourceUserPRM.ExternalMaterialSourceUid"] == null && table.DataSet.Tables.Contains("RelExternalMaterialSourceUserPRM"))
      {
        // The parent column is looked up through the table named ExternalMaterialSource, so the
        // table passed in is expected to carry that name.
        relation = table.DataSet.Relations.Add("ExternalMaterialSource*RelExternalMaterialSourceUserPRM.ExternalMaterialSourceUid", table.DataSet.Tables["ExternalMaterialSource"].Columns["ExternalMaterialSourceUid"], table.DataSet.Tables["RelExternalMaterialSourceUserPRM"].Columns["ExternalMaterialSourceUid"]);
        relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
        relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
      }
    }

    /// <summary>
    /// Linear, case-sensitive match against the twelve column names.
    /// </summary>
    public override Boolean HasColumn(string propName)
    {
      foreach (string c in columns)
        if (c == propName)
          return true;
      return false;
    }

    /// <summary>
    /// Reports the four columns required by the map: the key, Name, URL and LastModifiedDate.
    /// </summary>
    public override Boolean IsRequired(string propName)
    {
      switch (propName)
      {
        case "ExternalMaterialSourceUid":
          return true;
        case "Name":
          return true;
        case "URL":
          return true;
        case "LastModifiedDate":
          return true;
        default:
          return false;
      }
    }

    public override Boolean IsHidden(string propName)
    {
      return false;
    }

    public override Boolean IsLargeProperty(string propName)
    {
      return false;
    }

    /// <summary>
    /// Name allows 500 and Version 20. Every other name gets -1.
    /// </summary>
    public override int GetPropertyMaxSize(string propName)
    {
      switch (propName)
      {
        case "Name": return 500;
        case "Version": return 20;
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

    /// <summary>
    /// BuildNumber has precision 10 and UserDefined 3. Every other name gets -1.
    /// </summary>
    public override int GetPropertyPrecision(string propName)
    {
      switch (propName)
      {
        case "BuildNumber": return 10;
        case "UserDefined": return 3;
        default: return -1;
      }
    }

    /// <summary>
    /// Both branches return None, so every property gets the same behavior.
    /// </summary>
    public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
    {
      if (propName == "LastModifiedDate")
        return Neo.Core.DateTimeBehavior.None;
      return Neo.Core.DateTimeBehavior.None;
    }

    /// <summary>
    /// Unlike GetPropertyType, an unknown name throws ApplicationException here instead of
    /// deferring to the base class.
    /// </summary>
    public override String GetPropertyTypeName(string propName)
    {
      switch (propName)
      {
        case "ExternalMaterialSourceUid": return "UNIQUEIDENTIFIER";
        case "ExternalMaterialSourceCategoryUid": return "UNIQUEIDENTIFIER";
        case "Name": return "VARCHAR";
        case "URL": return "TEXT";
        case "PublishedDate": return "DATE";
        case "AdditionalData": return "TEXT";
        case "Version": return "VARCHAR";
        case "BuildNumber": return "INTEGER";
        case "Inactive": return "BIT";
        case "UserDefined": return "TINYINT";
        case "LastModifiedDate": return "DATETIME";
        case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
        default: throw new System.ApplicationException("Unable to find property " + propName);
      }
    }

    public override System.Type GetPropertyType(string propName)
    {
      switch (propName)
      {
        case "ExternalMaterialSourceUid": return typeof(System.Guid);
        case "ExternalMaterialSourceCategoryUid": return typeof(System.Guid);
        case "Name": return typeof(System.String);
        case "URL": return typeof(System.String);
        // Reported as NeoDate, although WriteBasicSchema creates this column as DateTime.
        case "PublishedDate": return typeof(Neo.Core.NeoDate);
        case "AdditionalData": return typeof(System.String);
        case "Version": return typeof(System.String);
        case "BuildNumber": return typeof(System.Int32);
        case "Inactive": return typeof(System.Boolean);
        case "UserDefined": return typeof(System.Int16);
        case "LastModifiedDate": return typeof(System.DateTime);
        case "LastModifiedByUid": return typeof(System.Guid);
        default: return base.GetPropertyType(propName);
      }
    }

    /// <summary>
    /// Only the category foreign key has relation info. It matches the first entry in
    /// GetRelationInfos, and a new instance is built on each call.
    /// </summary>
    public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(String propName)
    {
      if (propName == "ExternalMaterialSourceCategoryUid")
        return new Neo.Core.Util.RelationInfo(Factory, typeof(global::cyviRix.Prm.BusinessObject.ExternalMaterialSourceCategory), typeof(global::cyviRix.Prm.BusinessObject.ExternalMaterialSource), "ExternalMaterialSourceCategoryUid", "ExternalMaterialSourceCategoryUid");
      return null;
    }

    /// <summary>
    /// Throws for every name.
    /// </summary>
    public override string GetXmlPropertyRootName(string propName)
    {
      throw new System.ApplicationException("Unable to find property " + propName);
    }
  }
}
