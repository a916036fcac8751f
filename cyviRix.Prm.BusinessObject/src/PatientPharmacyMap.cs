/*
 * Maps the PatientPharmacy entity, a link row joining a patient to a pharmacy with a display
 * order, onto its table, columns and relations. The static arrays describe the table's shape, and
 * the per-property switches give type, required-ness and precision for each of the six columns.
 * GetRelationInfos and GetPropertyRelationInfo expose the parent links as RelationInfo objects.
 * WriteBasicSchema builds the matching DataTable columns and key, and WriteRelations then joins
 * that table to whichever parent tables are already in the same DataSet.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
  [ExcludeFromCodeCoverage]
  public class PatientPharmacyMap : EntityMap {

    /// <summary>
    /// A null input yields an empty typed list rather than null, so callers can enumerate the
    /// result without a null check.
    /// </summary>
    public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
      var eoList = new EntityObjectList<PatientPharmacy>();

      if (list != null) {
        eoList.AddRange(list);
      }

      return eoList;
    }

    #region EntityMap implementation

    public override Type ObjectType {
      get { return typeof(PatientPharmacy); }
    }

    public override Type ObjectTypeList {
      get { return typeof(EntityObjectList<PatientPharmacy>); }
    }

    public override string TableName {
      get { return "PatientPharmacy"; }
    }

    /// <summary>
    /// This array and the other static arrays below are returned directly by their properties, so
    /// every caller shares one instance across all maps of this type.
    /// </summary>
    private static readonly string[] pkcolumns = new[] {"PatientPharmacyUid"};

    public override string[] PrimaryKeyColumns {
      get { return pkcolumns; }
    }

    /// <summary>
    /// Columns and Attributes hold the same six names in the same order, and HasColumn searches
    /// this array.
    /// </summary>
    private static readonly string[] columns = {
                                                 "PatientPharmacyUid", "PharmacyUid", "PatientUid", "DisplayOrder",
                                                 "LastModifiedDate", "LastModifiedByUid"
                                               };

    public override string[] Columns {
      get { return columns; }
    }

    private static readonly string[] attributes = {
                                                    "PatientPharmacyUid", "PharmacyUid", "PatientUid", "DisplayOrder",
                                                    "LastModifiedDate", "LastModifiedByUid"
                                                  };

    public override string[] Attributes {
      get { return attributes; }
    }

    private static readonly string[] relations = {"Pharmacy", "Patient", "ViewPharmacy"};

    public override string[] Relations {
      get { return relations; }
    }

    private static readonly string[] largeProperties = new string[0];

    public override string[] LargeProperties {
      get { return largeProperties; }
    }

    /// <summary>
    /// Null here means ClassMaps reports no class mapping; ClassMapColumn also returns null.
    /// </summary>
    private static readonly IDictionary<object, Type> classMaps = null;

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
      get { return ""; }
    }

    public override string ClassMapColumn {
      get { return null; }
    }

    private static readonly string[] uniqueindexes = new string[0];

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
      get { return extendedProperties; }
    }

    /// <summary>
    /// Builds one RelationInfo per name in the relations array, keyed by that same name. Pharmacy
    /// and ViewPharmacy both match on PharmacyUid, while Patient matches its PersonUid to this
    /// table's PatientUid.
    /// </summary>
    protected override IDictionary GetRelationInfos() {
      var ri = new Hashtable(3);

      ri.Add("Pharmacy",
             new RelationInfo(this.Factory, typeof(ListPharmacy), typeof(PatientPharmacy), "PharmacyUid", "PharmacyUid"));
      ri.Add("Patient",
             new RelationInfo(this.Factory, typeof(Patient), typeof(PatientPharmacy), "PersonUid", "PatientUid"));
      ri.Add("ViewPharmacy",
             new RelationInfo(this.Factory, typeof(ViewPharmacy), typeof(PatientPharmacy), "PharmacyUid", "PharmacyUid"));

      return ri;
    }

    public override IPkInitializer GetPkInitializer() {
      // New rows get a freshly generated Guid as their PatientPharmacyUid.
      return new NewGuidPkInitializer();
    }

    /// <summary>
    /// Column names and types here line up with GetPropertyType, and PatientPharmacyUid is made
    /// unique before becoming the single-column primary key.
    /// </summary>
    protected override void WriteBasicSchema(DataTable table) {

      DataColumn dc;

      dc = table.Columns.Add("PatientPharmacyUid", typeof(Guid));
      dc.Unique = true;

      dc = table.Columns.Add("PharmacyUid", typeof(Guid));

      dc = table.Columns.Add("PatientUid", typeof(Guid));
      dc.AllowDBNull = true;

      dc = table.Columns.Add("DisplayOrder", typeof(int));

      dc = table.Columns.Add("LastModifiedDate", typeof(DateTime));

      dc = table.Columns.Add("LastModifiedByUid", typeof(Guid));
      dc.AllowDBNull = true;

      table.PrimaryKey = new[] {table.Columns["PatientPharmacyUid"]};
    }

    /// <summary>
    /// Each relation is added only when no relation of that name exists yet and the parent table is
    /// already in the DataSet. Calling this again, or before a parent table is loaded, therefore
    /// adds nothing twice and does not fail on a missing parent. Names follow the pattern
    /// Parent*Child.Column.
    /// </summary>
    protected override void WriteRelations(DataTable table) {
      DataRelation relation;

      if (table.DataSet.Relations["ListPharmacy*PatientPharmacy.PharmacyUid"] == null &&
          table.DataSet.Tables.Contains("ListPharmacy")) {
        relation = table.DataSet.Relations.Add("ListPharmacy*PatientPharmacy.PharmacyUid",
                                               table.DataSet.Tables["ListPharmacy"].Columns["PharmacyUid"],
                                               table.DataSet.Tables["PatientPharmacy"].Columns["PharmacyUid"]);
        // Rule.None means key changes or deletes on a ListPharmacy row take no action on its
        // PatientPharmacy rows.
        relation.ChildKeyConstraint.UpdateRule = Rule.None;
        relation.ChildKeyConstraint.DeleteRule = Rule.None;
      }

      if (table.DataSet.Relations["Patient*PatientPharmacy.PatientUid"] == null &&
          table.DataSet.Tables.Contains("Patient")) {
        relation = table.DataSet.Relations.Add("Patient*PatientPharmacy.PatientUid",
                                               table.DataSet.Tables["Patient"].Columns["PersonUid"],
                                               table.DataSet.Tables["PatientPharmacy"].Columns["PatientUid"]);
        relation.ChildKeyConstraint.UpdateRule = Rule.None;
        // Deleting a Patient row in the DataSet also deletes its PatientPharmacy rows, unlike both
        // pharmacy relations, which use Rule.None.
        relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
      }

      if (table.DataSet.Relations["ViewPharmacy*PatientPharmacy.PharmacyUid"] == null &&
          table.DataSet.Tables.Contains("ViewPharmacy")) {
        relation = table.DataSet.Relations.Add("ViewPharmacy*PatientPharmacy.PharmacyUid",
                                               table.DataSet.Tables["ViewPharmacy"].Columns["PharmacyUid"],
                                               table.DataSet.Tables["PatientPharmacy"].Columns["PharmacyUid"]);
        relation.ChildKeyConstraint.UpdateRule = Rule.None;
        relation.ChildKeyConstraint.DeleteRule = Rule.None;
      }
    }

    /// <summary>
    /// Linear scan with case-sensitive string equality, so "patientuid" returns false while
    /// "PatientUid" returns true.
    /// </summary>
    public override bool HasColumn(string propName) {
      foreach (string column in columns) {
        if (column == propName) {
          return true;
        }
      }

      return false;
    }

    /// <summary>
    /// Unknown names also fall to false; PatientUid and LastModifiedByUid are the optional columns,
    /// matching the AllowDBNull columns in WriteBasicSchema.
    /// </summary>
    public override bool IsRequired(string propName) {
      switch (propName) {
        case "PatientPharmacyUid":
          return true;
        case "PharmacyUid":
          return true;
        case "DisplayOrder":
          return true;
        case "LastModifiedDate":
          return true;
        default:
          return false;
      }
    }

    public override bool IsHidden(string propName) {
      return false;
    }

    public override bool IsLargeProperty(string propName) {
      return false;
    }

    public override int GetPropertyMaxSize(string propName) {
      return -1;
    }

    public override int GetPropertyScale(string propName) {
      return -1;
    }

    /// <summary>
    /// Only DisplayOrder has a precision; every other name, including unknown ones, gets -1.
    /// </summary>
    public override int GetPropertyPrecision(string propName) {
      switch (propName) {
        case "DisplayOrder":
          return 10;
      }

      return -1;
    }

    /// <summary>
    /// Only LastModifiedDate is marked Local; other names get None.
    /// </summary>
    public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
      switch (propName) {
        case "LastModifiedDate":
          return DateTimeBehavior.Local;
      }

      return DateTimeBehavior.None;
    }

    /// <summary>
    /// Unknown names throw here, whereas GetPropertyType passes them to the base class instead.
    /// </summary>
    public override string GetPropertyTypeName(string propName) {
      switch (propName) {
        case "PatientPharmacyUid":
          return "UNIQUEIDENTIFIER";
        case "PharmacyUid":
          return "UNIQUEIDENTIFIER";
        case "PatientUid":
          return "UNIQUEIDENTIFIER";
        case "DisplayOrder":
          return "INTEGER";
        case "LastModifiedDate":
          return "DATETIME";
        case "LastModifiedByUid":
          return "UNIQUEIDENTIFIER";
        default:
          throw new ApplicationException("Unable to find property " + propName);
      }
    }

    public override Type GetPropertyType(string propName) {
      switch (propName) {
        case "PatientPharmacyUid":
          return typeof(Guid);
        case "PharmacyUid":
          return typeof(Guid);
        case "PatientUid":
          return typeof(Guid);
        case "DisplayOrder":
          return typeof(int);
        case "LastModifiedDate":
          return typeof(DateTime);
        case "LastModifiedByUid":
          return typeof(Guid);
        default:
          return base.GetPropertyType(propName);
      }
    }

    /// <summary>
    /// PharmacyUid returns the ListPharmacy relation, and PatientUid returns the Patient relation
    /// keyed on PersonUid; any other name returns null.
    /// </summary>
    public override RelationInfo GetPropertyRelationInfo(string propName) {
      if (propName == "PharmacyUid") {
        return new RelationInfo(this.Factory, typeof(ListPharmacy), typeof(PatientPharmacy), "PharmacyUid", "PharmacyUid");
      }

      if (propName == "PatientUid") {
        return new RelationInfo(this.Factory, typeof(Patient), typeof(PatientPharmacy), "PersonUid", "PatientUid");
      }

      if (propName == "PharmacyUid") {
        return new RelationInfo(this.Factory, typeof(ViewPharmacy), typeof(PatientPharmacy), "PharmacyUid", "PharmacyUid");
      }

      return null;
    }

    /// <summary>
    /// Every name throws, so no property of this entity is treated as an XML property.
    /// </summary>
    public override string GetXmlPropertyRootName(string propName) {
      throw new ApplicationException("Unable to find property " + propName);
    }

    #endregion
  }
}
