/*
 * Describes to the Neo mapping layer how ListCaseModule sits on the ListCaseModule table: its key,
 * columns, relations, per-property SQL and CLR types, sizes and required flags, and how to build
 * an ADO.NET DataTable and DataRelations for it. Property names equal column names, so the
 * per-property switches key on the same strings as the static arrays. GetRelationInfos and
 * WriteRelations describe the same three links, to ListFormLayout, ListUserDefinedControlGroup and
 * ListCaseTypeModule, once for the framework and once for a DataSet. New objects get their key
 * from a fresh Guid.
 */
namespace cyviRix.Prm.BusinessObject
{
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.Collections.Specialized;
  using System.Data;

  using Neo.Core;
  using Neo.Core.Util;
  using Neo.Framework;

  using System.Diagnostics.CodeAnalysis;
  [ExcludeFromCodeCoverage]
  public class ListCaseModuleMap : EntityMap
  {
    /// <summary>
    /// Single-column key. It must match the column made PrimaryKey in WriteBasicSchema.
    /// </summary>
    private static readonly string[] pkcolumns = new[]{"CaseModuleUid"};
    /// <summary>
    /// Fourteen columns in schema order. HasColumn scans this array, and the properties return it
    /// by reference, so callers must not change its elements.
    /// </summary>
    private static readonly string[] columns = new[]{"CaseModuleUid", "ExternalID", "Inactive", "Name", "Notes","ControlClass", "RequiresUserDefinedControlGroup", "RequiresFormLayout", "RequiresControlClass", "UserDefinedControlGroupUid", "FormLayoutUid", "UserDefined", "LastModifiedByUid", "LastModifiedDate"};
    private static readonly string[] attributes = new[]{"CaseModuleUid", "ExternalID", "Inactive", "Name", "Notes","ControlClass", "RequiresUserDefinedControlGroup", "RequiresFormLayout", "RequiresControlClass", "UserDefinedControlGroupUid", "FormLayoutUid", "UserDefined", "LastModifiedByUid", "LastModifiedDate"};
    /// <summary>
    /// Relation names. Each must have a matching key in GetRelationInfos.
    /// </summary>
    private static readonly string[] relations = new[]{"FormLayout", "UserDefinedControlGroup", "ListCaseTypeModuleCaseModule"};
    private static readonly string[] uniqueindexes = new string[0];
    private static readonly string[] largeProperties = new string[0];
    /// <summary>
    /// Static and returned by reference, so anything added through ExtendedProperties is seen by
    /// every instance of this map.
    /// </summary>
    private static readonly StringDictionary extendedProperties = new StringDictionary();
    /// <summary>
    /// Null, like ClassMapColumn, so no subclass is chosen per row.
    /// </summary>
    private static readonly IDictionary<object, Type> classMaps = null;
    /// <summary>
    /// Copies the given objects into a new typed list. A null argument yields an empty list rather
    /// than an error.
    /// </summary>
    public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
    {
      EntityObjectList<ListCaseModule> newList = new EntityObjectList<ListCaseModule>();
      if (list != null)
        ((EntityObjectCollection<ListCaseModule>) newList).AddRange(list);
      return (IEntityObjectList) newList;
    }
    public override Type ObjectType
    {
      get
      {
        return typeof(ListCaseModule);
      }
    }
    public override Type ObjectTypeList
    {
      get
      {
        return typeof(EntityObjectList<ListCaseModule>);
      }
    }
    public override string TableName
    {
      get
      {
        return "ListCaseModule";
      }
    }
    public override string[] PrimaryKeyColumns
    {
      get
      {
        return pkcolumns;
      }
    }
    public override string[] Columns
    {
      get
      {
        return columns;
      }
    }
    public override string[] Attributes
    {
      get
      {
        return attributes;
      }
    }
    public override string[] Relations
    {
      get
      {
        return relations;
      }
    }
    public override string[] LargeProperties
    {
      get
      {
        return largeProperties;
      }
    }
    public override IDictionary<object, Type> ClassMaps
    {
      get
      {
        return classMaps;
      }
    }
    public override bool IsView
    {
      get
      {
        return false;
      }
    }
    public override bool IsUDFView
    {
      get
      {
        return false;
      }
    }
    public override bool CustomUpdateCommand
    {
      get
      {
        return false;
      }
    }
    public override bool CustomInsertCommand
    {
      get
      {
        return false;
      }
    }
    public override bool CustomDeleteCommand
    {
      get
      {
        return false;
      }
    }
    public override string DatabaseSuffix
    {
      get
      {
        return "";
      }
    }
    public override string ClassMapColumn
    {
      get
      {
        return null;
      }
    }
    public override string[] UniqueIndexes
    {
      get
      {
        return uniqueindexes;
      }
    }
    /// <summary>
    /// No unique indexes are declared, so this returns null for any name.
    /// </summary>
    public override string[] GetUniqueIndexColumns(string uniqueIndex)
    {
      return null;
    }
    public override StringDictionary ExtendedProperties
    {
      get
      {
        return extendedProperties;
      }
    }
    /// <summary>
    /// Capacity 3 matches the three names in relations. The first two entries make ListCaseModule
    /// the child of ListFormLayout and ListUserDefinedControlGroup. The third makes it the parent
    /// of ListCaseTypeModule, with Rule.None given explicitly for update and delete.
    /// </summary>
    protected override IDictionary GetRelationInfos()
    {
      IDictionary relationInfos = new Hashtable(3);
      relationInfos.Add("FormLayout", new RelationInfo(Factory, typeof(ListFormLayout), typeof(ListCaseModule), "FormLayoutUid", "FormLayoutUid"));
      relationInfos.Add("UserDefinedControlGroup", new RelationInfo(Factory, typeof(ListUserDefinedControlGroup), typeof(ListCaseModule), "UserDefinedControlGroupUid", "UserDefinedControlGroupUid"));
      relationInfos.Add("ListCaseTypeModuleCaseModule", new RelationInfo(Factory, typeof(ListCaseModule), typeof(ListCaseTypeModule), "CaseModuleUid", "CaseModuleUid", Rule.None, Rule.None));
      return relationInfos;
    }
    /// <summary>
    /// Keys come from NewGuidPkInitializer, which fits the Guid type of CaseModuleUid.
    /// </summary>
    public override IPkInitializer GetPkInitializer()
    {
      return (IPkInitializer) new NewGuidPkInitializer();
    }
    /// <summary>
    /// Adds the columns in the same order as the columns array. Only the nullable properties set
    /// AllowDBNull.
    /// </summary>
    protected override void WriteBasicSchema(DataTable table)
    {
      DataColumn column;
      column = table.Columns.Add("CaseModuleUid", typeof(System.Guid));
      // Marks the key column unique. Making it PrimaryKey below also bars nulls in ADO.NET.
      column.Unique = true;
      column = table.Columns.Add("ExternalID", typeof(string));
      column.AllowDBNull = true;
      column = table.Columns.Add("Inactive", typeof(bool));
      column = table.Columns.Add("Name", typeof(string));
      column = table.Columns.Add("Notes", typeof(string));
      column.AllowDBNull = true;
      column = table.Columns.Add("ControlClass", typeof(string));
      column.AllowDBNull = true;
      column = table.Columns.Add("RequiresUserDefinedControlGroup", typeof(bool));
      column = table.Columns.Add("RequiresFormLayout", typeof(bool));
      column = table.Columns.Add("RequiresControlClass", typeof(bool));
      column = table.Columns.Add("UserDefinedControlGroupUid", typeof(System.Guid));
      column.AllowDBNull = true;
      column = table.Columns.Add("FormLayoutUid", typeof(System.Guid));
      column.AllowDBNull = true;
      // UserDefined is TINYINT in the database, and Int16 covers its 0 to 255 range.
      column = table.Columns.Add("UserDefined", typeof(Int16));
      column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
      column.AllowDBNull = true;
      column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
      table.PrimaryKey = new[]{table.Columns["CaseModuleUid"]};
    }
    /// <summary>
    /// Assumes the table is already in a DataSet, and looks ListCaseModule up there by name. Each
    /// relation is added only when no relation of that name exists and the other table is in the
    /// DataSet. Whichever of the two tables is written second therefore creates the link, and
    /// calling this again adds nothing. Names follow Parent*Child.Column.
    /// </summary>
    protected override void WriteRelations(DataTable table)
    {
      DataRelation relation;
      if (table.DataSet.Relations["ListFormLayout*ListCaseModule.FormLayoutUid"] == null && table.DataSet.Tables.Contains("ListFormLayout"))
      {
        relation = table.DataSet.Relations.Add("ListFormLayout*ListCaseModule.FormLayoutUid", table.DataSet.Tables["ListFormLayout"].Columns["FormLayoutUid"], table.DataSet.Tables["ListCaseModule"].Columns["FormLayoutUid"]);
        // Rule.None on the child key constraint stops ADO.NET from cascading key changes or
        // deletes from ListFormLayout into these rows.
        relation.ChildKeyConstraint.UpdateRule = Rule.None;
        relation.ChildKeyConstraint.DeleteRule = Rule.None;
      }
      if (table.DataSet.Relations["ListUserDefinedControlGroup*ListCaseModule.UserDefinedControlGroupUid"] == null && table.DataSet.Tables.Contains("ListUserDefinedControlGroup"))
      {
        relation = table.DataSet.Relations.Add("ListUserDefinedControlGroup*ListCaseModule.UserDefinedControlGroupUid", table.DataSet.Tables["ListUserDefinedControlGroup"].Columns["UserDefinedControlGroupUid"], table.DataSet.Tables["ListCaseModule"].Columns["UserDefinedControlGroupUid"]);
        relation.ChildKeyConstraint.UpdateRule = Rule.None;
        relation.ChildKeyConstraint.DeleteRule = Rule.None;
      }
      // Here ListCaseModule is the parent. Its key feeds CaseModuleUid in ListCaseTypeModule,
      // again without cascading.
      if (table.DataSet.Relations["ListCaseModule*ListCaseTypeModule.CaseModuleUid"] == null && table.DataSet.Tables.Contains("ListCaseTypeModule"))
      {
        relation = table.DataSet.Relations.Add("ListCaseModule*ListCaseTypeModule.CaseModuleUid", table.DataSet.Tables["ListCaseModule"].Columns["CaseModuleUid"], table.DataSet.Tables["ListCaseTypeModule"].Columns["CaseModuleUid"]);
        relation.ChildKeyConstraint.UpdateRule = Rule.None;
        relation.ChildKeyConstraint.DeleteRule = Rule.None;
      }
    }
    /// <summary>
    /// Case-sensitive linear scan of the column names. For example, "Name" matches but "name" does
    /// not.
    /// </summary>
    public override bool HasColumn(string propName)
    {
      foreach (string col in columns)
      {
        if (col == propName)
          return true;
      }
      return false;
    }
    /// <summary>
    /// Eight properties are required: the key, the four flags, Name, UserDefined and
    /// LastModifiedDate. Any other name, including an unknown one, returns false.
    /// </summary>
    public override bool IsRequired(string propName)
    {
      switch (propName)
      {
        case "CaseModuleUid":
          return true;
        case "Inactive":
          return true;
        case "Name":
          return true;
        case "RequiresUserDefinedControlGroup":
          return true;
        case "RequiresFormLayout":
          return true;
        case "RequiresControlClass":
          return true;
        case "UserDefined":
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
    /// Lengths apply to the VARCHAR columns only. For example, Name allows 50 and ExternalID 25.
    /// Every other name gets -1.
    /// </summary>
    public override int GetPropertyMaxSize(string propName)
    {
      switch (propName)
      {
        case "ExternalID":
          return 25;
        case "Name":
          return 50;
        case "ControlClass":
          return 255;
      }
      return -1;
    }
    public override int GetPropertyScale(string propName)
    {
      return -1;
    }
    /// <summary>
    /// Only UserDefined has a precision. Three digits covers TINYINT's maximum of 255.
    /// </summary>
    public override int GetPropertyPrecision(string propName)
    {
      if (propName == "UserDefined")
        return 3;
      return -1;
    }
    /// <summary>
    /// Every property, LastModifiedDate included, gets DateTimeBehavior.None.
    /// </summary>
    public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
    {
      if (propName == "LastModifiedDate")
        return DateTimeBehavior.None;
      return DateTimeBehavior.None;
    }
    /// <summary>
    /// SQL type names per property. Unlike GetPropertyType, an unknown name throws instead of
    /// falling back to the base.
    /// </summary>
    public override string GetPropertyTypeName(string propName)
    {
      switch (propName)
      {
        case "CaseModuleUid":
          return "UNIQUEIDENTIFIER";
        case "ExternalID":
          return "VARCHAR";
        case "Inactive":
          return "BIT";
        case "Name":
          return "VARCHAR";
        case "Notes":
          return "TEXT";
        case "ControlClass":
          return "VARCHAR";
        case "RequiresUserDefinedControlGroup":
          return "BIT";
        case "RequiresFormLayout":
          return "BIT";
        case "RequiresControlClass":
          return "BIT";
        case "UserDefinedControlGroupUid":
          return "UNIQUEIDENTIFIER";
        case "FormLayoutUid":
          return "UNIQUEIDENTIFIER";
        case "UserDefined":
          return "TINYINT";
        case "LastModifiedByUid":
          return "UNIQUEIDENTIFIER";
        case "LastModifiedDate":
          return "DATETIME";
      }
      throw new ApplicationException("Unable to find property " + propName);
    }
    /// <summary>
    /// CLR types match the DataTable columns built in WriteBasicSchema. Names not listed are left
    /// to the base implementation.
    /// </summary>
    public override Type GetPropertyType(string propName)
    {
      switch (propName)
      {
        case "CaseModuleUid":
          return typeof(System.Guid);
        case "ExternalID":
          return typeof(string);
        case "Inactive":
          return typeof(bool);
        case "Name":
          return typeof(string);
        case "Notes":
          return typeof(string);
        case "ControlClass":
          return typeof(string);
        case "RequiresUserDefinedControlGroup":
          return typeof(bool);
        case "RequiresFormLayout":
          return typeof(bool);
        case "RequiresControlClass":
          return typeof(bool);
        case "UserDefinedControlGroupUid":
          return typeof(System.Guid);
        case "FormLayoutUid":
          return typeof(System.Guid);
        case "UserDefined":
          return typeof(Int16);
        case "LastModifiedByUid":
          return typeof(System.Guid);
        case "LastModifiedDate":
          return typeof(System.DateTime);
      }
      return base.GetPropertyType(propName);
    }
    /// <summary>
    /// Only the two foreign-key columns resolve to a relation, and each call builds a new
    /// RelationInfo equal to the one in GetRelationInfos. Other names, CaseModuleUid included,
    /// return null.
    /// </summary>
    public override RelationInfo GetPropertyRelationInfo(string propName)
    {
      if (propName == "FormLayoutUid")
        return new RelationInfo(Factory, typeof(ListFormLayout), typeof(ListCaseModule), "FormLayoutUid", "FormLayoutUid");
      if (propName == "UserDefinedControlGroupUid")
        return new RelationInfo(Factory, typeof(ListUserDefinedControlGroup), typeof(ListCaseModule), "UserDefinedControlGroupUid", "UserDefinedControlGroupUid");
      return null;
    }
    /// <summary>
    /// Throws for every property name, so no XML root name is available from this map.
    /// </summary>
    public override string GetXmlPropertyRootName(string propName)
    {
      throw new ApplicationException("Unable to find property " + propName);
    }
    public ListCaseModuleMap() : base()
    {
    }
  }
}
