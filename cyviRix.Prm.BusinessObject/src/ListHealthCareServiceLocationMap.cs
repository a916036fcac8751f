/*
 * Describes the ListHealthCareServiceLocation table: its ten columns, Guid primary key, required
 * flags, sizes, database types and two child relations. WriteBasicSchema adds the columns to a
 * DataTable. WriteRelations links that table to the PatientProcedureHistory and VisitProcedure
 * rows that share its HealthCareServiceLocationUid value. The names in the relations array are the
 * keys GetRelationInfos registers, so the two must stay in step.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;

using System.Data;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject {
  /// <summary>
  /// Metadata for a table with no unique indexes, large properties or class maps; the static arrays
  /// below are shared by every instance.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class ListHealthCareServiceLocationMap : EntityMap {
    /// <summary>
    /// A null input gives an empty typed list; otherwise the list holds the given entities.
    /// </summary>
    public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
      EntityObjectList<ListHealthCareServiceLocation> newList = new EntityObjectList<ListHealthCareServiceLocation>();
      if (list != null)
        newList.AddRange(list);
      return newList;
    }


    public override Type ObjectType {
      get { return typeof(ListHealthCareServiceLocation); }
    }

    public override Type ObjectTypeList {
      get { return typeof(EntityObjectList<ListHealthCareServiceLocation>); }
    }

    public override string TableName {
      get { return "ListHealthCareServiceLocation"; }
    }

    public override System.String[] PrimaryKeyColumns {
      get { return pkcolumns; }
    }

    public override System.String[] Columns {
      get { return columns; }
    }

    public override System.String[] Attributes {
      get { return attributes; }
    }

    public override System.String[] Relations {
      get { return relations; }
    }

    public override System.String[] LargeProperties {
      get { return largeProperties; }
    }

    public override IDictionary<object, Type> ClassMaps {
      get { return classMaps; }
    }

    public override bool IsView {
      get { return false; }
    }

    public override bool IsUDFView {
      get { return false; }
    }

    public override bool CustomUpdateCommand {
      get { return false; }
    }

    public override bool CustomInsertCommand {
      get { return false; }
    }

    public override bool CustomDeleteCommand {
      get { return false; }
    }

    public override string DatabaseSuffix {
      get {
        return "";
      }
    }

    public override string ClassMapColumn {
      get { return null; }
    }

    public override string[] UniqueIndexes {
      get { return uniqueindexes; }
    }

    public override String[] GetUniqueIndexColumns(String uniqueIndex) {
      return null;
    }

    public override StringDictionary ExtendedProperties {
      get {
        return extendedProperties;
      }
    }

    /// <summary>
    /// Registers both child relations under the names in relations. Each links
    /// HealthCareServiceLocationUid on this table to the column of the same name in the child, with
    /// no update action and SetNull on delete, the same rules WriteRelations puts on the
    /// DataRelations.
    /// </summary>
    protected override IDictionary GetRelationInfos() {
      IDictionary relationInfos = new Hashtable(2);
      relationInfos.Add("PatientProcedureHistoryHealthCareServiceLocation", new RelationInfo(Factory, typeof(ListHealthCareServiceLocation), typeof(PatientProcedureHistory),
        "HealthCareServiceLocationUid", "HealthCareServiceLocationUid", Rule.None, Rule.SetNull));
      relationInfos.Add("VisitProcedureHealthCareServiceLocation", new RelationInfo(Factory, typeof(ListHealthCareServiceLocation), typeof(VisitProcedure),
        "HealthCareServiceLocationUid", "HealthCareServiceLocationUid", Rule.None, Rule.SetNull));
      return relationInfos;
    }

    public override IPkInitializer GetPkInitializer() {
      return new NewGuidPkInitializer();
    }

    /// <summary>
    /// Column order follows the columns array; ExternalID, Notes and LastModifiedByUid are marked
    /// AllowDBNull and are the ones IsRequired treats as optional.
    /// </summary>
    protected override void WriteBasicSchema(DataTable table) {
      DataColumn column;
      column = table.Columns.Add("HealthCareServiceLocationUid", typeof(Guid));
      column.Unique = true;
      column = table.Columns.Add("ExternalID", typeof(string));
      column.AllowDBNull = true;
      column = table.Columns.Add("Name", typeof(string));
      column = table.Columns.Add("Code", typeof(string));
      column = table.Columns.Add("CodeSystem", typeof(string));
      column = table.Columns.Add("Notes", typeof(string));
      column.AllowDBNull = true;
      column = table.Columns.Add("Inactive", typeof(bool));
      column = table.Columns.Add("UserDefined", typeof(System.Int16));
      column = table.Columns.Add("LastModifiedByUid", typeof(Guid));
      column.AllowDBNull = true;
      column = table.Columns.Add("LastModifiedDate", typeof(DateTime));
      // Making this the primary key also makes the column unique and non-nullable in the
      // DataTable.
      table.PrimaryKey = new DataColumn[] {table.Columns["HealthCareServiceLocationUid"]};
    }

    /// <summary>
    /// Adds each DataRelation only when it is not already in the DataSet and the child table is
    /// present, so calling this again adds no duplicate, and a child table loaded later gets its
    /// relation on a later call.
    /// </summary>
    protected override void WriteRelations(DataTable table) {
      DataRelation relation;
      // Relation names take the form Parent*Child.Column; the same name is used for the lookup and
      // for the Add.
      if (table.DataSet.Relations["ListHealthCareServiceLocation*PatientProcedureHistory.HealthCareServiceLocationUid"] == null && table.DataSet.Tables.Contains("PatientProcedureHistory")) {
        relation = table.DataSet.Relations.Add("ListHealthCareServiceLocation*PatientProcedureHistory.HealthCareServiceLocationUid", table.DataSet.Tables["ListHealthCareServiceLocation"].Columns["HealthCareServiceLocationUid"], table.DataSet.Tables["PatientProcedureHistory"].Columns["HealthCareServiceLocationUid"]);
        relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
        // SetNull means deleting a location row in the DataSet sets HealthCareServiceLocationUid
        // to DBNull in its child rows instead of deleting them.
        relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.SetNull;
      }
      if (table.DataSet.Relations["ListHealthCareServiceLocation*VisitProcedure.HealthCareServiceLocationUid"] == null && table.DataSet.Tables.Contains("VisitProcedure")) {
        relation = table.DataSet.Relations.Add("ListHealthCareServiceLocation*VisitProcedure.HealthCareServiceLocationUid", table.DataSet.Tables["ListHealthCareServiceLocation"].Columns["HealthCareServiceLocationUid"], table.DataSet.Tables["VisitProcedure"].Columns["HealthCareServiceLocationUid"]);
        relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
        relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.SetNull;
      }
    }

    /// <summary>
    /// Ordinal, case-sensitive match against the ten column names.
    /// </summary>
    public override bool HasColumn(String propName) {
      foreach (String col in columns)
        if (col == propName)
          return true;
      return false;
    }

    /// <summary>
    /// Seven columns are required; ExternalID, Notes, LastModifiedByUid and any unknown name are
    /// optional.
    /// </summary>
    public override bool IsRequired(String propName) {
      switch (propName) {
        case "HealthCareServiceLocationUid":
          return true;
        case "Name":
          return true;
        case "Code":
          return true;
        case "CodeSystem":
          return true;
        case "Inactive":
          return true;
        case "UserDefined":
          return true;
        case "LastModifiedDate":
          return true;
        default:
          return false;
      }
    }

    public override bool IsHidden(String propName) {
      return false;
    }

    public override bool IsLargeProperty(String propName) {
      return false;
    }

    /// <summary>
    /// Character limits for the four VARCHAR columns; -1 means no limit is recorded, as for the
    /// TEXT Notes column.
    /// </summary>
    public override int GetPropertyMaxSize(String propName) {
      switch (propName) {
        case "ExternalID":
          return 255;
        case "Name":
          return 100;
        case "Code":
          return 255;
        case "CodeSystem":
          return 255;
        default:
          return -1;
      }
    }

    public override int GetPropertyScale(String propName) {
      switch (propName) {
        default:
          return -1;
      }
    }

    public override int GetPropertyPrecision(String propName) {
      switch (propName) {
        // Three digits covers the TINYINT range 0 to 255, held as an Int16 on the .NET side.
        case "UserDefined":
          return 3;
        default:
          return -1;
      }
    }

    public override DateTimeBehavior GetPropertyDateTimeBehavior(String propName) {
      switch (propName) {
        case "LastModifiedDate":
          return DateTimeBehavior.None;
        default:
          break;
      }
      return DateTimeBehavior.None;
    }

    /// <summary>
    /// Unknown names throw here, while GetPropertyType falls back to the base class for them.
    /// </summary>
    public override string GetPropertyTypeName(string propName) {
      switch (propName) {
        case "HealthCareServiceLocationUid":
          return "UNIQUEIDENTIFIER";
        case "ExternalID":
          return "VARCHAR";
        case "Name":
          return "VARCHAR";
        case "Code":
          return "VARCHAR";
        case "CodeSystem":
          return "VARCHAR";
        case "Notes":
          return "TEXT";
        case "Inactive":
          return "BIT";
        case "UserDefined":
          return "TINYINT";
        case "LastModifiedByUid":
          return "UNIQUEIDENTIFIER";
        case "LastModifiedDate":
          return "DATETIME";
        default:
          throw new ApplicationException("Unable to find property " + propName);
      }
    }

    public override Type GetPropertyType(String propName) {
      switch (propName) {
        case "HealthCareServiceLocationUid":
          return typeof(Guid);
        case "ExternalID":
          return typeof(string);
        case "Name":
          return typeof(string);
        case "Code":
          return typeof(string);
        case "CodeSystem":
          return typeof(string);
        case "Notes":
          return typeof(string);
        case "Inactive":
          return typeof(bool);
        case "UserDefined":
          return typeof(System.Int16);
        case "LastModifiedByUid":
          return typeof(Guid);
        case "LastModifiedDate":
          return typeof(DateTime);
        default: {
          return base.GetPropertyType(propName);
        }
      }
    }

    public override RelationInfo GetPropertyRelationInfo(String propName) {
      switch (propName) {
        default:
          return null;
      }
    }
    #region Xml Info
    /// <summary>
    /// No property has an XML root name, so this throws for every name.
    /// </summary>
    public override string GetXmlPropertyRootName(string propName) {
      throw new ApplicationException("Unable to find property " + propName);
    }

    #endregion Xml Info

    private static readonly String[] pkcolumns = new String[] {
      "HealthCareServiceLocationUid"
    };
    private static readonly String[] columns = new String[] {
      "HealthCareServiceLocationUid",
      "ExternalID",
      "Name",
      "Code",
      "CodeSystem",
      "Notes",
      "Inactive",
      "UserDefined",
      "LastModifiedByUid",
      "LastModifiedDate"
    };
    private static readonly String[] attributes = new String[] {
      "HealthCareServiceLocationUid",
      "ExternalID",
      "Name",
      "Code",
      "CodeSystem",
      "Notes",
      "Inactive",
      "UserDefined",
      "LastModifiedByUid",
      "LastModifiedDate"
    };
    /// <summary>
    /// Must match the keys added in GetRelationInfos.
    /// </summary>
    private static readonly String[] relations = new String[] {
      "PatientProcedureHistoryHealthCareServiceLocation",
      "VisitProcedureHealthCareServiceLocation",
    };
    private static readonly String[] uniqueindexes = new String[] {
    };
    private static readonly String[] largeProperties = new String[] {
    };
    private static readonly StringDictionary extendedProperties = new StringDictionary();
    private static readonly IDictionary<object, Type> classMaps = null;
  }
}
