/*
 * Maps CppAssessmentForm entities onto the CppAssessmentForm table for the Neo entity framework.
 * It declares the columns, the key, the SQL and CLR types, the size limits and the links to parent
 * tables. The framework reads the static arrays and the per-name lookups, then builds a DataTable:
 * WriteBasicSchema adds the columns and the key, and WriteRelations wires foreign keys only to
 * parent tables already in the same DataSet. Attribute names equal column names one to one, so
 * every per-property lookup works on the same nine names.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Data;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class CppAssessmentFormMap: EntityMap {
    /// <summary>
    /// Wraps the given objects in a typed list; a null argument yields an empty list rather than
    /// null.
    /// </summary>
    public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
      EntityObjectList<CppAssessmentForm> objList = new EntityObjectList<CppAssessmentForm>();
      if (list != null) {
        objList.AddRange(list);
      }

      return objList;
    }

    public override Type ObjectType {
      get {
        return typeof(CppAssessmentForm);
      }
    }

    public override Type ObjectTypeList {
      get {
        return typeof(EntityObjectList<CppAssessmentForm>);
      }
    }
    /// <summary>
    /// This array and the ones below are static, so every map instance shares them, and their
    /// properties hand them out by reference; callers must not modify them.
    /// </summary>
    private static readonly string[] pkcolumns = new string[] { "CppAssessmentFormUid" };


    public override string TableName {
      get {
        return "CppAssessmentForm";
      }
    }

    public override string[] PrimaryKeyColumns {
      get {
        return pkcolumns;
      }
    }
    /// <summary>
    /// The order here matches WriteBasicSchema and the attributes array; HasColumn searches this
    /// array.
    /// </summary>
    private static readonly string[] columns = new string[] { "CppAssessmentFormUid","CppUid","AssessmentFormUid","Name","Data","Text","DisplayOrder","LastModifiedByUid","LastModifiedDate" };

    public override string[] Columns {
      get {
        return columns;
      }
    }
    private static readonly string[] attributes = new string[] { "CppAssessmentFormUid","CppUid","AssessmentFormUid","Name","Data","Text","DisplayOrder","LastModifiedByUid","LastModifiedDate" };

    public override string[] Attributes {
      get {
        return attributes;
      }
    }
    /// <summary>
    /// These are the keys that GetRelationInfos registers, each paired with a foreign-key column:
    /// Cpp with CppUid, and AssessmentForm with AssessmentFormUid.
    /// </summary>
    private static readonly string[] relations = new string[] { "Cpp","AssessmentForm" };

    public override string[] Relations {
      get {
        return relations;
      }
    }
    /// <summary>
    /// Empty, so the entity declares no unique indexes beyond its primary key;
    /// GetUniqueIndexColumns returns null for any name.
    /// </summary>
    private static readonly string[] uniqueindexes = new string [] {
		  
		};
    private static readonly string[] largeProperties = new string [] {
		  
		};

    public override string[] LargeProperties {
      get {
        return largeProperties;
      }
    }

    /// <summary>
    /// Null, together with a null ClassMapColumn, means no discriminator column splits rows into
    /// subclasses.
    /// </summary>
    private static readonly IDictionary<object, Type> classMaps = null;

    public override IDictionary<object, Type> ClassMaps {
      get {
        return classMaps;    
      }
    }

    public override bool IsView {
      get {
        return false;
      }
    }

    public override bool IsUDFView {
      get {
        return false;
      }
    }

    public override bool CustomUpdateCommand {
      get {
        return false;
      }
    }

    public override bool CustomInsertCommand {
      get {
        return false;
      }
    }

    public override bool CustomDeleteCommand {
      get {
        return false;
      }
    }

    public override string DatabaseSuffix {
      get {
        return "";
      }
    }

    public override string ClassMapColumn {
      get {
        return null;
      }
    }

    public override string[] UniqueIndexes {
      get {
        return uniqueindexes;
      }
    }

    public override string[] GetUniqueIndexColumns(string uniqueIndex) {
      return null;
    }

    private static readonly StringDictionary extendedProperties = new StringDictionary();

    public override StringDictionary ExtendedProperties {
      get {
        return extendedProperties;
      }
    }

    /// <summary>
    /// Builds a new map on each call. AssessmentForm joins on differently named columns:
    /// FormLayoutUid in ListFormLayout matches this table's AssessmentFormUid, while Cpp joins
    /// CppUid to CppUid.
    /// </summary>
    protected override IDictionary GetRelationInfos() {
      IDictionary relationInfoMap = new Hashtable(2);

      relationInfoMap.Add("Cpp", new RelationInfo(Factory, typeof(ListCpp), typeof(CppAssessmentForm), "CppUid", "CppUid"));
      relationInfoMap.Add("AssessmentForm", new RelationInfo(Factory, typeof(ListFormLayout), typeof(CppAssessmentForm), "FormLayoutUid", "AssessmentFormUid"));

      return relationInfoMap;
    }

    /// <summary>
    /// Each call returns a new initializer instance, which supplies primary keys for new rows.
    /// </summary>
    public override IPkInitializer GetPkInitializer() {
      return new NewGuidPkInitializer();
    }

    /// <summary>
    /// Adds the nine columns in the order of the columns array. Only Data, Text and
    /// LastModifiedByUid are marked nullable explicitly, and the other non-key columns keep
    /// ADO.NET's default of allowing null; IsRequired reports which ones must hold a value.
    /// Assigning the primary key at the end makes CppAssessmentFormUid unique and non-null.
    /// </summary>
    protected override void WriteBasicSchema(DataTable table) {
      DataColumn aColumn;
			
      aColumn = table.Columns.Add("CppAssessmentFormUid", typeof(Guid));
      aColumn.Unique = true;
      aColumn = table.Columns.Add("CppUid", typeof(Guid));
      aColumn = table.Columns.Add("AssessmentFormUid", typeof(Guid));
      aColumn = table.Columns.Add("Name", typeof(String));
      aColumn = table.Columns.Add("Data", typeof(String));
      aColumn.AllowDBNull = true;
      aColumn = table.Columns.Add("Text", typeof(String));
      aColumn.AllowDBNull = true;
      aColumn = table.Columns.Add("DisplayOrder", typeof(Int32));
      aColumn = table.Columns.Add("LastModifiedByUid", typeof(Guid));
      aColumn.AllowDBNull = true;
      aColumn = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			table.PrimaryKey = new DataColumn[] {table.Columns["CppAssessmentFormUid"]};
    }

    /// <summary>
    /// Adds each relation only if no relation of that name exists yet and its parent table is
    /// present. Calling this again, or before the parent table is loaded, therefore adds nothing.
    /// The child side is looked up by the table name CppAssessmentForm in the same DataSet.
    /// </summary>
    protected override void WriteRelations(DataTable table) {
      DataRelation aRelation;
      if(table.DataSet.Relations["ListCpp*CppAssessmentForm.CppUid"] == null && table.DataSet.Tables.Contains("ListCpp")) {
        aRelation = table.DataSet.Relations.Add("ListCpp*CppAssessmentForm.CppUid", table.DataSet.Tables["ListCpp"].Columns["CppUid"], table.DataSet.Tables["CppAssessmentForm"].Columns["CppUid"]);
        aRelation.ChildKeyConstraint.UpdateRule = Rule.None;
        // Deleting a ListCpp row removes its CppAssessmentForm rows from the DataSet, whereas the
        // form-layout relation below uses Rule.None for both updates and deletes.
        aRelation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
      }
      if(table.DataSet.Relations["ListFormLayout*CppAssessmentForm.AssessmentFormUid"] == null && table.DataSet.Tables.Contains("ListFormLayout")) {
        aRelation = table.DataSet.Relations.Add("ListFormLayout*CppAssessmentForm.AssessmentFormUid", table.DataSet.Tables["ListFormLayout"].Columns["FormLayoutUid"], table.DataSet.Tables["CppAssessmentForm"].Columns["AssessmentFormUid"]);
        aRelation.ChildKeyConstraint.UpdateRule = Rule.None;
        aRelation.ChildKeyConstraint.DeleteRule = Rule.None;
      }
    }

    /// <summary>
    /// Does a case-sensitive linear match against the columns array; for example, "Name" gives true
    /// but "name" gives false.
    /// </summary>
    public override bool HasColumn(string propName) {
      foreach(string column in columns) {
        if(column == propName) {
          return true;
        }
      }
      return false;
    }

    /// <summary>
    /// The six names listed must hold a value; Data, Text, LastModifiedByUid and any unknown name
    /// are optional.
    /// </summary>
    public override bool IsRequired(string propName) {
      switch(propName) {
        case "CppAssessmentFormUid": return true;
        case "CppUid": return true;
        case "AssessmentFormUid": return true;
        case "Name": return true;
        case "DisplayOrder": return true;
        case "LastModifiedDate": return true;
        default: return false;
      }
    }

    public override bool IsHidden(string propName) {
      return false;
    }

    public override bool IsLargeProperty(string propName) {
      switch(propName) {
        default: return false;
      }
    }

    /// <summary>
    /// Only Name has a size limit, 100; every other name, known or not, gets -1.
    /// </summary>
    public override int GetPropertyMaxSize(string propName) {
      switch(propName) {
        case "Name": return 100;
        default: return -1;
      }
    }

    public override int GetPropertyScale(string propName) {
      switch(propName) {
        default: return -1;
      }
    }

    /// <summary>
    /// DisplayOrder reports precision 10, and the scale lookup above returns -1 for every name.
    /// </summary>
    public override int GetPropertyPrecision(string propName) {
      switch(propName) {
        case "DisplayOrder": return 10;
        default: return -1;
      }
    }

    /// <summary>
    /// Only LastModifiedDate is flagged as UTC; every other name gets DateTimeBehavior.None.
    /// </summary>
    public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
      switch(propName) {
        case "LastModifiedDate": return DateTimeBehavior.Utc;
        default: return DateTimeBehavior.None;
      }
    }

    /// <summary>
    /// Returns SQL type names, so Data is XML here even though GetPropertyType reports it as
    /// String. Unlike GetPropertyType, an unknown name throws here instead of falling back to the
    /// base class.
    /// </summary>
    public override string GetPropertyTypeName(string propName) {
      switch(propName) {
        case "CppAssessmentFormUid": return "UNIQUEIDENTIFIER";
        case "CppUid": return "UNIQUEIDENTIFIER";
        case "AssessmentFormUid": return "UNIQUEIDENTIFIER";
        case "Name": return "VARCHAR";
        case "Data": return "XML";
        case "Text": return "TEXT";
        case "DisplayOrder": return "INTEGER";
        case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
        case "LastModifiedDate": return "DATETIME";
        default: throw new ApplicationException("Unable to find property " + propName);
      }
    }

    public override Type GetPropertyType(string propName) {
      switch(propName) {
        case "CppAssessmentFormUid": return typeof(Guid);
        case "CppUid": return typeof(Guid);
        case "AssessmentFormUid": return typeof(Guid);
        case "Name": return typeof(String);
        case "Data": return typeof(String);
        case "Text": return typeof(String);
        case "DisplayOrder": return typeof(Int32);
        case "LastModifiedByUid": return typeof(Guid);
        case "LastModifiedDate": return typeof(DateTime);
        default: return base.GetPropertyType(propName);
      }
    }

    /// <summary>
    /// Returns the same pairs as GetRelationInfos, built fresh on each call; any name that is not a
    /// foreign key returns null.
    /// </summary>
    public override RelationInfo GetPropertyRelationInfo(string propName) {
      switch(propName) {
        case "CppUid": return new RelationInfo(Factory, typeof(ListCpp), typeof(CppAssessmentForm), "CppUid", "CppUid");
        case "AssessmentFormUid": return new RelationInfo(Factory, typeof(ListFormLayout), typeof(CppAssessmentForm), "FormLayoutUid", "AssessmentFormUid");
        default: return null;
      }
    }

    /// <summary>
    /// Throws for every property name, so this map declares an XML root name for none of its
    /// properties.
    /// </summary>
    public override string GetXmlPropertyRootName(string propName) {
      throw new ApplicationException("Unable to find property " + propName);
    }
  }

}
