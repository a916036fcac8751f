using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using Neo.Core;
using Neo.Framework;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Map definitions for <see cref="ViewFindDocumentBatchMUII"/>.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class ViewFindDocumentBatchMUIIMap : EntityMap
  {

    /// <summary>
    /// Implements <see cref="EntityMap.CreateEntityList(IEnumerable{IEntityObject})"/>.
    /// </summary>
    public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
    {
      var result = new EntityObjectList<ViewFindDocumentBatchMUII>();
      // A null list yields an empty typed list rather than a null result; the cast relies on
      // EntityObjectList deriving from EntityObjectCollection.
      if (list != null) ((EntityObjectCollection<ViewFindDocumentBatchMUII>)result).AddRange(list);
      return result;
    }


    /// <summary>
    /// Implements <see cref="EntityMap.ObjectType"/>. 
    /// Gets the type <see cref="ViewFindDocumentBatchMUII"/>.
    /// </summary>
    public override Type ObjectType
    {
      get { return typeof(ViewFindDocumentBatchMUII); }
    }


    /// <summary>
    /// Implements <see cref="EntityMap.ObjectTypeList"/>. 
    /// Gets the type <see cref="EntityObjectList{ViewFindDocumentBatchMUII}"/>.
    /// </summary>
    public override Type ObjectTypeList
    {
      get { return typeof(EntityObjectList<ViewFindDocumentBatchMUII>); }
    }

    /// <summary>
    /// Implements <see cref="EntityMap.TableName"/>.
    /// </summary>
    public override string TableName
    {
      get {
        // Must match the database view name exactly, since the mapping reads rows from this object
        // by name.
        return "ViewFindDocumentBatchMUII";
      }
    }

    /// <summary>
    /// Implements <see cref="EntityMap.PrimaryKeyColumns"/>.
    /// </summary>
    public override string[] PrimaryKeyColumns
    {
      get { return pkcolumns; }
    }

    /// <summary>
    /// Implements <see cref="EntityMap.Columns"/>.
    /// </summary>
    public override string[] Columns
    {
      get { return columns; }
    }

    /// <summary>
    /// Implements <see cref="EntityMap.Attributes"/>.
    /// </summary>
    public override string[] Attributes
    {
      get { return attributes; }
    }

    /// <summary>
    /// Implements <see cref="EntityMap.Relations"/>.
    /// </summary>
    public override string[] Relations
    {
      get { return relations; }
    }

    /// <summary>
    /// Implements <see cref="EntityMap.LargeProperties"/>.
    /// </summary>
    public override string[] LargeProperties
    {
      get { return largeProperties; }
    }

    /// <summary>
    /// Implements <see cref="EntityMap.ClassMaps"/>.  Returns null.
    /// </summary>
    public override IDictionary<object, Type> ClassMaps
    {
      get { return classMaps; }
    }

    /// <summary>
    /// Implements <see cref="EntityMap.IsView"/>.
    /// </summary>
    /// <para>
    /// Because this is a view mapping, this property returns true.
    /// </para>
    public override bool IsView
    {
      // Marks the mapping as a view, so the custom insert, update and delete commands below all
      // stay false.
      get { return true; }
    }


    /// <summary>
    /// Implements <see cref="EntityMap.IsUDFView"/>.
    /// </summary>
    /// <para>
    /// Because this is a view mapping, this method returns false.
    /// </para>
    public override bool IsUDFView
    {
      get { return false; }
    }


    /// <summary>
    /// Implements <see cref="EntityMap.CustomUpdateCommand"/>.
    /// Returns always <c>false</c>.
    /// </summary>
    public override bool CustomUpdateCommand
    {
      get { return false; }
    }

    /// <summary>
    /// Implements <see cref="EntityMap.CustomInsertCommand"/>.
    /// Returns always <c>false</c>.
    /// </summary>
    public override bool CustomInsertCommand
    {
      get { return false; }
    }

    /// <summary>
    /// Implements <see cref="EntityMap.CustomDeleteCommand"/>.
    /// Returns always <c>false</c>.
    /// </summary>
    public override bool CustomDeleteCommand
    {
      get { return false; }
    }

    /// <summary>
    /// Implements <see cref="EntityMap.DatabaseSuffix"/>.
    /// Returns always the empty string.
    /// </summary>
    public override string DatabaseSuffix
    {
      get { return ""; }
    }

    /// <summary>
    /// Implements <see cref="EntityMap.ClassMapColumn"/>
    /// </summary>
    public override string ClassMapColumn
    {
      get { return null; }
    }


    /// <summary>
    /// Implements <see cref="EntityMap.UniqueIndexes"/>
    /// </summary>
    public override string[] UniqueIndexes
    {
      get { return uniqueindexes; }
    }


    /// <summary>
    /// Implements <see cref="EntityMap.GetUniqueIndexColumns"/>
    /// </summary>
    public override string[] GetUniqueIndexColumns(string uniqueIndex)
    {
      return null;
    }


    /// <summary>
    /// Implements <see cref="EntityMap.ExtendedProperties"/>.
    /// </summary>
    public override StringDictionary ExtendedProperties
    {
      get { return extendedProperties; }
    }

    /// <summary>
    /// Overrides <see cref="EntityMap.GetRelationInfos"/>.  Returns an empty mapping.
    /// </summary>
    protected override IDictionary GetRelationInfos()
    {
      IDictionary relationInfos = new Hashtable(0);
      return relationInfos;
    }


    /// <summary>
    /// Implements <see cref="EntityMap.GetPkInitializer"/>.
    /// </summary>
    public override IPkInitializer GetPkInitializer()
    {
      // New keys get a fresh Guid, consistent with DocumentBatchUid being the only Guid key
      // column.
      return new NewGuidPkInitializer();
    }


    /// <summary>
    /// Overrides <see cref="EntityMap.WriteBasicSchema"/>.
    /// </summary>
    /// <param name="table">The table to write the schema in.</param>
    protected override void WriteBasicSchema(DataTable table)
    {
      DataColumn column;
      // The schema written here must agree with the columns and attributes arrays below, in the
      // same names and types.
      column = table.Columns.Add("DocumentBatchUid", typeof(System.Guid));
      // Unique because this column alone forms the primary key set at the end of this method.
      column.Unique = true;
      column = table.Columns.Add("Description", typeof(string));
      column.AllowDBNull = true;
      // CreatedDateTime leaves AllowDBNull at its default, matching IsRequired, which treats it as
      // required alongside the key.
      column = table.Columns.Add("CreatedDateTime", typeof(DateTime));
      column = table.Columns.Add("BatchType", typeof(string));
      column.AllowDBNull = true;
      column = table.Columns.Add("TotalPatients", typeof(int));
      column.AllowDBNull = true;
      column = table.Columns.Add("CompletedReports", typeof(int));
      column.AllowDBNull = true;
      column = table.Columns.Add("GenerationError", typeof(int));
      column.AllowDBNull = true;

      // The primary key is set after all columns are added, because it refers to the column by
      // name and that column must already exist.
      table.PrimaryKey = new DataColumn[] {
          table.Columns["DocumentBatchUid"]}
;
    }


    /// <summary>
    /// Overrides <see cref="EntityMap.HasColumn"/>.
    /// </summary>
    public override bool HasColumn(string propName)
    {
      // Linear scan over the seven names; a name compares case-sensitively, so "batchtype" is not
      // found.
      foreach (var col in columns)
      {
        if (col == propName) return true;
      }
      return false;
    }


    /// <summary>
    /// Overrides <see cref="EntityMap.IsRequired"/>.
    /// </summary>
    public override bool IsRequired(string propName)
    {
      // Only the key and CreatedDateTime are required; every other column is nullable in the
      // schema above.
      switch (propName) {
        case "DocumentBatchUid":
          return true;
        case "CreatedDateTime":
          return true;
      }
      return false;
    }


    /// <summary>
    /// Overrides <see cref="EntityMap.IsHidden"/>.
    /// </summary>
    public override bool IsHidden(string propName)
    {
        return false;
    }


    /// <summary>
    /// Overrides <see cref="EntityMap.IsLargeProperty"/>.
    /// </summary>
    public override bool IsLargeProperty(string propName)
    {
      return false;
    }


    /// <summary>
    /// Overrides <see cref="EntityMap.GetPropertyMaxSize"/>.
    /// </summary>
    public override int GetPropertyMaxSize(string propName)
    {
      // 250 applies only to the VARCHAR column; the TEXT column Description has no limit, shown as
      // -1.
      if (propName == "BatchType") {
        return 250;
      }
      return -1;
    }


    /// <summary>
    /// Overrides <see cref="EntityMap.GetPropertyScale"/>.
    /// </summary>
    public override int GetPropertyScale(string propName)
    {
      return -1;
    }


    /// <summary>
    /// Overrides <see cref="EntityMap.GetPropertyPrecision"/>.
    /// </summary>
    public override int GetPropertyPrecision(string propName)
    {
      // Precision 10 covers the largest int value, 2147483647, which has ten digits.
      switch (propName) {
        case "TotalPatients":
          return 10;
        case "CompletedReports":
          return 10;
        case "GenerationError":
          return 10;
      }
      return -1;
    }


    /// <summary>
    /// Overrides <see cref="EntityMap.GetPropertyDateTimeBehavior"/>.
    /// </summary>
    public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
    {
      // KeepTime keeps the time of day on CreatedDateTime; other properties use the default
      // behaviour.
      if (propName == "CreatedDateTime") {
        return DateTimeBehavior.None;
      }
      return DateTimeBehavior.None;
    }


    /// <summary>
    /// Overrides <see cref="EntityMap.GetPropertyTypeName"/>.
    /// </summary>
    public override string GetPropertyTypeName(string propName)
    {
      // Each name here must also appear in the columns array; an unknown name throws instead of
      // falling back to the base class.
      switch (propName) {
        case "DocumentBatchUid":
          return "UNIQUEIDENTIFIER";
        case "Description":
          return "TEXT";
        case "CreatedDateTime":
          return "DATETIME";
        case "BatchType":
          return "VARCHAR";
        case "TotalPatients":
          return "INTEGER";
        case "CompletedReports":
          return "INTEGER";
        case "GenerationError":
          return "INTEGER";
      }

      throw new ApplicationException("Unable to find property " + propName);
    }


    /// <summary>
    /// Overrides <see cref="EntityMap.GetPropertyType"/>.
    /// </summary>
    public override Type GetPropertyType(string propName)
    {
      // Unknown names fall through to the base class, unlike GetPropertyTypeName, which throws.
      switch (propName) {
        case "DocumentBatchUid":
          return typeof(System.Guid);
        case "Description":
          return typeof(string);
        case "CreatedDateTime":
          return typeof(DateTime);
        case "BatchType":
          return typeof(string);
        case "TotalPatients":
          return typeof(int);
        case "CompletedReports":
          return typeof(int);
        case "GenerationError":
          return typeof(int);
      }
      return base.GetPropertyType(propName);

    }


    /// <summary>
    /// Overrides <see cref="EntityMap.GetPropertyRelationInfo()"/>.
    /// </summary>
    /// <returns>null</returns>
    public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
    {
      return null;
    }


    /// <summary>
    /// Implements <see cref="EntityMap.GetXmlPropertyRootName()"/>.
    /// Throws an <see cref="ApplicationException"/>.
    /// </summary>
    /// <exception cref="ApplicationException">
    /// This method always throws an exception, because this entity type
    /// does not have properties of type xml.
    /// </exception>
    public override string GetXmlPropertyRootName(string propName)
    {
      // Always throws, because no property of this mapping holds xml.
      throw new ApplicationException("Unable to find property " + propName);
    }


    // List of primary key column names
    private static readonly string[] pkcolumns = new string[] {
        "DocumentBatchUid"};
    // All column names
    private static readonly string[] columns = new string[] {
        "DocumentBatchUid",
        "Description",
        "CreatedDateTime",
        "BatchType",
        "TotalPatients",
        "CompletedReports",
        "GenerationError"};
    // All attribute names
    private static readonly string[] attributes = new string[] {
        "DocumentBatchUid",
        "Description",
        "CreatedDateTime",
        "BatchType",
        "TotalPatients",
        "CompletedReports",
        "GenerationError"};
    // All relation names
    private static readonly string[] relations = new string[] {
};
    // All unique index names
    private static readonly string[] uniqueindexes = new string[] {
};
    // Names of large properties
    private static readonly string[] largeProperties = new string[] {
};
    // Class maps
    private static readonly IDictionary<object,Type> classMaps = null;
    // Extended properties
    private static readonly StringDictionary extendedProperties = new StringDictionary();
  }
}
