using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Collections.Specialized;
using System.Data.Common;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
  #region entity collection
  /// <summary>
  /// Mapping class for EO class 'SubFindTable'.
  /// </summary>
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class SubFindTableMap : EntityMap
  {
    #region implementation
    /// <summary>
    /// Creates an entity list.
    /// </summary>
    /// <seealso cref="ObjectTypeList" />
    public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
    {
      // A null source yields an empty typed list rather than null, so callers can enumerate the
      // result without a null check.
      EntityObjectList<SubFindTable> result = new EntityObjectList<SubFindTable>();
      if (list != null) result.AddRange(list);
      return result;
    }
    /// <summary>
    /// Returns the EO class type of this entity map.
    /// </summary>
    public override Type ObjectType
    {
      get { return typeof(SubFindTable); }
    }
    /// <summary>
    /// Returns the EO list class type of this entity map.
    /// </summary>
    public override Type ObjectTypeList
    {
      get { return typeof(EntityObjectList<SubFindTable>); }
    }
    /// <summary>
    /// Gets the name of the table which the associated EO class is mapped to.
    /// </summary>
    public override string TableName
    {
      // This name is also the DataSet table name that WriteRelations looks up, so the two must
      // change together.
      get { return "SubFindTable"; }
    }
    /// <summary>
    /// Gets all primary key column names of the associated table.
    /// </summary>
    public override string[] PrimaryKeyColumns
    {
      get { return pkcolumns; }
    }
    /// <summary>
    /// Gets all column names of the associated table.
    /// </summary>
    public override string[] Columns
    {
      get { return columns; }
    }
    /// <summary>
    /// Gets all attribute (property) names of the associated EO class.
    /// </summary>
    public override string[] Attributes
    {
      get { return attributes; }
    }
    /// <summary>
    /// Gets all relation names of the associated EO class.
    /// </summary>
    public override string[] Relations
    {
      get { return relations; }
    }
    /// <summary>
    /// Gets all large property names of the associated EO class.
    /// </summary>
    public override string[] LargeProperties
    {
      get { return largeProperties; }
    }
    /// <summary>
    /// Gets the dictionary containning all mapping relations.
    /// </summary>
    public override IDictionary<object, Type> ClassMaps
    {
      get { return classMaps; }
    }
    /// <summary>
    /// Gets the flag whether the mapped table is a table or view.
    /// </summary>
    public override bool IsView
    {
      get { return false; }
    }
    /// <summary>
    /// Gets the flag whether the mapped table is a udf view.
    /// </summary>
    public override bool IsUDFView
    {
      get { return false; }
    }
    /// <summary>
    /// Gets the flag whether the update command is handled by object context.
    /// </summary>
    public override bool CustomUpdateCommand
    {
      get { return false; }
    }
    /// <summary>
    /// Gets the flag whether the insert command is handled by object context.
    /// </summary>
    public override bool CustomInsertCommand
    {
      get { return false; }
    }
    /// <summary>
    /// Gets the flag whether the delete command is handled by object context.
    /// </summary>
    public override bool CustomDeleteCommand
    {
      get { return false; }
    }
    /// <summary>
    /// Gets the database suffix name for your custom implementation. The database name for the persistence layer would be in the format of [database name][separator][suffix name].
    /// </summary>
    public override string DatabaseSuffix
    {
      get { return ""; }
    }
    /// <summary>
    /// Gets the colum name that is used to get a class type if single-table mapping (fixed class table mapping) is used. 
    /// </summary>
    public override string ClassMapColumn
    {
      get { return null; }
    }
    /// <summary>
    /// Gets all unique index names for the associated table/view.
    /// </summary>
    public override string[] UniqueIndexes
    {
      // The array is empty, and GetUniqueIndexColumns returns null for every name, so no index
      // lookup can succeed.
      get { return uniqueindexes; }
    }
    /// <summary>
    /// Gets the column names of a unique index.
    /// </summary>
    public override string[] GetUniqueIndexColumns(string uniqueIndex)
    {
      return null;
    }
    /// <summary>
    /// Gets the extended properties that are defined for an entity object, key-value pairs in a dictionary container. These properties can be used to determine some additional behaviors at run time (rather than at compilation time), e.g. database to use, field name to use instead of the default one.
    /// </summary>
    public override StringDictionary ExtendedProperties
    {
      get { return extendedProperties; }
    }
    /// <summary>
    /// Gets the relation information of this entity map.
    /// </summary>
    protected override IDictionary GetRelationInfos()
    {
      IDictionary ht = new Hashtable(6);
      // This is the only relation with SubFindTable as the child: ListFindTable is the parent,
      // joined on FindTableUid. Unlike the others, no update or delete rules are passed here.
      ht.Add("FindTable", new RelationInfo(Factory, typeof(ListFindTable), typeof(SubFindTable), "FindTableUid", "FindTableUid"));
      // The child column is PatientGroupUid rather than SubFindTableUid. Appointment rows refer to
      // this table as a patient group, so key renames must touch both sides.
      ht.Add("AppointmentPatientGroup", new RelationInfo(Factory, typeof(SubFindTable), typeof(Appointment), "SubFindTableUid", "PatientGroupUid", Rule.None, Rule.None));
      ht.Add("ListDpnNodeSubFindTable", new RelationInfo(Factory, typeof(SubFindTable), typeof(ListDpnNode), "SubFindTableUid", "SubFindTableUid", Rule.None, Rule.None));
      ht.Add("ListPlanNodeSubFindTable", new RelationInfo(Factory, typeof(SubFindTable), typeof(ListPlanNode), "SubFindTableUid", "SubFindTableUid", Rule.None, Rule.None));
      // As with Appointment, RelGroupAppointmentPatient stores this key in its PatientGroupUid
      // column.
      ht.Add("RelGroupAppointmentPatientPatientGroup", new RelationInfo(Factory, typeof(SubFindTable), typeof(RelGroupAppointmentPatient), "SubFindTableUid", "PatientGroupUid", Rule.None, Rule.None));
      ht.Add("SubFindTableItemSubFindTable", new RelationInfo(Factory, typeof(SubFindTable), typeof(SubFindTableItem), "SubFindTableUid", "SubFindTableUid", Rule.None, Rule.None));
      return ht;
    }
    /// <summary>
    /// Gets the primary key initializer used by this map class.
    /// </summary>
    public override IPkInitializer GetPkInitializer()
    {
      // Keys are new GUIDs generated on the client, so a row has its primary key before it is ever
      // saved.
      return new NewGuidPkInitializer();
    }
    /// <summary>
    /// Constructs a DataTable with this entity map as its table schema object.
    /// </summary>
    protected override void WriteBasicSchema(DataTable table)
    {
      DataColumn dc;
      // Unique is set on the key column before PrimaryKey is assigned below. Both reject duplicate
      // SubFindTableUid values within one DataTable.
      dc = table.Columns.Add("SubFindTableUid", typeof(System.Guid));
      dc.Unique = true;
      dc = table.Columns.Add("ExternalID", typeof(string));
      // Only ExternalID, Notes and LastModifiedByUid are marked nullable here, and these are
      // exactly the columns that IsRequired reports as optional.
      dc.AllowDBNull = true;
      dc = table.Columns.Add("Inactive", typeof(bool));
      dc = table.Columns.Add("Name", typeof(string));
      dc = table.Columns.Add("FindTableUid", typeof(System.Guid));
      dc = table.Columns.Add("Notes", typeof(string));
      dc.AllowDBNull = true;
      dc = table.Columns.Add("UserDefined", typeof(short));
      dc = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
      dc.AllowDBNull = true;
      dc = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
      // The key can only be assigned after the column has been added above. Moving this line
      // earlier would make the column lookup return null.
      table.PrimaryKey = new DataColumn[] { table.Columns["SubFindTableUid"] };
      return;
    }

    /// <summary>
    /// Makes relations on the specified data table.
    /// </summary>
    protected override void WriteRelations(DataTable table)
    {
      // The name check makes repeated calls idempotent, because adding a second relation with the
      // same name throws. The table check avoids dereferencing a missing table, which would throw
      // NullReferenceException.
      if (table.DataSet.Relations["ListFindTable*SubFindTable.FindTableUid"] == null && table.DataSet.Tables.Contains("ListFindTable"))
      {
        DataRelation relation;
        relation = table.DataSet.Relations.Add("ListFindTable*SubFindTable.FindTableUid", table.DataSet.Tables["ListFindTable"].Columns["FindTableUid"], table.DataSet.Tables["SubFindTable"].Columns["FindTableUid"]);
        // Adding the relation also creates a foreign key constraint on the child. Setting
        // Rule.None means that deleting or re-keying a ListFindTable row does not cascade to
        // SubFindTable rows in the DataSet.
        relation.ChildKeyConstraint.UpdateRule = Rule.None;
        relation.ChildKeyConstraint.DeleteRule = Rule.None;
      }
      // In every block below, this table is the parent. Each relation is created only once the
      // child table is present in the same DataSet.
      if (table.DataSet.Relations["SubFindTable*Appointment.PatientGroupUid"] == null && table.DataSet.Tables.Contains("Appointment"))
      {
        DataRelation relation;
        relation = table.DataSet.Relations.Add("SubFindTable*Appointment.PatientGroupUid", table.DataSet.Tables["SubFindTable"].Columns["SubFindTableUid"], table.DataSet.Tables["Appointment"].Columns["PatientGroupUid"]);
        // Rule.None here, and in the blocks that follow, stops a change to SubFindTableUid or a
        // row deletion from being pushed into the child rows in memory.
        relation.ChildKeyConstraint.UpdateRule = Rule.None;
        relation.ChildKeyConstraint.DeleteRule = Rule.None;
      }
      if (table.DataSet.Relations["SubFindTable*ListDpnNode.SubFindTableUid"] == null && table.DataSet.Tables.Contains("ListDpnNode"))
      {
        DataRelation relation;
        relation = table.DataSet.Relations.Add("SubFindTable*ListDpnNode.SubFindTableUid", table.DataSet.Tables["SubFindTable"].Columns["SubFindTableUid"], table.DataSet.Tables["ListDpnNode"].Columns["SubFindTableUid"]);
        relation.ChildKeyConstraint.UpdateRule = Rule.None;
        relation.ChildKeyConstraint.DeleteRule = Rule.None;
      }
      if (table.DataSet.Relations["SubFindTable*ListPlanNode.SubFindTableUid"] == null && table.DataSet.Tables.Contains("ListPlanNode"))
      {
        DataRelation relation;
        relation = table.DataSet.Relations.Add("SubFindTable*ListPlanNode.SubFindTableUid", table.DataSet.Tables["SubFindTable"].Columns["SubFindTableUid"], table.DataSet.Tables["ListPlanNode"].Columns["SubFindTableUid"]);
        relation.ChildKeyConstraint.UpdateRule = Rule.None;
        relation.ChildKeyConstraint.DeleteRule = Rule.None;
      }
      if (table.DataSet.Relations["SubFindTable*RelGroupAppointmentPatient.PatientGroupUid"] == null && table.DataSet.Tables.Contains("RelGroupAppointmentPatient"))
      {
        DataRelation relation;
        relation = table.DataSet.Relations.Add("SubFindTable*RelGroupAppointmentPatient.PatientGroupUid", table.DataSet.Tables["SubFindTable"].Columns["SubFindTableUid"], table.DataSet.Tables["RelGroupAppointmentPatient"].Columns["PatientGroupUid"]);
        relation.ChildKeyConstraint.UpdateRule = Rule.None;
        relation.ChildKeyConstraint.DeleteRule = Rule.None;
      }
      if (table.DataSet.Relations["SubFindTable*SubFindTableItem.SubFindTableUid"] == null && table.DataSet.Tables.Contains("SubFindTableItem"))
      {
        DataRelation relation;
        relation = table.DataSet.Relations.Add("SubFindTable*SubFindTableItem.SubFindTableUid", table.DataSet.Tables["SubFindTable"].Columns["SubFindTableUid"], table.DataSet.Tables["SubFindTableItem"].Columns["SubFindTableUid"]);
        relation.ChildKeyConstraint.UpdateRule = Rule.None;
        relation.ChildKeyConstraint.DeleteRule = Rule.None;
      }
      return;
    }
    /// <summary>
    /// Returns the flag whether the entity has a certain property.
    /// </summary>
    public override bool HasColumn(string propName)
    {
      // The comparison is ordinal and case-sensitive: "name" returns false while "Name" returns
      // true. An empty or null propName returns false.
      foreach (string localColumn in columns)
      {
          if (localColumn == propName) return true;
      }
      return false;
    }
    /// <summary>
    /// Returns the flag whether the specified property is required.
    /// </summary>
    public override bool IsRequired(string propName)
    {
      // These names must stay in step with the non-nullable columns in WriteBasicSchema. Any name
      // not listed here, including unknown names, counts as optional.
      switch (propName)
      {
        case "SubFindTableUid":
          return true;
        case "Inactive":
          return true;
        case "Name":
          return true;
        case "FindTableUid":
          return true;
        case "UserDefined":
          return true;
        case "LastModifiedDate":
          return true;
        default:
          return false;
      }
    }
    /// <summary>
    /// Returns the flag whether the specified property is hidden.
    /// </summary>
    public override bool IsHidden(string propName)
    {
      // No property is hidden, so every name, known or not, returns false.
      switch (propName)
      {
        default:
          return false;
      }
    }
    /// <summary>
    /// Returns the flag whether the specified property represents a large object.
    /// </summary>
    public override bool IsLargeProperty(string propName)
    {
      switch (propName)
      {
        default:
          return false;
      }
    }
    /// <summary>
    /// Returns the maximum column value length if the property represents a table column which is of string type.
    /// </summary>
    public override int GetPropertyMaxSize(string propName)
    {
      // The limits are in characters: for example, a Name of 101 characters exceeds 100. A value
      // of -1 means no length limit applies, which covers non-string columns and unknown names.
      switch (propName)
      {
        case "ExternalID":
          return 25;
        case "Name":
          return 100;
        default:
          return -1;
      }
    }
    /// <summary>
    /// Returns the scale size (fractional digits) if the property represents a decimal column.
    /// </summary>
    public override int GetPropertyScale(string propName)
    {
      // There are no decimal columns, so -1 is returned for every name.
      switch (propName)
      {
        default:
          return -1;
      }
    }
    /// <summary>
    /// Returns the precision size (maximum digits) if the property represents a decimal column.
    /// </summary>
    public override int GetPropertyPrecision(string propName)
    {
      switch (propName)
      {
        // UserDefined is a TINYINT, which holds 0–255, and is carried in an Int16. A short holds
        // the full TINYINT range, which a signed byte could not.
        case "UserDefined":
          return 3;
        default:
          return -1;
      }
    }
    /// <summary>
    /// Returns the behavior of a DateTime typed property if the propery represents a date time column.
    /// </summary>
    public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
    {
      switch (propName)
      {
        case "LastModifiedDate":
          // Only LastModifiedDate gets UpdateTimestamp behaviour. Every other name, including
          // unknown ones, returns None.
          return DateTimeBehavior.None;
        default:
          return DateTimeBehavior.None;
      }
    }
    /// <summary>
    /// Returns the property type name if the propery represents a table column.
    /// </summary>
    public override String GetPropertyTypeName(string propName)
    {
      // Unlike GetPropertyType, an unknown name here throws instead of deferring to the base
      // class. Callers must pass only the names listed in columns.
      switch (propName)
      {
        case "SubFindTableUid":
          return "UNIQUEIDENTIFIER";
        case "ExternalID":
          return "VARCHAR";
        case "Inactive":
          return "BIT";
        case "Name":
          return "VARCHAR";
        case "FindTableUid":
          return "UNIQUEIDENTIFIER";
        case "Notes":
          return "TEXT";
        case "UserDefined":
          // The SQL type name is TINYINT, while GetPropertyType reports Int16 for the same column.
          return "TINYINT";
        case "LastModifiedByUid":
          return "UNIQUEIDENTIFIER";
        case "LastModifiedDate":
          return "DATETIME";
        default:
          throw new ApplicationException("Unable to find property " + propName);
      }
    }
    /// <summary>
    /// Returns the actual property type if the propery represents a table column.
    /// </summary>
    public override Type GetPropertyType(string propName)
    {
      switch (propName)
      {
        case "SubFindTableUid":
          return typeof(System.Guid);
        case "ExternalID":
          return typeof(System.String);
        case "Inactive":
          return typeof(System.Boolean);
        case "Name":
          return typeof(System.String);
        case "FindTableUid":
          return typeof(System.Guid);
        case "Notes":
          return typeof(System.String);
        case "UserDefined":
          return typeof(System.Int16);
        case "LastModifiedByUid":
          return typeof(System.Guid);
        case "LastModifiedDate":
          return typeof(System.DateTime);
        default:
          // Unknown names fall through to the base map, which may resolve relation or inherited
          // properties that this switch does not list.
          return base.GetPropertyType(propName);
      }
    }
    /// <summary>
    /// If the property is a relation property, it returns the relation information of the property on one direction.
    /// </summary>
    public override RelationInfo GetPropertyRelationInfo(string propName)
    {
      switch (propName)
      {
        case "FindTableUid":
          // FindTableUid is the only column that doubles as a relation key. This mirrors the
          // "FindTable" entry in GetRelationInfos, so the two must be edited together.
          return new RelationInfo(Factory, typeof(ListFindTable), typeof(SubFindTable), "FindTableUid", "FindTableUid");
        default:
          return null;
      }
    }
    /// <summary>
    /// Gets the root element name in XML of this property if it represents a table column
    /// </summary>
    public override string GetXmlPropertyRootName(string propName)
    {
      // There are no XML root names, so every call throws ApplicationException regardless of
      // propName.
      switch (propName)
      {
        default:
          throw new ApplicationException("Unable to find property " + propName);
      }
    }

    /// <summary>
    /// These static arrays are returned directly by the properties above, so every caller shares
    /// the same instance. An element written by one caller is seen by all of them.
    /// </summary>
    private static readonly string[] pkcolumns = new string[] { "SubFindTableUid" };
    /// <summary>
    /// The order matches the columns added in WriteBasicSchema. Any column added there must also be
    /// added here, or HasColumn will report it missing.
    /// </summary>
    private static readonly string[] columns = new string[] { "SubFindTableUid", "ExternalID", "Inactive", "Name", "FindTableUid", "Notes", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
    /// <summary>
    /// Attributes are listed one-to-one with columns because each property maps to a column of the
    /// same name.
    /// </summary>
    private static readonly string[] attributes = new string[] { "SubFindTableUid", "ExternalID", "Inactive", "Name", "FindTableUid", "Notes", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
    /// <summary>
    /// Each name must match a key added in GetRelationInfos.
    /// </summary>
    private static readonly string[] relations = new string[] { "FindTable", "AppointmentPatientGroup", "ListDpnNodeSubFindTable", "ListPlanNodeSubFindTable", "RelGroupAppointmentPatientPatientGroup", "SubFindTableItemSubFindTable" };
    private static readonly string[] uniqueindexes = new string[0];
    private static readonly string[] largeProperties = new string[0];
    private static readonly StringDictionary extendedProperties = new StringDictionary();
    /// <summary>
    /// This is null because ClassMapColumn is null: there is no single-table class mapping to
    /// resolve.
    /// </summary>
    private static readonly IDictionary<object, Type> classMaps = null;

    #endregion
  }

  #endregion
}
