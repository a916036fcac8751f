/*
 * Describes the ViewCarePlanCCDA view to the Neo entity framework. The static name arrays feed the
 * list properties and HasColumn, and the property switches answer per-name questions: required,
 * size, SQL type name, CLR type, date behaviour, relation and XML root. The five relations
 * (Patient, Provider, Visit, ListProcedure, ListObservation) are declared three times: in the
 * relations array, in GetRelationInfos and in GetPropertyRelationInfo. WriteRelations adds
 * matching DataRelations, so a change to one relation must be made in all four places.
 * WriteBasicSchema builds the DataTable columns that the entity objects read. The static arrays
 * and dictionary are returned by reference, so every caller shares the same instances.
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
  // DO NOT MODIFY THIS FILE OR GET YOUR CHANGES OVERWRITTEN! IF YOU NEED TO EXTEND THE OBJECT,
  // PLEASE CREATE A NEW FILE AND USE THE PARTIAL CLASS MODIFIER.
  
  [SuppressMessage("GeneratedCodeAnalysis", "*", Justification = "Generated code does not require CC analysis")]
  [ExcludeFromCodeCoverage]
  public class ViewCarePlanCCDAMap : Neo.Framework.EntityMap {
    // DO NOT MODIFY THIS FILE OR GET YOUR CHANGES OVERWRITTEN! IF YOU NEED TO EXTEND THE OBJECT,
    // PLEASE CREATE A NEW FILE AND USE THE PARTIAL CLASS MODIFIER.
    //
    // VIEW DEFINITION:
    //
    // SELECT Uid, PatientUid, VisitUid, ProviderUid, ProviderName, ProviderAddress, ProviderPhone, CarePlanType, 
    // CarePlanDate, FutureDate, [OrderDate], PerformDate, ResultStatus, Description, CPT, LOINC, SnomedConceptID, ProcedureUid, 
    // ObservationUid, ObservationDesc, Notes
    
    public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list) {
      // Builds a typed list for this view; a null input yields an empty list rather than null.
      EntityObjectList<ViewCarePlanCCDA> eol = new EntityObjectList<ViewCarePlanCCDA>();
      if (list != null)
        eol.AddRange(list);
      return eol;
    }

    public override System.Type ObjectType {
      get { return typeof(ViewCarePlanCCDA); }
    }

    public override System.Type ObjectTypeList {
      get { return typeof(EntityObjectList<ViewCarePlanCCDA>); }
    }

    /// <summary>
    /// The single key column; it must stay in step with the PrimaryKey set at the end of
    /// WriteBasicSchema.
    /// </summary>
    private static readonly string[] pkcolumns = { "Uid" };
    /// <summary>
    /// Same names and order as the view's select list; HasColumn scans this array, so a column
    /// missing here is reported as absent.
    /// </summary>
    private static readonly string[] columns = { "Uid", "PatientUid", "VisitUid", "ProviderUid", "ProviderName", "ProviderAddress", "ProviderPhone", "CarePlanType", "CarePlanDate", "FutureDate", "OrderDate", "PerformDate", "ResultStatus", "Description", "CPT", "LOINC", "SnomedConceptID", "ProcedureUid", "ObservationUid", "ObservationDesc", "Notes" };
    private static readonly string[] attributes = { "Uid", "PatientUid", "VisitUid", "ProviderUid", "ProviderName", "ProviderAddress", "ProviderPhone", "CarePlanType", "CarePlanDate", "FutureDate", "OrderDate", "PerformDate", "ResultStatus", "Description", "CPT", "LOINC", "SnomedConceptID", "ProcedureUid", "ObservationUid", "ObservationDesc", "Notes" };
    /// <summary>
    /// Relation names must match the keys added in GetRelationInfos.
    /// </summary>
    private static readonly string[] relations = { "Patient", "Provider", "Visit", "Procedure", "Observation" };
    private static readonly string[] uniqueindexes = { };
    private static readonly string[] largeProperties = { };
    /// <summary>
    /// Carries the same flag as the IsUDFView property, so both should change together.
    /// </summary>
    private static readonly StringDictionary extendedProperties = new StringDictionary { {"IsUDFView","true"}, };
    /// <summary>
    /// A null class map, together with a null ClassMapColumn, declares no per-row subclass mapping
    /// for this view.
    /// </summary>
    private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;

    public override string TableName {
      get { return "ViewCarePlanCCDA"; }
    }

    public override string[] PrimaryKeyColumns {
      get { return pkcolumns; }
    }

    public override string[] Columns {
      get { return columns; }
    }

    public override string[] Attributes {
      get { return attributes; }
    }

    public override string[] Relations {
      get { return relations; }
    }

    public override string[] LargeProperties {
      get { return largeProperties; }
    }

    public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps {
      get { return classMaps; }
    }

    public override bool IsView {
      get { return true; }
    }
    
    public override bool IsUDFView {
      get { return true; }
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

    public override string[] UniqueIndexes {
      get { return uniqueindexes; }
    }

    /// <summary>
    /// No unique indexes are declared, so every name, known or not, returns null.
    /// </summary>
    public override string[] GetUniqueIndexColumns(string uniqueIndex) {
      switch( uniqueIndex ) {
        default:
          return null;
      }
    }

    public override StringDictionary ExtendedProperties {
      get { return extendedProperties; }
    }

    /// <summary>
    /// Capacity 5 matches the five entries; the keys are the names in the relations array. The
    /// first type is the related parent and the first column is its key, e.g. Provider.PersonUid is
    /// matched against this view's ProviderUid. Adding a duplicate key to the Hashtable would
    /// throw.
    /// </summary>
    protected override System.Collections.IDictionary GetRelationInfos() {
      IDictionary relatedInfo = new Hashtable(5);
      relatedInfo.Add("Patient", new RelationInfo(this.Factory, typeof(Patient), typeof(ViewCarePlanCCDA), "PersonUid", "PatientUid"));
      relatedInfo.Add("Provider", new RelationInfo(this.Factory, typeof(Provider), typeof(ViewCarePlanCCDA), "PersonUid", "ProviderUid"));
      relatedInfo.Add("Visit", new RelationInfo(this.Factory, typeof(Visit), typeof(ViewCarePlanCCDA), "VisitUid", "VisitUid"));
      relatedInfo.Add("Procedure", new RelationInfo(this.Factory, typeof(ListProcedure), typeof(ViewCarePlanCCDA), "ProcedureUid", "ProcedureUid"));
      relatedInfo.Add("Observation", new RelationInfo(this.Factory, typeof(ListObservation), typeof(ViewCarePlanCCDA), "ObservationUid", "ObservationUid"));
      return relatedInfo;
    }

    /// <summary>
    /// New rows get a freshly generated Guid as their key.
    /// </summary>
    public override Neo.Core.IPkInitializer GetPkInitializer() {
      return new NewGuidPkInitializer();
    }

    /// <summary>
    /// Columns marked AllowDBNull may hold DBNull. PatientUid, VisitUid and CarePlanType are not
    /// marked and keep the DataColumn default; their required status is reported by IsRequired
    /// instead.
    /// </summary>
    protected override void WriteBasicSchema(DataTable table) {
      DataColumn col;
      col = table.Columns.Add("Uid", typeof(Guid));
      col.Unique = true;
      // Note that this is a non-nullable column. The database should
      // be configured to automatically fill in a NEWID() for inserts
      // of this column or insert statements will fail for this object.

      col = table.Columns.Add("PatientUid", typeof(Guid));

      col = table.Columns.Add("VisitUid", typeof(Guid));

      col = table.Columns.Add("ProviderUid", typeof(Guid));
      col.AllowDBNull = true;

      // No MaxLength is set on the DataColumn; the 225 limit exists only in GetPropertyMaxSize,
      // and the same holds for the other sized strings.
      col = table.Columns.Add("ProviderName", typeof(string));
      col.AllowDBNull = true;

      // ProviderAddress and ProviderPhone are held as strings here, while GetPropertyTypeName
      // reports XML, GetPropertyType reports Address or Phone, and GetXmlPropertyRootName supplies
      // the root element.
      col = table.Columns.Add("ProviderAddress", typeof(string));
      col.AllowDBNull = true;

      col = table.Columns.Add("ProviderPhone", typeof(string));
      col.AllowDBNull = true;

      col = table.Columns.Add("CarePlanType", typeof(string));

      col = table.Columns.Add("CarePlanDate", typeof(DateTime));
      col.AllowDBNull = true;

      col = table.Columns.Add("FutureDate", typeof(DateTime));
      col.AllowDBNull = true;

      // OrderDate and PerformDate are DateTime in the table but NeoDate in GetPropertyType; keep
      // both in step when changing either.
      col = table.Columns.Add("OrderDate", typeof(DateTime));
      col.AllowDBNull = true;

      col = table.Columns.Add("PerformDate", typeof(DateTime));
      col.AllowDBNull = true;

      col = table.Columns.Add("ResultStatus", typeof(string));
      col.AllowDBNull = true;

      col = table.Columns.Add("Description", typeof(string));
      col.AllowDBNull = true;

      col = table.Columns.Add("CPT", typeof(string));
      col.AllowDBNull = true;

      col = table.Columns.Add("LOINC", typeof(string));
      col.AllowDBNull = true;

      col = table.Columns.Add("SnomedConceptID", typeof(string));
      col.AllowDBNull = true;

      col = table.Columns.Add("ProcedureUid", typeof(Guid));
      col.AllowDBNull = true;

      col = table.Columns.Add("ObservationUid", typeof(Guid));
      col.AllowDBNull = true;

      col = table.Columns.Add("ObservationDesc", typeof(string));
      col.AllowDBNull = true;

      col = table.Columns.Add("Notes", typeof(string));
      col.AllowDBNull = true;

      // Set after all columns exist; assigning the key also makes Uid unique and non-nullable in
      // the DataTable.
      table.PrimaryKey = new DataColumn[] { table.Columns["Uid"] };
    }

    /// <summary>
    /// Each block runs only when no relation of that name exists yet and the parent table is
    /// already loaded into the same DataSet. Repeat calls therefore add nothing, and relations to
    /// tables that are not loaded are skipped; without the name check, Relations.Add would throw on
    /// a duplicate name. Names follow "ParentTable*ChildTable.ChildColumn". Rule.None stops parent
    /// updates and deletes from cascading into the view rows.
    /// </summary>
    protected override void WriteRelations(System.Data.DataTable table) {
      DataRelation relation;
      if( table.DataSet.Relations[ "Patient*ViewCarePlanCCDA.PatientUid" ] == null && table.DataSet.Tables.Contains( "Patient" ) ) {
        relation = table.DataSet.Relations.Add( "Patient*ViewCarePlanCCDA.PatientUid", table.DataSet.Tables[ "Patient" ].Columns[ "PersonUid" ], table.DataSet.Tables[ "ViewCarePlanCCDA" ].Columns[ "PatientUid" ] );
        relation.ChildKeyConstraint.UpdateRule = Rule.None;
        relation.ChildKeyConstraint.DeleteRule = Rule.None;
      }
      if( table.DataSet.Relations[ "Provider*ViewCarePlanCCDA.ProviderUid" ] == null && table.DataSet.Tables.Contains( "Provider" ) ) {
        relation = table.DataSet.Relations.Add( "Provider*ViewCarePlanCCDA.ProviderUid", table.DataSet.Tables[ "Provider" ].Columns[ "PersonUid" ], table.DataSet.Tables[ "ViewCarePlanCCDA" ].Columns[ "ProviderUid" ] );
        relation.ChildKeyConstraint.UpdateRule = Rule.None;
        relation.ChildKeyConstraint.DeleteRule = Rule.None;
      }
      if( table.DataSet.Relations[ "Visit*ViewCarePlanCCDA.VisitUid" ] == null && table.DataSet.Tables.Contains( "Visit" ) ) {
        relation = table.DataSet.Relations.Add( "Visit*ViewCarePlanCCDA.VisitUid", table.DataSet.Tables[ "Visit" ].Columns[ "VisitUid" ], table.DataSet.Tables[ "ViewCarePlanCCDA" ].Columns[ "VisitUid" ] );
        relation.ChildKeyConstraint.UpdateRule = Rule.None;
        relation.ChildKeyConstraint.DeleteRule = Rule.None;
      }
      if( table.DataSet.Relations[ "ListProcedure*ViewCarePlanCCDA.ProcedureUid" ] == null && table.DataSet.Tables.Contains( "ListProcedure" ) ) {
        // For procedures and observations the parent table is ListProcedure or ListObservation,
        // and the parent key has the same name as the child column.
        relation = table.DataSet.Relations.Add( "ListProcedure*ViewCarePlanCCDA.ProcedureUid", table.DataSet.Tables[ "ListProcedure" ].Columns[ "ProcedureUid" ], table.DataSet.Tables[ "ViewCarePlanCCDA" ].Columns[ "ProcedureUid" ] );
        relation.ChildKeyConstraint.UpdateRule = Rule.None;
        relation.ChildKeyConstraint.DeleteRule = Rule.None;
      }
      if( table.DataSet.Relations[ "ListObservation*ViewCarePlanCCDA.ObservationUid" ] == null && table.DataSet.Tables.Contains( "ListObservation" ) ) {
        relation = table.DataSet.Relations.Add( "ListObservation*ViewCarePlanCCDA.ObservationUid", table.DataSet.Tables[ "ListObservation" ].Columns[ "ObservationUid" ], table.DataSet.Tables[ "ViewCarePlanCCDA" ].Columns[ "ObservationUid" ] );
        relation.ChildKeyConstraint.UpdateRule = Rule.None;
        relation.ChildKeyConstraint.DeleteRule = Rule.None;
      }
    }

    /// <summary>
    /// Exact, case-sensitive match, e.g. "uid" returns false while "Uid" returns true.
    /// </summary>
    public override bool HasColumn(string propName) {
      foreach (string col in columns) {
        if (col == propName) return true;
      }
      return false;
    }

    /// <summary>
    /// Only these four properties are required; every other name, including unknown ones, returns
    /// false.
    /// </summary>
    public override bool IsRequired(string propName) {
      switch( propName ) {
        case "Uid": return true;
        case "PatientUid": return true;
        case "VisitUid": return true;
        case "CarePlanType": return true;
        default: return false;
      }
    }

    public override bool IsHidden(string propName) {
      switch( propName ) {
        default: return false;
      }
    }

    public override bool IsLargeProperty(string propName) {
      switch( propName ) {
        default: return false;
      }
    }

    /// <summary>
    /// Returns -1 for any name not listed, e.g. Description and Notes, which this map gives no
    /// length for.
    /// </summary>
    public override int GetPropertyMaxSize(string propName) {
      switch( propName ) {
        case "ProviderName": return 225;
        case "CarePlanType": return 11;
        case "ResultStatus": return 50;
        case "CPT": return 30;
        case "LOINC": return 50;
        case "SnomedConceptID": return 50;
        case "ObservationDesc": return 100;
        default: return -1;
      }
    }

    public override int GetPropertyScale(string propName) {
      switch( propName ) {
        default: return -1;
      }
    }

    public override int GetPropertyPrecision(string propName) {
      switch (propName) {
        default: return -1;
      }
    }

    /// <summary>
    /// Only CarePlanDate and FutureDate are date-only; OrderDate and PerformDate return None and
    /// use the NeoDate type instead.
    /// </summary>
    public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName){
      switch( propName ) {
        case "CarePlanDate": return DateTimeBehavior.DateOnly;
        case "FutureDate": return DateTimeBehavior.DateOnly;
        default: return DateTimeBehavior.None;
      }
    }

    /// <summary>
    /// Unlike most lookups here, an unknown name throws ApplicationException instead of returning a
    /// default.
    /// </summary>
    public override string GetPropertyTypeName(string propName) {
      switch( propName ) {
        case "Uid": return "UNIQUEIDENTIFIER";
        case "PatientUid": return "UNIQUEIDENTIFIER";
        case "VisitUid": return "UNIQUEIDENTIFIER";
        case "ProviderUid": return "UNIQUEIDENTIFIER";
        case "ProviderName": return "VARCHAR";
        case "ProviderAddress": return "XML";
        case "ProviderPhone": return "XML";
        case "CarePlanType": return "VARCHAR";
        case "CarePlanDate": return "DATETIME";
        case "FutureDate": return "DATETIME";
        case "OrderDate": return "DATE";
        case "PerformDate": return "DATE";
        case "ResultStatus": return "VARCHAR";
        case "Description": return "TEXT";
        case "CPT": return "VARCHAR";
        case "LOINC": return "VARCHAR";
        case "SnomedConceptID": return "VARCHAR";
        case "ProcedureUid": return "UNIQUEIDENTIFIER";
        case "ObservationUid": return "UNIQUEIDENTIFIER";
        case "ObservationDesc": return "VARCHAR";
        case "Notes": return "TEXT";
        default: 
          throw new System.ApplicationException( "Unable to find property " + propName );
      }
    }

    /// <summary>
    /// Unknown names fall through to the base EntityMap implementation rather than throwing.
    /// </summary>
    public override Type GetPropertyType(string propName) {
      switch( propName ) {
        case "Uid": return typeof(Guid);
        case "PatientUid": return typeof(Guid);
        case "VisitUid": return typeof(Guid);
        case "ProviderUid": return typeof(Guid);
        case "ProviderName": return typeof(string);
        case "ProviderAddress": return typeof(Address);
        case "ProviderPhone": return typeof(Phone);
        case "CarePlanType": return typeof(string);
        case "CarePlanDate": return typeof(DateTime);
        case "FutureDate": return typeof(DateTime);
        case "OrderDate": return typeof(NeoDate);
        case "PerformDate": return typeof(NeoDate);
        case "ResultStatus": return typeof(string);
        case "Description": return typeof(string);
        case "CPT": return typeof(string);
        case "LOINC": return typeof(string);
        case "SnomedConceptID": return typeof(string);
        case "ProcedureUid": return typeof(Guid);
        case "ObservationUid": return typeof(Guid);
        case "ObservationDesc": return typeof(string);
        case "Notes": return typeof(string);
        default:
          return base.GetPropertyType(propName);
      }
    }

    /// <summary>
    /// Builds a new RelationInfo on each call with the same arguments as GetRelationInfos; keys
    /// that are not foreign keys return null.
    /// </summary>
    public override RelationInfo GetPropertyRelationInfo(string propName) {
      switch( propName ) {
        case "PatientUid": return new RelationInfo( this.Factory, typeof(Patient), typeof(ViewCarePlanCCDA), "PersonUid", "PatientUid");
        case "ProviderUid": return new RelationInfo( this.Factory, typeof(Provider), typeof(ViewCarePlanCCDA), "PersonUid", "ProviderUid");
        case "VisitUid": return new RelationInfo( this.Factory, typeof(Visit), typeof(ViewCarePlanCCDA), "VisitUid", "VisitUid");
        case "ProcedureUid": return new RelationInfo( this.Factory, typeof(ListProcedure), typeof(ViewCarePlanCCDA), "ProcedureUid", "ProcedureUid");
        case "ObservationUid": return new RelationInfo( this.Factory, typeof(ListObservation), typeof(ViewCarePlanCCDA), "ObservationUid", "ObservationUid");
        default: return null;
      }
    }
    
    /// <summary>
    /// Only the two XML-typed properties have a root name; any other name throws.
    /// </summary>
    public override string GetXmlPropertyRootName( string propName ) {
      switch( propName ) {
        case "ProviderAddress": return AddressBase.RootName;
        case "ProviderPhone": return PhoneBase.RootName;
        default: 
          throw new System.ApplicationException( "Unable to find property " + propName );
      }
    }    
  }
}
