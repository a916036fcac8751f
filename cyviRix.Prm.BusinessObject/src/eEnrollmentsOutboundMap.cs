/*
 * Tells the entity framework how eEnrollmentsOutbound objects map onto the table of the same name.
 * It covers the column and attribute names, the Guid primary key, five foreign-key links, and
 * per-column facts such as type, requiredness, size and precision. The framework reads the static
 * arrays through the overriding properties and asks the switch-based methods about single
 * properties by name, so a column must be spelled the same in every array and every switch.
 * WriteBasicSchema builds the DataTable's columns and key. WriteRelations then links that table to
 * whichever parent tables already sit in its DataSet, so the schema and those parents must be in
 * place first. GetRelationInfos and GetPropertyRelationInfo describe the same five links from the
 * entity side.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
using System.Data;
using Neo.Core.Util;
namespace cyviRix.Prm.BusinessObject {
  /// <summary>
  /// The attribute keeps coverage tools from counting this class. Its public members override
  /// EntityMap so the framework can query this map for eEnrollmentsOutbound.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class eEnrollmentsOutboundMap : EntityMap {

    /// <summary>
    /// A null input yields an empty list rather than null.
    /// </summary>
    public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
      // The list is typed to eEnrollmentsOutbound, matching ObjectTypeList, and receives the given
      // items in their original order.
      var _list = new EntityObjectList<eEnrollmentsOutbound>();
      if (list != null) _list.AddRange(list);
      return _list;
    }

    /// <summary>
    /// ObjectType, ObjectTypeList and CreateEntityList must all name the same entity class, so
    /// changing the entity type means touching all three.
    /// </summary>
    public override Type ObjectType { get { return typeof(eEnrollmentsOutbound); } }

    public override Type ObjectTypeList { get { return typeof(EntityObjectList<eEnrollmentsOutbound>); } }

    /// <summary>
    /// WriteRelations spells this table name literally when it fetches the child table from the
    /// DataSet, so renaming the table means editing both places.
    /// </summary>
    public override string TableName { get { return "eEnrollmentsOutbound"; } }

    /// <summary>
    /// The single key column is the one WriteBasicSchema makes the DataTable primary key, and the
    /// one NewGuidPkInitializer fills for new rows.
    /// </summary>
    private static readonly string[] pkcolumns = { "EnrollmentOutboundUid" };

    /// <summary>
    /// The same static array instance is returned on every call, so a caller that writes into it
    /// changes the key columns seen by every user of this map.
    /// </summary>
    public override string[] PrimaryKeyColumns { get { return pkcolumns; } }

    /// <summary>
    /// Columns and attributes list the same names in the same order; keep them in step when adding
    /// or renaming a field, since HasColumn and the other switches rely on these exact spellings.
    /// </summary>
    private static readonly string[] columns = { "EnrollmentOutboundUid", "PatientUid", "PatientExternalID", "PersonInsurancePlanUid", "ProviderUid", "AccountUid", "SubmissionNumber", "AdditionalParamsXML", "SubmitDate", "TransmitDate", "TransmitStatus", "TransmitStatusID", "RequestXML", "RequestTransaction", "ResponseXML", "RequestType", "ErrorStatus", "ErrorValidationXML", "TransmissionConfigurationUid", "TransmissionDataUid", "LastModifiedDate", "LastModifiedByUid" };

    /// <summary>
    /// Holds 22 names. HasColumn scans this array, not attributes, so a name added only to
    /// attributes is not reported as a column.
    /// </summary>
    public override string[] Columns { get { return columns; } }

    private static readonly string[] attributes = { "EnrollmentOutboundUid", "PatientUid", "PatientExternalID", "PersonInsurancePlanUid", "ProviderUid", "AccountUid", "SubmissionNumber", "AdditionalParamsXML", "SubmitDate", "TransmitDate", "TransmitStatus", "TransmitStatusID", "RequestXML", "RequestTransaction", "ResponseXML", "RequestType", "ErrorStatus", "ErrorValidationXML", "TransmissionConfigurationUid", "TransmissionDataUid", "LastModifiedDate", "LastModifiedByUid" };

    public override string[] Attributes { get { return attributes; } }

    /// <summary>
    /// These names must match the keys added in GetRelationInfos.
    /// </summary>
    private static readonly string[] relations = { "Account", "Patient", "PersonInsurancePlan", "Provider", "TransmissionConfiguration" };

    /// <summary>
    /// TransmissionDataUid and LastModifiedByUid are Guid columns with no entry here, so no
    /// relation is described or built for either.
    /// </summary>
    public override string[] Relations { get { return relations; } }

    /// <summary>
    /// No unique indexes are declared. GetUniqueIndexColumns returns null for any name, so no index
    /// name can resolve to columns.
    /// </summary>
    private static readonly string[] uniqueindexes = { };

    /// <summary>
    /// Empty, in line with IsLargeProperty returning false for every name.
    /// </summary>
    private static readonly string[] largeProperties = { };

    public override string[] LargeProperties { get { return largeProperties; } }

    /// <summary>
    /// Created empty and never filled here. Because readonly fixes only the reference, entries
    /// added through ExtendedProperties are shared by every instance of this map.
    /// </summary>
    private static readonly StringDictionary extendedProperties = new StringDictionary();

    /// <summary>
    /// Never assigned, so ClassMaps returns null; with ClassMapColumn also null no subclass mapping
    /// by column value takes place.
    /// </summary>
    private static readonly IDictionary<object, Type> classMaps;

    public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }

    /// <summary>
    /// Both view flags are false, so the mapping is reported as a plain table.
    /// </summary>
    public override bool IsView { get { return false; } }

    public override bool IsUDFView { get { return false; } }

    public override bool CustomUpdateCommand { get { return false; } }

    public override bool CustomInsertCommand { get { return false; } }

    public override bool CustomDeleteCommand { get { return false; } }

    public override string DatabaseSuffix { get { return ""; } }

    public override string ClassMapColumn { get { return null; } }

    public override string[] UniqueIndexes { get { return uniqueindexes; } }

    /// <summary>
    /// Returns null rather than an empty array for every input, so a caller that iterates the
    /// result must check for null first.
    /// </summary>
    public override string[] GetUniqueIndexColumns(string uniqueIndex) {
      return null;
    }

    public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

    /// <summary>
    /// Patient and Provider both join on the parent's PersonUid, while the other three join on a
    /// column of the same name as the local foreign key.
    /// </summary>
    protected override IDictionary GetRelationInfos() {
      // The capacity of 5 matches the five entries added. Hashtable.Add throws on a repeated key,
      // so each relation name may appear only once.
      IDictionary relationInfos = new Hashtable(5);
      relationInfos.Add("Account", new RelationInfo(Factory, typeof(Account), typeof(eEnrollmentsOutbound), "AccountUid", "AccountUid"));
      // The parent side uses Patient's PersonUid while this entity holds PatientUid;
      // WriteRelations pairs the same two columns in its Patient relation.
      relationInfos.Add("Patient", new RelationInfo(Factory, typeof(Patient), typeof(eEnrollmentsOutbound), "PersonUid", "PatientUid"));
      relationInfos.Add("PersonInsurancePlan", new RelationInfo(Factory, typeof(PersonInsurancePlan), typeof(eEnrollmentsOutbound), "PersonInsurancePlanUid", "PersonInsurancePlanUid"));
      relationInfos.Add("Provider", new RelationInfo(Factory, typeof(Provider), typeof(eEnrollmentsOutbound), "PersonUid", "ProviderUid"));
      relationInfos.Add("TransmissionConfiguration", new RelationInfo(Factory, typeof(TransmissionConfiguration), typeof(eEnrollmentsOutbound), "TransmissionConfigurationUid", "TransmissionConfigurationUid"));
      return relationInfos;
    }

    /// <summary>
    /// New rows get a freshly generated Guid as primary key, so callers need not supply one.
    /// </summary>
    public override IPkInitializer GetPkInitializer() { return new NewGuidPkInitializer(); }

    /// <summary>
    /// Columns without AllowDBNull set to true reject null in the DataTable; these are the same
    /// fields IsRequired reports as required, and the two must be changed together.
    /// </summary>
    protected override void WriteBasicSchema(DataTable table) {
      // The one local is reused for every column, so each AllowDBNull or Unique line applies to
      // the column added just before it. Moving a line moves its setting onto a different column.
      DataColumn column;
      // Once the table's PrimaryKey is set to this column, the DataTable also enforces that it is
      // unique and non-null, on top of the Unique flag set next.
      column = table.Columns.Add("EnrollmentOutboundUid", typeof(System.Guid));
      column.Unique = true;
      column = table.Columns.Add("PatientUid", typeof(System.Guid));
      // DataColumn.MaxLength is left at its default here, so the DataTable does not enforce the
      // limit of 25 that GetPropertyMaxSize reports for this column.
      column = table.Columns.Add("PatientExternalID", typeof(string));
      column = table.Columns.Add("PersonInsurancePlanUid", typeof(System.Guid));
      column.AllowDBNull = true;
      column = table.Columns.Add("ProviderUid", typeof(System.Guid));
      column.AllowDBNull = true;
      column = table.Columns.Add("AccountUid", typeof(System.Guid));
      // This int column and TransmitStatusID are the two that GetPropertyPrecision gives a
      // precision of 10.
      column = table.Columns.Add("SubmissionNumber", typeof(int));
      column.AllowDBNull = true;
      column = table.Columns.Add("AdditionalParamsXML", typeof(string));
      column.AllowDBNull = true;
      column = table.Columns.Add("SubmitDate", typeof(System.DateTime));
      column.AllowDBNull = true;
      column = table.Columns.Add("TransmitDate", typeof(System.DateTime));
      column.AllowDBNull = true;
      column = table.Columns.Add("TransmitStatus", typeof(string));
      column.AllowDBNull = true;
      column = table.Columns.Add("TransmitStatusID", typeof(int));
      column.AllowDBNull = true;
      column = table.Columns.Add("RequestXML", typeof(string));
      column.AllowDBNull = true;
      column = table.Columns.Add("RequestTransaction", typeof(string));
      column.AllowDBNull = true;
      column = table.Columns.Add("ResponseXML", typeof(string));
      column.AllowDBNull = true;
      column = table.Columns.Add("RequestType", typeof(string));
      column.AllowDBNull = true;
      column = table.Columns.Add("ErrorStatus", typeof(string));
      column.AllowDBNull = true;
      column = table.Columns.Add("ErrorValidationXML", typeof(string));
      column.AllowDBNull = true;
      column = table.Columns.Add("TransmissionConfigurationUid", typeof(System.Guid));
      column.AllowDBNull = true;
      column = table.Columns.Add("TransmissionDataUid", typeof(System.Guid));
      column.AllowDBNull = true;
      // LastModifiedDate is one of the five names IsRequired reports as required, and unlike the
      // other date columns no AllowDBNull line follows it.
      column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
      column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
      column.AllowDBNull = true;
      // The primary key is set after all columns exist; EnrollmentOutboundUid is also marked
      // unique above.
      table.PrimaryKey = new DataColumn[] { table.Columns["EnrollmentOutboundUid"] };
    }

    /// <summary>
    /// Each relation is added only when it is not already present and the parent table is loaded in
    /// the same DataSet, so calling this again or with a partial DataSet neither throws on a
    /// duplicate name nor references a missing table.
    /// </summary>
    protected override void WriteRelations(DataTable table) {
      // The name checked and the name passed to Add must stay identical. Otherwise the check no
      // longer guards the Add, and a second call throws DuplicateNameException.
      DataRelation _relation;
      // table.DataSet is dereferenced without a check, so the table must already belong to a
      // DataSet. The child table is then fetched by name rather than taken from the parameter, so
      // it must be registered as eEnrollmentsOutbound.
      if (table.DataSet.Relations["Account*eEnrollmentsOutbound.AccountUid"] == null && table.DataSet.Tables.Contains("Account")) {
        // Relations.Add also creates a foreign-key constraint, which is why ChildKeyConstraint is
        // available below. While constraints are enforced, Add fails if existing AccountUid values
        // have no matching Account row.
        _relation = table.DataSet.Relations.Add("Account*eEnrollmentsOutbound.AccountUid", table.DataSet.Tables["Account"].Columns["AccountUid"], table.DataSet.Tables["eEnrollmentsOutbound"].Columns["AccountUid"]);
        // Rule.None means changing or deleting a parent row is not cascaded to these rows.
        _relation.ChildKeyConstraint.UpdateRule = Rule.None;
        // With Rule.None and constraints enforced, deleting an Account row that still has
        // enrollment rows is rejected rather than cascaded.
        _relation.ChildKeyConstraint.DeleteRule = Rule.None;
      }
      if (table.DataSet.Relations["Patient*eEnrollmentsOutbound.PatientUid"] == null && table.DataSet.Tables.Contains("Patient")) {
        // The parent column is Patient.PersonUid, not a PatientUid column, matching the Patient
        // entry in GetRelationInfos.
        _relation = table.DataSet.Relations.Add("Patient*eEnrollmentsOutbound.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["eEnrollmentsOutbound"].Columns["PatientUid"]);
        _relation.ChildKeyConstraint.UpdateRule = Rule.None;
        _relation.ChildKeyConstraint.DeleteRule = Rule.None;
      }
      if (table.DataSet.Relations["PersonInsurancePlan*eEnrollmentsOutbound.PersonInsurancePlanUid"] == null && table.DataSet.Tables.Contains("PersonInsurancePlan")) {
        _relation = table.DataSet.Relations.Add("PersonInsurancePlan*eEnrollmentsOutbound.PersonInsurancePlanUid", table.DataSet.Tables["PersonInsurancePlan"].Columns["PersonInsurancePlanUid"], table.DataSet.Tables["eEnrollmentsOutbound"].Columns["PersonInsurancePlanUid"]);
        _relation.ChildKeyConstraint.UpdateRule = Rule.None;
        _relation.ChildKeyConstraint.DeleteRule = Rule.None;
      }
      if (table.DataSet.Relations["Provider*eEnrollmentsOutbound.ProviderUid"] == null && table.DataSet.Tables.Contains("Provider")) {
        // Provider is joined through its own PersonUid column. It is a different parent table from
        // Patient, so the two relations stay independent even though both use a column named
        // PersonUid.
        _relation = table.DataSet.Relations.Add("Provider*eEnrollmentsOutbound.ProviderUid", table.DataSet.Tables["Provider"].Columns["PersonUid"], table.DataSet.Tables["eEnrollmentsOutbound"].Columns["ProviderUid"]);
        _relation.ChildKeyConstraint.UpdateRule = Rule.None;
        _relation.ChildKeyConstraint.DeleteRule = Rule.None;
      }
      if (table.DataSet.Relations["TransmissionConfiguration*eEnrollmentsOutbound.TransmissionConfigurationUid"] == null && table.DataSet.Tables.Contains("TransmissionConfiguration")) {
        _relation = table.DataSet.Relations.Add("TransmissionConfiguration*eEnrollmentsOutbound.TransmissionConfigurationUid", table.DataSet.Tables["TransmissionConfiguration"].Columns["TransmissionConfigurationUid"], table.DataSet.Tables["eEnrollmentsOutbound"].Columns["TransmissionConfigurationUid"]);
        // Updates to a TransmissionConfiguration key are not cascaded, as with the other four
        // relations.
        _relation.ChildKeyConstraint.UpdateRule = Rule.None;
        // Only for TransmissionConfiguration does deleting the parent clear the link, setting
        // TransmissionConfigurationUid to null; this works because that column allows null.
        _relation.ChildKeyConstraint.DeleteRule = Rule.SetNull;
      }
    }

    /// <summary>
    /// Linear scan with an exact, case-sensitive match.
    /// </summary>
    public override bool HasColumn(string propName) {
      // A null or differently cased name finds no match; for example, "patientuid" returns false
      // while "PatientUid" returns true.
      foreach (string item in columns)
        if (item == propName) return true;
      return false;
    }

    /// <summary>
    /// Unknown names report not required rather than failing.
    /// </summary>
    public override bool IsRequired(string propName) {
      // Exactly five names return true: EnrollmentOutboundUid, PatientUid, PatientExternalID,
      // AccountUid and LastModifiedDate. A null name falls to the default branch and also gives
      // false.
      switch (propName) {
        case "EnrollmentOutboundUid": return true;
        case "PatientUid": return true;
        case "PatientExternalID": return true;
        case "PersonInsurancePlanUid": return false;
        case "ProviderUid": return false;
        case "AccountUid": return true;
        case "SubmissionNumber": return false;
        case "AdditionalParamsXML": return false;
        case "SubmitDate": return false;
        case "TransmitDate": return false;
        case "TransmitStatus": return false;
        case "TransmitStatusID": return false;
        case "RequestXML": return false;
        case "RequestTransaction": return false;
        case "ResponseXML": return false;
        case "RequestType": return false;
        case "ErrorStatus": return false;
        case "ErrorValidationXML": return false;
        case "TransmissionConfigurationUid": return false;
        case "TransmissionDataUid": return false;
        case "LastModifiedDate": return true;
        case "LastModifiedByUid": return false;
        default: return false;
      }
    }

    /// <summary>
    /// Only the default branch exists, so every name, known or not, reports not hidden.
    /// </summary>
    public override bool IsHidden(string propName) {
      switch (propName) {
        default: return false;
      }
    }

    /// <summary>
    /// Always false, agreeing with the empty largeProperties array, so the TEXT columns are not
    /// treated as large properties.
    /// </summary>
    public override bool IsLargeProperty(string propName) {
      switch (propName) {
        default: return false;
      }
    }

    /// <summary>
    /// -1 means no size limit is declared; only PatientExternalID (25), TransmitStatus (1024) and
    /// RequestType (10) carry a maximum length.
    /// </summary>
    public override int GetPropertyMaxSize(string propName) {
      // For example, "RequestType" returns 10. The TEXT-typed columns such as RequestXML return
      // -1, the same as any unknown name.
      switch (propName) {
        case "EnrollmentOutboundUid": return -1;
        case "PatientUid": return -1;
        case "PatientExternalID": return 25;
        case "PersonInsurancePlanUid": return -1;
        case "ProviderUid": return -1;
        case "AccountUid": return -1;
        case "SubmissionNumber": return -1;
        case "AdditionalParamsXML": return -1;
        case "SubmitDate": return -1;
        case "TransmitDate": return -1;
        case "TransmitStatus": return 1024;
        case "TransmitStatusID": return -1;
        case "RequestXML": return -1;
        case "RequestTransaction": return -1;
        case "ResponseXML": return -1;
        case "RequestType": return 10;
        case "ErrorStatus": return -1;
        case "ErrorValidationXML": return -1;
        case "TransmissionConfigurationUid": return -1;
        case "TransmissionDataUid": return -1;
        case "LastModifiedDate": return -1;
        case "LastModifiedByUid": return -1;
        default: return -1;
      }
    }

    /// <summary>
    /// Every name gives -1; none of the mapped types is a decimal type that would carry a scale.
    /// </summary>
    public override int GetPropertyScale(string propName) {
      switch (propName) {
        default: return -1;
      }
    }

    /// <summary>
    /// Only the two integer columns declare a precision of 10; -1 means none.
    /// </summary>
    public override int GetPropertyPrecision(string propName) {
      // Integer columns report 10, while Guid, string and DateTime columns report -1. A null name
      // falls to the default and also gives -1.
      switch (propName) {
        case "EnrollmentOutboundUid": return -1;
        case "PatientUid": return -1;
        case "PatientExternalID": return -1;
        case "PersonInsurancePlanUid": return -1;
        case "ProviderUid": return -1;
        case "AccountUid": return -1;
        case "SubmissionNumber": return 10;
        case "AdditionalParamsXML": return -1;
        case "SubmitDate": return -1;
        case "TransmitDate": return -1;
        case "TransmitStatus": return -1;
        case "TransmitStatusID": return 10;
        case "RequestXML": return -1;
        case "RequestTransaction": return -1;
        case "ResponseXML": return -1;
        case "RequestType": return -1;
        case "ErrorStatus": return -1;
        case "ErrorValidationXML": return -1;
        case "TransmissionConfigurationUid": return -1;
        case "TransmissionDataUid": return -1;
        case "LastModifiedDate": return -1;
        case "LastModifiedByUid": return -1;
        default: return -1;
      }
    }

    /// <summary>
    /// The three date columns keep both date and time; every other name gets None.
    /// </summary>
    public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
      // Every branch, including the default, returns None, so the result does not depend on the
      // name passed in.
      switch (propName) {
        case "SubmitDate": return DateTimeBehavior.None;
        case "TransmitDate": return DateTimeBehavior.None;
        case "LastModifiedDate": return DateTimeBehavior.None;
        default: return DateTimeBehavior.None;
      }
    }

    /// <summary>
    /// Unlike most lookups here, an unknown name throws instead of returning a default.
    /// </summary>
    public override string GetPropertyTypeName(string propName) {
      // The three columns with a declared maximum size are VARCHAR; the other string columns are
      // TEXT. A null name reaches the default and throws, with nothing after the message prefix.
      switch (propName) {
        case "EnrollmentOutboundUid": return "UNIQUEIDENTIFIER";
        case "PatientUid": return "UNIQUEIDENTIFIER";
        case "PatientExternalID": return "VARCHAR";
        case "PersonInsurancePlanUid": return "UNIQUEIDENTIFIER";
        case "ProviderUid": return "UNIQUEIDENTIFIER";
        case "AccountUid": return "UNIQUEIDENTIFIER";
        case "SubmissionNumber": return "INTEGER";
        case "AdditionalParamsXML": return "TEXT";
        case "SubmitDate": return "DATETIME";
        case "TransmitDate": return "DATETIME";
        case "TransmitStatus": return "VARCHAR";
        case "TransmitStatusID": return "INTEGER";
        case "RequestXML": return "TEXT";
        case "RequestTransaction": return "TEXT";
        case "ResponseXML": return "TEXT";
        case "RequestType": return "VARCHAR";
        case "ErrorStatus": return "TEXT";
        case "ErrorValidationXML": return "TEXT";
        case "TransmissionConfigurationUid": return "UNIQUEIDENTIFIER";
        case "TransmissionDataUid": return "UNIQUEIDENTIFIER";
        case "LastModifiedDate": return "DATETIME";
        case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
        default: throw new ApplicationException("Unable to find property " + propName);
      }
    }

    /// <summary>
    /// Unknown names fall back to the base map's lookup.
    /// </summary>
    public override Type GetPropertyType(String propName) {
      // Each type listed here matches the DataColumn type given in WriteBasicSchema; for example,
      // SubmissionNumber is int in both. A type change must be made in both places.
      switch (propName) {
        case "EnrollmentOutboundUid": return typeof(System.Guid);
        case "PatientUid": return typeof(System.Guid);
        case "PatientExternalID": return typeof(System.String);
        case "PersonInsurancePlanUid": return typeof(System.Guid);
        case "ProviderUid": return typeof(System.Guid);
        case "AccountUid": return typeof(System.Guid);
        case "SubmissionNumber": return typeof(System.Int32);
        case "AdditionalParamsXML": return typeof(System.String);
        case "SubmitDate": return typeof(System.DateTime);
        case "TransmitDate": return typeof(System.DateTime);
        case "TransmitStatus": return typeof(System.String);
        case "TransmitStatusID": return typeof(System.Int32);
        case "RequestXML": return typeof(System.String);
        case "RequestTransaction": return typeof(System.String);
        case "ResponseXML": return typeof(System.String);
        case "RequestType": return typeof(System.String);
        case "ErrorStatus": return typeof(System.String);
        case "ErrorValidationXML": return typeof(System.String);
        case "TransmissionConfigurationUid": return typeof(System.Guid);
        case "TransmissionDataUid": return typeof(System.Guid);
        case "LastModifiedDate": return typeof(System.DateTime);
        case "LastModifiedByUid": return typeof(System.Guid);
        default: return base.GetPropertyType(propName);
      }
    }

    /// <summary>
    /// Returns relation info only for the five foreign-key columns, matching GetRelationInfos; any
    /// other name gives null.
    /// </summary>
    public override RelationInfo GetPropertyRelationInfo(String propName) {
      // A new RelationInfo is built on each call rather than reusing the GetRelationInfos entries,
      // so the column arguments here must be kept identical to those by hand.
      switch (propName) {
        case "AccountUid": return new RelationInfo(Factory, typeof(Account), typeof(eEnrollmentsOutbound), "AccountUid", "AccountUid");
        case "PatientUid": return new RelationInfo(Factory, typeof(Patient), typeof(eEnrollmentsOutbound), "PersonUid", "PatientUid");
        case "PersonInsurancePlanUid": return new RelationInfo(Factory, typeof(PersonInsurancePlan), typeof(eEnrollmentsOutbound), "PersonInsurancePlanUid", "PersonInsurancePlanUid");
        case "ProviderUid": return new RelationInfo(Factory, typeof(Provider), typeof(eEnrollmentsOutbound), "PersonUid", "ProviderUid");
        case "TransmissionConfigurationUid": return new RelationInfo(Factory, typeof(TransmissionConfiguration), typeof(eEnrollmentsOutbound), "TransmissionConfigurationUid", "TransmissionConfigurationUid");
        default: return null;
      }
    }

    /// <summary>
    /// No property has an XML root name, so this throws for every name.
    /// </summary>
    public override String GetXmlPropertyRootName(String propName) {
      // The name is never inspected, so null or any column name, including EnrollmentOutboundUid,
      // throws the same exception.
      throw new ApplicationException("Unable to find property " + propName);
    }
  }
}
