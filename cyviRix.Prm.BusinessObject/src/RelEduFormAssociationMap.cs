/*
 * Describes the RelEduFormAssociation table to the Neo ORM: its fifteen columns with their CLR and
 * SQL types, which ones are required, numeric precision, the single primary key and one two-column
 * unique index. Static name arrays back the list properties and HasColumn, and the per-name switch
 * methods must stay in step with them and with WriteBasicSchema. The nine relations named in
 * relations are described twice: as RelationInfo objects keyed by relation name in
 * GetRelationInfos (five of them also per foreign-key column in GetPropertyRelationInfo) and as
 * DataRelations added by WriteRelations. WriteRelations needs the table from WriteBasicSchema to
 * already sit in a DataSet under its table name, and links only to related tables present there.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Framework;
    using Neo.Core;
    using Neo.Core.Util;

    /// <summary>
    /// EntityMap for table 'RelEduFormAssociation'
    /// </summary>
    /// <date>29.10.2019</date>
    [ExcludeFromCodeCoverage]
    public class RelEduFormAssociationMap: EntityMap
    {
      ///<summary>Primary key columns.</summary>
      private static readonly string[] pkcolumns = new string[] { "RelEduFormAssociationUid"};
      ///<summary>All columns.</summary>
      private static readonly string[] columns = new string[] { "RelEduFormAssociationUid", "EduFormAssociationUid", "EduFormUid", "Smoker", "Underweight", "Overweight", "RecurrenceInterval", "RecurTimeTypeUid", "GenderUid", "AgeFrom", "AgeTo", "AgeTimeTypeUid", "UserDefined", "LastModifiedByUid", "LastModifiedDate"};
      ///<summary>All attributes, either columns or relations.</summary>
      private static readonly string[] attributes = new string[] { "RelEduFormAssociationUid", "EduFormAssociationUid", "EduFormUid", "Smoker", "Underweight", "Overweight", "RecurrenceInterval", "RecurTimeTypeUid", "GenderUid", "AgeFrom", "AgeTo", "AgeTimeTypeUid", "UserDefined", "LastModifiedByUid", "LastModifiedDate"};
      /// <summary>
      /// Nine relation names: the first five point from this row to a referenced row through a
      /// foreign-key column, the last four to child tables that hold RelEduFormAssociationUid. Each
      /// name is also a key in GetRelationInfos, so renaming one means changing both.
      /// </summary>
      private static readonly string[] relations = new string[] { "Gender", "AgeTimeType", "RecurTimeType", "EduForm", "EduFormAssociation", "RelEduFormCCSymptomRelEduFormAssociation", "RelEduFormDiagnosisRelEduFormAssociation", "RelEduFormObservationItemRelEduFormAssociation", "RelEduFormProcedureRelEduFormAssociation"};
      ///<summary>All uniqueIndex names.</summary>
      private static readonly string[] uniqueindexes = new string[] {"IX_EduFormGroupForm"};
      ///<summary>All large properties.</summary>
      private static readonly string[] largeProperties = new string[] {};
      /// <summary>
      /// Shared by every instance of this map and never filled here, so ExtendedProperties yields
      /// an empty dictionary unless entries are added to it elsewhere.
      /// </summary>
      private static readonly StringDictionary extendedProperties = new StringDictionary();
      /// <summary>
      /// Null rather than an empty dictionary, so ClassMaps hands callers null; ClassMapColumn also
      /// returns null.
      /// </summary>
      private static readonly IDictionary<object, Type> classMaps = null;

      /// <summary>
      /// Creates an <see cref="Neo.Core.IEntityObjectList"/> with class <see cref="cyviRix.Prm.BusinessObject.RelEduFormAssociation"/>
      /// </summary>
      public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
          // The typed list is always created, so a null input yields an empty list, never null;
          // its concrete type is the one ObjectTypeList reports.
          EntityObjectList<RelEduFormAssociation> typed = new EntityObjectList<RelEduFormAssociation>();
          if (list != null) {
             typed.AddRange(list);
          }
          return typed;
      }

      /// <summary>
      /// <see cref="Neo.Core.IEntityMap.ObjectType" />
      /// </summary>
      public override Type ObjectType {
         get {
            return typeof(RelEduFormAssociation);
         }
      }

      /// <summary>
      /// <see cref="Neo.Core.IEntityMap.ObjectTypeList" />
      /// </summary>
      public override Type ObjectTypeList {
          // Must stay the concrete list type that CreateEntityList builds.
          get {
              return typeof(EntityObjectList<RelEduFormAssociation>);
          }
      }

      /// <summary>
      /// <see cref="Neo.Core.IEntityMap.TableName" />
      /// </summary>
      public override string TableName {
         // Also the name WriteRelations looks up in the DataSet, so the table it is given must be
         // registered under exactly this name.
         get {
            return "RelEduFormAssociation";
         }
      }

      /// <summary>
      /// <see cref="Neo.Core.IEntityMap.PrimaryKeyColumns" />
      /// </summary>
      public override string[] PrimaryKeyColumns {
         // Returns the shared static array itself, not a copy; callers should treat it as
         // read-only, since a change would show in every instance.
         get {
            return pkcolumns;
         }
      }

      /// <summary>
      /// <see cref="Neo.Core.IEntityMap.Columns" />
      /// </summary>
      public override string[] Columns {
         // The same fifteen names, in the same order, as the columns WriteBasicSchema adds;
         // HasColumn scans this array.
         get {
            return columns;
         }
      }

      /// <summary>
      /// <see cref="Neo.Core.IEntityMap.Attributes" />
      /// </summary>
      public override string[] Attributes {
         get {
            return attributes;
         }
      }

      /// <summary>
      /// <see cref="Neo.Core.IEntityMap.Relations" />
      /// </summary>
      public override string[] Relations {
         get {
            return relations;
         }
      }

      /// <summary>
      /// <see cref="Neo.Core.IEntityMap.LargeProperties" />
      /// </summary>
      public override string[] LargeProperties {
         // Empty, which agrees with IsLargeProperty answering false for every name.
         get {
            return largeProperties;
         }
      }

      /// <summary>
      /// <see cref="Neo.Core.IEntityMap.ClassMaps" />
      /// </summary>
      public override IDictionary<object, Type> ClassMaps {
         get {
            // Null, not an empty dictionary; callers must check before enumerating it.
            return classMaps; 
         }
      }

      /// <summary>
      /// <see cref="Neo.Core.IEntityMap.IsView" />
      /// </summary>
      public override bool IsView { 
         // This map describes a table; IsUDFView and the three custom-command flags below are
         // false as well.
         get {
             return false;
         }
      }

      /// <summary>
      /// <see cref="Neo.Core.IEntityMap.IsUDFView" />
      /// </summary>
      public override bool IsUDFView {
         get {
             return false;
         }
      }

      /// <summary>
      /// <see cref="Neo.Core.IEntityMap.CustomUpdateCommand" />
      /// </summary>
      public override bool CustomUpdateCommand { 
         get {
             return false;
         }
      }

      /// <summary>
      /// <see cref="Neo.Core.IEntityMap.CustomInsertCommand" />
      /// </summary>
      public override bool CustomInsertCommand { 
         get {
             return false;
         }
      }

      /// <summary>
      /// <see cref="Neo.Core.IEntityMap.CustomDeleteCommand" />
      /// </summary>
      public override bool CustomDeleteCommand { 
         get {
             return false;
         }
      }

      /// <summary>
      /// <see cref="Neo.Core.IEntityMap.DatabaseSuffix" />
      /// </summary>
      public override string DatabaseSuffix {
         get {
            return "";
         }
      }

      /// <summary>
      /// <see cref="Neo.Core.IEntityMap.ClassMapColumn" />
      /// </summary>
      public override string ClassMapColumn {
         get {
            return null;
         }
      }

      /// <summary>
      /// <see cref="Neo.Core.IEntityMap.UniqueIndexes" />
      /// </summary>
      public override string[] UniqueIndexes {
         // Each name here needs a matching branch in GetUniqueIndexColumns, which returns null for
         // anything it does not recognise.
         get {
            return uniqueindexes;
         }
      }

      /// <summary>
      /// Only IX_EduFormGroupForm is known: it yields a new two-column array, so each pair of
      /// EduFormAssociationUid and EduFormUid may occur once. Any other name, including one that
      /// differs only in case, gets null.
      /// </summary>
      public override string[] GetUniqueIndexColumns(string uniqueIndex) {
          if (uniqueIndex == "IX_EduFormGroupForm") return new string[]{"EduFormAssociationUid", "EduFormUid"};         
          return null;
      }

      public override StringDictionary ExtendedProperties {
         get {
            return extendedProperties;
         }
      }

      /// <summary>
      /// <see cref="Neo.Core.IEntityMap.RelationInfos" />
      /// </summary>
      protected override IDictionary GetRelationInfos() {
         // Capacity nine matches the nine entries below; Hashtable.Add throws ArgumentException on
         // a repeated key, so each relation name may appear only once.
         IDictionary infos = new Hashtable(9);
         // Lookup relations: the first type and column name the referenced table and its key, the
         // second this table and its foreign-key column, matching the parent and child that
         // WriteRelations uses.
         infos.Add("Gender", new RelationInfo(Factory, typeof(ListGender), typeof(RelEduFormAssociation), "GenderUid", "GenderUid"));
         // Both time-type relations reference ListTimeType.TimeTypeUid; only the local column
         // differs, AgeTimeTypeUid here and RecurTimeTypeUid on the next line.
         infos.Add("AgeTimeType", new RelationInfo(Factory, typeof(ListTimeType), typeof(RelEduFormAssociation), "TimeTypeUid", "AgeTimeTypeUid"));
         infos.Add("RecurTimeType", new RelationInfo(Factory, typeof(ListTimeType), typeof(RelEduFormAssociation), "TimeTypeUid", "RecurTimeTypeUid"));
         infos.Add("EduForm", new RelationInfo(Factory, typeof(ListEduForm), typeof(RelEduFormAssociation), "EduFormUid", "EduFormUid"));
         infos.Add("EduFormAssociation", new RelationInfo(Factory, typeof(ListEduFormAssociation), typeof(RelEduFormAssociation), "EduFormAssociationUid", "EduFormAssociationUid"));
         // Child relations reverse the roles: this table's key RelEduFormAssociationUid is
         // referenced by the child table's column of the same name. Only these four pass the two
         // extra Rule arguments, in the same None-then-Cascade order as the update and delete
         // rules WriteRelations sets for the same children.
         infos.Add("RelEduFormCCSymptomRelEduFormAssociation", new RelationInfo(Factory, typeof(RelEduFormAssociation), typeof(RelEduFormCCSymptom), "RelEduFormAssociationUid", "RelEduFormAssociationUid", Rule.None, Rule.Cascade));
         infos.Add("RelEduFormDiagnosisRelEduFormAssociation", new RelationInfo(Factory, typeof(RelEduFormAssociation), typeof(RelEduFormDiagnosis), "RelEduFormAssociationUid", "RelEduFormAssociationUid", Rule.None, Rule.Cascade));
         infos.Add("RelEduFormObservationItemRelEduFormAssociation", new RelationInfo(Factory, typeof(RelEduFormAssociation), typeof(RelEduFormObservationItem), "RelEduFormAssociationUid", "RelEduFormAssociationUid", Rule.None, Rule.Cascade));
         infos.Add("RelEduFormProcedureRelEduFormAssociation", new RelationInfo(Factory, typeof(RelEduFormAssociation), typeof(RelEduFormProcedure), "RelEduFormAssociationUid", "RelEduFormAssociationUid", Rule.None, Rule.Cascade));
        // A new dictionary is built on every call; nothing is cached in this method.
        return infos;
      }

      /// <summary>
      /// A new initializer is returned on every call; the key it serves is the Guid column
      /// RelEduFormAssociationUid.
      /// </summary>
      public override IPkInitializer GetPkInitializer() {
         return new NewGuidPkInitializer();
      }

      /// <summary>
      /// Create basic database schema
      /// </summary>
      protected override void WriteBasicSchema(DataTable table) {
         // Columns are added in the order of the columns array; c is reused only to adjust the
         // column just added.
         DataColumn c;
         c = table.Columns.Add("RelEduFormAssociationUid", typeof(System.Guid));
         // Setting PrimaryKey at the end also enforces uniqueness and disallows nulls on this
         // column.
         c.Unique = true;
         c = table.Columns.Add("EduFormAssociationUid", typeof(System.Guid));
         c = table.Columns.Add("EduFormUid", typeof(System.Guid));
         c = table.Columns.Add("Smoker", typeof(System.Boolean));
         c = table.Columns.Add("Underweight", typeof(System.Boolean));
         c = table.Columns.Add("Overweight", typeof(System.Boolean));
         c = table.Columns.Add("RecurrenceInterval", typeof(System.Int16));
         // Explicit AllowDBNull marks the seven columns that IsRequired reports as optional; the
         // other non-key columns keep the DataColumn default.
         c.AllowDBNull = true;
         c = table.Columns.Add("RecurTimeTypeUid", typeof(System.Guid));
         c.AllowDBNull = true;
         c = table.Columns.Add("GenderUid", typeof(System.Guid));
         c.AllowDBNull = true;
         c = table.Columns.Add("AgeFrom", typeof(System.Int32));
         c.AllowDBNull = true;
         c = table.Columns.Add("AgeTo", typeof(System.Int32));
         c.AllowDBNull = true;
         c = table.Columns.Add("AgeTimeTypeUid", typeof(System.Guid));
         c.AllowDBNull = true;
         // Int16 here and in GetPropertyType, while GetPropertyTypeName gives TINYINT and
         // GetPropertyPrecision 3 for the same column, so a type change must touch all of them.
         c = table.Columns.Add("UserDefined", typeof(System.Int16));
         c = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
         c.AllowDBNull = true;
         c = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
         // Must run after the key column is added; it is looked up by name, so a rename has to be
         // made here too.
         table.PrimaryKey = new DataColumn[] { table.Columns["RelEduFormAssociationUid"] };
      }

      /// <summary>
      /// Requires table to belong to a DataSet that already holds a table named
      /// RelEduFormAssociation with the columns from WriteBasicSchema. Each relation is added only
      /// when no relation of that name exists and the other table is present, so a repeat call
      /// avoids the duplicate-name exception and a link to a table not yet loaded is simply
      /// skipped.
      /// </summary>
      protected override void WriteRelations(DataTable table) {
         DataRelation r;
         // Relation names follow Parent*Child.ChildColumn, e.g.
         // ListGender*RelEduFormAssociation.GenderUid; the child-column suffix keeps the two
         // ListTimeType relations apart.
         if (table.DataSet.Relations["ListGender*RelEduFormAssociation.GenderUid"] == null && table.DataSet.Tables.Contains("ListGender")) {    
            r = table.DataSet.Relations.Add("ListGender*RelEduFormAssociation.GenderUid", table.DataSet.Tables["ListGender"].Columns["GenderUid"],table.DataSet.Tables["RelEduFormAssociation"].Columns["GenderUid"]);
            r.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            // None: deleting or changing a gender row takes no action on the rows here that
            // reference it.
            r.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
         }
         // Both time-type links use ListTimeType.TimeTypeUid as the parent column; only the child
         // column and the relation name differ.
         if (table.DataSet.Relations["ListTimeType*RelEduFormAssociation.AgeTimeTypeUid"] == null && table.DataSet.Tables.Contains("ListTimeType")) {    
            r = table.DataSet.Relations.Add("ListTimeType*RelEduFormAssociation.AgeTimeTypeUid", table.DataSet.Tables["ListTimeType"].Columns["TimeTypeUid"],table.DataSet.Tables["RelEduFormAssociation"].Columns["AgeTimeTypeUid"]);
            r.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            r.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
         }
         if (table.DataSet.Relations["ListTimeType*RelEduFormAssociation.RecurTimeTypeUid"] == null && table.DataSet.Tables.Contains("ListTimeType")) {    
            r = table.DataSet.Relations.Add("ListTimeType*RelEduFormAssociation.RecurTimeTypeUid", table.DataSet.Tables["ListTimeType"].Columns["TimeTypeUid"],table.DataSet.Tables["RelEduFormAssociation"].Columns["RecurTimeTypeUid"]);
            r.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            r.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
         }
         if (table.DataSet.Relations["ListEduForm*RelEduFormAssociation.EduFormUid"] == null && table.DataSet.Tables.Contains("ListEduForm")) {    
            r = table.DataSet.Relations.Add("ListEduForm*RelEduFormAssociation.EduFormUid", table.DataSet.Tables["ListEduForm"].Columns["EduFormUid"],table.DataSet.Tables["RelEduFormAssociation"].Columns["EduFormUid"]);
            r.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            // Cascade: deleting an EduForm row in the DataSet also deletes the rows here that
            // reference it, unlike the gender and time-type relations above.
            r.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
         }
         if (table.DataSet.Relations["ListEduFormAssociation*RelEduFormAssociation.EduFormAssociationUid"] == null && table.DataSet.Tables.Contains("ListEduFormAssociation")) {    
            r = table.DataSet.Relations.Add("ListEduFormAssociation*RelEduFormAssociation.EduFormAssociationUid", table.DataSet.Tables["ListEduFormAssociation"].Columns["EduFormAssociationUid"],table.DataSet.Tables["RelEduFormAssociation"].Columns["EduFormAssociationUid"]);
            r.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            r.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
         }
         // From here on this table is the parent: its key is referenced by the child tables, and
         // deleting a row here cascades to their matching rows.
         if (table.DataSet.Relations["RelEduFormAssociation*RelEduFormCCSymptom.RelEduFormAssociationUid"] == null && table.DataSet.Tables.Contains("RelEduFormCCSymptom")) {    
            r = table.DataSet.Relations.Add("RelEduFormAssociation*RelEduFormCCSymptom.RelEduFormAssociationUid", table.DataSet.Tables["RelEduFormAssociation"].Columns["RelEduFormAssociationUid"],table.DataSet.Tables["RelEduFormCCSymptom"].Columns["RelEduFormAssociationUid"]);
            r.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            r.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
         }
         if (table.DataSet.Relations["RelEduFormAssociation*RelEduFormDiagnosis.RelEduFormAssociationUid"] == null && table.DataSet.Tables.Contains("RelEduFormDiagnosis")) {    
            r = table.DataSet.Relations.Add("RelEduFormAssociation*RelEduFormDiagnosis.RelEduFormAssociationUid", table.DataSet.Tables["RelEduFormAssociation"].Columns["RelEduFormAssociationUid"],table.DataSet.Tables["RelEduFormDiagnosis"].Columns["RelEduFormAssociationUid"]);
            r.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            r.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
         }
         if (table.DataSet.Relations["RelEduFormAssociation*RelEduFormObservationItem.RelEduFormAssociationUid"] == null && table.DataSet.Tables.Contains("RelEduFormObservationItem")) {    
            r = table.DataSet.Relations.Add("RelEduFormAssociation*RelEduFormObservationItem.RelEduFormAssociationUid", table.DataSet.Tables["RelEduFormAssociation"].Columns["RelEduFormAssociationUid"],table.DataSet.Tables["RelEduFormObservationItem"].Columns["RelEduFormAssociationUid"]);
            r.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            r.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
         }
         if (table.DataSet.Relations["RelEduFormAssociation*RelEduFormProcedure.RelEduFormAssociationUid"] == null && table.DataSet.Tables.Contains("RelEduFormProcedure")) {    
            r = table.DataSet.Relations.Add("RelEduFormAssociation*RelEduFormProcedure.RelEduFormAssociationUid", table.DataSet.Tables["RelEduFormAssociation"].Columns["RelEduFormAssociationUid"],table.DataSet.Tables["RelEduFormProcedure"].Columns["RelEduFormAssociationUid"]);
            r.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
            r.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
         }
      }

      // Property attribute accessors

      public override bool HasColumn(string propName) {
         // Ordinal, case-sensitive match against the fifteen column names; e.g. "GenderUid" is
         // true, while "genderuid" and the relation name "Gender" are false.
         foreach(string c in columns) {
            if(c == propName) return true;
         }
         return false;
      }

      /// <summary>
      /// True exactly for the eight columns that WriteBasicSchema leaves without an explicit
      /// AllowDBNull; optional columns, relation names and unknown names all return false rather
      /// than throwing.
      /// </summary>
      public override bool IsRequired(string propName) {
         switch(propName) {
            case "RelEduFormAssociationUid":
               return true;
            case "EduFormAssociationUid":
               return true;
            case "EduFormUid":
               return true;
            case "Smoker":
               return true;
            case "Underweight":
               return true;
            case "Overweight":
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
      /// False for every name, known or not.
      /// </summary>
      public override bool IsHidden(string propName) {
         return false;
      }

      public override bool IsLargeProperty(string propName) {
         return false;
      }

      /// <summary>
      /// Returns -1 whatever the name, including unknown ones.
      /// </summary>
      public override int GetPropertyMaxSize(string propName) {
               return -1;
      }

      public override int GetPropertyScale(string propName) {
               return -1;
      }

      /// <summary>
      /// Only the four integer columns have a precision, the decimal digit count of their SQL
      /// type's range: SMALLINT up to 32767 gives 5, INTEGER up to 2147483647 gives 10, TINYINT up
      /// to 255 gives 3. Guid, bit, date and unknown names get -1.
      /// </summary>
      public override int GetPropertyPrecision(string propName) {
         switch (propName) {
            case "RecurrenceInterval":
               return 5;
            case "AgeFrom":
               return 10;
            case "AgeTo":
               return 10;
            case "UserDefined":
               return 3;
            default:
               return -1;
         }
      }

      /// <summary>
      /// Both branches return None, so every name, known or not, gets None.
      /// </summary>
      public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
         switch (propName) {
            case "LastModifiedDate":
               return DateTimeBehavior.None;
            default:
               return DateTimeBehavior.None;
         }
      }

      /// <summary>
      /// SQL type names per column; unlike IsRequired or GetPropertyPrecision, an unknown name
      /// throws ApplicationException, e.g. the relation name "Gender".
      /// </summary>
      public override string GetPropertyTypeName(string propName) {
         switch (propName) {
            case "RelEduFormAssociationUid":
               return "UNIQUEIDENTIFIER";
            case "EduFormAssociationUid":
               return "UNIQUEIDENTIFIER";
            case "EduFormUid":
               return "UNIQUEIDENTIFIER";
            case "Smoker":
               return "BIT";
            case "Underweight":
               return "BIT";
            case "Overweight":
               return "BIT";
            case "RecurrenceInterval":
               return "SMALLINT";
            case "RecurTimeTypeUid":
               return "UNIQUEIDENTIFIER";
            case "GenderUid":
               return "UNIQUEIDENTIFIER";
            case "AgeFrom":
               return "INTEGER";
            case "AgeTo":
               return "INTEGER";
            case "AgeTimeTypeUid":
               return "UNIQUEIDENTIFIER";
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

      /// <summary>
      /// CLR types matching WriteBasicSchema; names not listed, such as relation names, are passed
      /// to the base implementation instead of throwing here.
      /// </summary>
      public override Type GetPropertyType(string propName) {
         switch (propName) {
            case "RelEduFormAssociationUid":
               return typeof(System.Guid);
            case "EduFormAssociationUid":
               return typeof(System.Guid);
            case "EduFormUid":
               return typeof(System.Guid);
            case "Smoker":
               return typeof(System.Boolean);
            case "Underweight":
               return typeof(System.Boolean);
            case "Overweight":
               return typeof(System.Boolean);
            case "RecurrenceInterval":
               return typeof(System.Int16);
            case "RecurTimeTypeUid":
               return typeof(System.Guid);
            case "GenderUid":
               return typeof(System.Guid);
            case "AgeFrom":
               return typeof(System.Int32);
            case "AgeTo":
               return typeof(System.Int32);
            case "AgeTimeTypeUid":
               return typeof(System.Guid);
            case "UserDefined":
               return typeof(System.Int16);
            case "LastModifiedByUid":
               return typeof(System.Guid);
            case "LastModifiedDate":
               return typeof(System.DateTime);
            default:
               return base.GetPropertyType(propName);
         }
      }

      /// <summary>
      /// Maps each of the five foreign-key columns to a new RelationInfo built with the same
      /// arguments as its entry in GetRelationInfos, e.g. AgeTimeTypeUid matches AgeTimeType. Any
      /// other name, the primary key included, returns null, so the four child relations are not
      /// found by column here; keep both places in step when a relation changes.
      /// </summary>
      public override RelationInfo GetPropertyRelationInfo(string propName) {
         if (propName == "GenderUid") {
            return new RelationInfo(Factory, typeof(ListGender), typeof(RelEduFormAssociation), "GenderUid", "GenderUid");
         }
         if (propName == "AgeTimeTypeUid") {
            return new RelationInfo(Factory, typeof(ListTimeType), typeof(RelEduFormAssociation), "TimeTypeUid", "AgeTimeTypeUid");
         }
         if (propName == "RecurTimeTypeUid") {
            return new RelationInfo(Factory, typeof(ListTimeType), typeof(RelEduFormAssociation), "TimeTypeUid", "RecurTimeTypeUid");
         }
         if (propName == "EduFormUid") {
            return new RelationInfo(Factory, typeof(ListEduForm), typeof(RelEduFormAssociation), "EduFormUid", "EduFormUid");
         }
         if (propName == "EduFormAssociationUid") {
            return new RelationInfo(Factory, typeof(ListEduFormAssociation), typeof(RelEduFormAssociation), "EduFormAssociationUid", "EduFormAssociationUid");
         }
         return null;
      }

      /// <summary>
      /// Throws ApplicationException for every name, so no property of this map has an XML root
      /// name.
      /// </summary>
      public override string GetXmlPropertyRootName(string propName) {
         throw new ApplicationException("Unable to find property " + propName);
      }

   } // end of class 'RelEduFormAssociationMap'

} // end of namespace cyviRix.Prm.BusinessObject
