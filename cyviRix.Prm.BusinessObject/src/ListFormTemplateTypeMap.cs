/*
 * Describes how ListFormTemplateType maps to its table: column names, key, types, sizes, required
 * flags and its one relation to FormTemplate. The static arrays back the name properties, and the
 * per-property switch methods answer lookups by column name. Unknown names fall back to -1, false,
 * null, None, the base type or an ApplicationException, depending on the method. WriteBasicSchema
 * builds the ADO.NET columns and key for a DataTable, and WriteRelations links that table to a
 * FormTemplate table in the same DataSet when one is present.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using System.Collections;
  using System.Collections.Specialized;
  using System.Collections.Generic;
  using System.Diagnostics.CodeAnalysis;

	using Neo;
	using Neo.Core;
	using Neo.Framework;
  using Neo.Core.Util;

	/*<FileInfo>
    <summary>Table wrapper for ListFormTemplateType</summary>
  </FileInfo>*/
	///<summary>Map for objects that are wrappers around a row in the ListFormTemplateType table.</summary>
  [ExcludeFromCodeCoverage]
    public class ListFormTemplateTypeMap : EntityMap {

    public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
    {
    var elist=new EntityObjectList<ListFormTemplateType>();
        // A null input yields an empty typed list instead of an exception.
        if(list!=null) elist.AddRange(list);
      return elist;
    }
    public override Type ObjectType { get { return typeof(ListFormTemplateType); } }
    public override Type ObjectTypeList { get { return typeof(EntityObjectList<ListFormTemplateType>); } }

    public override string TableName { get { return "ListFormTemplateType"; } }
    public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
    public override string[] Columns { get { return columns; } }
    public override string[] Attributes { get { return attributes; } }
    public override string[] Relations { get { return relations; } }

    public override string[] LargeProperties { get { return largeProperties; }}

    private static readonly string[] pkcolumns = new string[]{
      "FormTemplateTypeUid"
    };

    private static readonly string[] columns = new string[]{
      "FormTemplateTypeUid",
      "Name",
      "ExternalID",
      "ANSICode",
      "Notes",
      "Inactive",
      "LastModifiedDate",
      "LastModifiedByUid",
      "UserDefined"
    };

    /// <summary>
    /// Identical to columns, so every stored column is also exposed as an attribute.
    /// </summary>
    private static readonly string[] attributes = new string[] {
      "FormTemplateTypeUid",
      "Name",
      "ExternalID",
      "ANSICode",
      "Notes",
      "Inactive",
      "LastModifiedDate",
      "LastModifiedByUid",
      "UserDefined"
		};

    /// <summary>
    /// These names are the keys GetRelationInfos stores its RelationInfo under, so the two must
    /// match.
    /// </summary>
    private static readonly string[] relations = new string[]{
      "FormTemplateFormTemplateType"
		};

    private static readonly string[] uniqueindexes = new string[]{
      
    };

    private static readonly string[] largeProperties = new string[]{
      
    };

    public override IDictionary<object, Type> ClassMaps
    {
      get { return classMaps; }
    }

    public override bool IsView { get { return false; } }

    public override bool IsUDFView { get { return false; } }

    public override bool CustomUpdateCommand { get { return false; } }
    
    public override bool CustomInsertCommand { get { return false; } }
    
    public override bool CustomDeleteCommand { get { return false; } }

		public override string DatabaseSuffix { get { return ""; } }

    public override string ClassMapColumn { get { return null ; } }

    public override string[] UniqueIndexes { get { return uniqueindexes; } }

    public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }

    private static readonly StringDictionary extendedProperties = new StringDictionary();
    public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

    protected override IDictionary GetRelationInfos() {
      Hashtable rmap = new Hashtable(1);
      // Links ListFormTemplateType to FormTemplate through the FormTemplateTypeUid column on both
      // types, with Rule.None for both rules, matching what WriteRelations sets on the DataSet.
      rmap.Add("FormTemplateFormTemplateType", new RelationInfo(Factory, typeof(ListFormTemplateType), typeof(Prm.BusinessObject.FormTemplate), "FormTemplateTypeUid", "FormTemplateTypeUid", Rule.None, Rule.None));
      return rmap;
    }

    public override IPkInitializer GetPkInitializer() { return new NewGuidPkInitializer();		}
    /// <summary>
    /// Never assigned, so ClassMaps returns null, in line with ClassMapColumn also being null.
    /// </summary>
    private static readonly IDictionary<object, Type> classMaps = null;
    protected override void WriteBasicSchema(DataTable table) {
      DataColumn col = table.Columns.Add("FormTemplateTypeUid", typeof(System.Guid));
      col.Unique = true;
    col = table.Columns.Add("Name", typeof(string));
    col = table.Columns.Add("ExternalID", typeof(string));
    col.AllowDBNull = true;
    col = table.Columns.Add("ANSICode", typeof(string));
    col.AllowDBNull = true;
    col = table.Columns.Add("Notes", typeof(string));
    col.AllowDBNull = true;
    col = table.Columns.Add("Inactive", typeof(bool));
    col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
    col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
    col.AllowDBNull = true;
    // Held as short although GetPropertyTypeName reports TINYINT, whose 0 to 255 range fits in a
    // short; GetPropertyPrecision gives 3 digits for it.
    col = table.Columns.Add("UserDefined", typeof(short));

     // The key is set last, after every column exists; with FormTemplateTypeUid as the only key
     // column, a row whose key duplicates another's is rejected by the table.
     table.PrimaryKey = new DataColumn[] { table.Columns["FormTemplateTypeUid"] };
    }

    protected override void WriteRelations(DataTable table) {
      // Both checks matter: a relation of this name may already exist from an earlier call, and
      // the FormTemplate table may not be in the DataSet yet, in which case nothing is linked.
      if(table.DataSet.Relations["ListFormTemplateType*FormTemplate.FormTemplateTypeUid"]==null&&table.DataSet.Tables.Contains("FormTemplate")) {
        DataRelation relation = table.DataSet.Relations.Add("ListFormTemplateType*FormTemplate.FormTemplateTypeUid", table.DataSet.Tables["ListFormTemplateType"].Columns["FormTemplateTypeUid"],table.DataSet.Tables["FormTemplate"].Columns["FormTemplateTypeUid"]);
        // Rule.None means changing or deleting a ListFormTemplateType key does not cascade to
        // FormTemplate rows.
        relation.ChildKeyConstraint.UpdateRule = Rule.None;
        relation.ChildKeyConstraint.DeleteRule = Rule.None;
      }
    }

    public override bool HasColumn(string propName) {
      // Linear, case-sensitive scan over the nine column names; for example "name" returns false.
      foreach(string c in columns) if(c==propName) return true;
      return false;
    }
    public override bool IsRequired(string propName) {
      // The five required columns are the ones WriteBasicSchema does not mark AllowDBNull; every
      // other name, including unknown ones, is optional.
      switch(propName) {
        case "FormTemplateTypeUid":
    return true;
        case "Name":
    return true;
        case "Inactive":
    return true;
        case "LastModifiedDate":
    return true;
        case "UserDefined":
    return true;
      }
    return false;
    }
    public override bool IsHidden(string propName) {
      return false;
    }
    public override bool IsLargeProperty(string propName) {
      return false;
    }
    public override int GetPropertyMaxSize(string propName) {
    // Only the three VARCHAR columns have a size; Notes, stored as TEXT, and all non-string
    // columns get -1.
    switch(propName) {
      case "Name":
        return 50;
      case "ExternalID":
        return 25;
      case "ANSICode":
        return 10;
    }
    return -1; 
    }
    public override int GetPropertyScale(string propName) {
    // The switch is empty, so every name gets -1.
    switch(propName) {
    }
    return -1; 
    }
    public override int GetPropertyPrecision(string propName) {
    switch(propName) {
      case "UserDefined":
        return 3;
    }
    return -1; 
    }
    public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
    switch(propName) {
      case "LastModifiedDate":
        // Only LastModifiedDate is treated as UTC; every other name, including non-date ones, gets
        // None.
        return DateTimeBehavior.Utc;
    }
    return DateTimeBehavior.None; 
    }
    public override string GetPropertyTypeName(string propName) {
      switch(propName) {
      case "FormTemplateTypeUid":
      return "UNIQUEIDENTIFIER";
      case "Name":
      return "VARCHAR";
      case "ExternalID":
      return "VARCHAR";
      case "ANSICode":
      return "VARCHAR";
      case "Notes":
      return "TEXT";
      case "Inactive":
      return "BIT";
      case "LastModifiedDate":
      return "DATETIME";
      case "LastModifiedByUid":
      return "UNIQUEIDENTIFIER";
      case "UserDefined":
      return "TINYINT";
      }
      // Unlike GetPropertyType, which defers unknown names to the base map, this throws.
      throw new System.ApplicationException("Unable to find property " + propName);
    }
    public override Type GetPropertyType(string propName) {
    switch(propName) {
      case "FormTemplateTypeUid":
        return typeof(System.Guid);
      case "Name":
        return typeof(String);
      case "ExternalID":
        return typeof(String);
      case "ANSICode":
        return typeof(String);
      case "Notes":
        return typeof(String);
      case "Inactive":
        return typeof(Boolean);
      case "LastModifiedDate":
        return typeof(System.DateTime);
      case "LastModifiedByUid":
        return typeof(System.Guid);
      case "UserDefined":
        return typeof(System.Int16);
    default:
        return base.GetPropertyType(propName);
    }
    }
    public override RelationInfo GetPropertyRelationInfo(string propName) {
    switch(propName) {
    }
    // The switch is empty, so every name yields null, even FormTemplateFormTemplateType, whose
    // details come from GetRelationInfos instead.
    return null;
    }
    public override string GetXmlPropertyRootName(string propName) {
      switch(propName) {
      }
      // The switch is empty, so this throws for every property name.
      throw new System.ApplicationException("Unable to find property " + propName);
    }
}
}
