/*
 * Supplies two pieces for the ViewPatientCaseCSEduForm view: a factory that loads entities and a
 * map that describes the view's columns to the framework. The factory hides base members with new
 * so they return typed ViewPatientCaseCSEduForm results, and it hands every query to
 * ObjectFactoryView or the context. The map answers schema questions from static arrays and from
 * switches keyed by the same seven column names the entity base class uses. WriteBasicSchema
 * builds the matching DataTable layout. A column added to the view must appear in the arrays, in
 * every switch and in WriteBasicSchema, or lookups by that name fall to defaults or throw.
 */
namespace cyviRix.Prm.BusinessObject {
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Collections;
    using System.Collections.Specialized;
    using System.Collections.Generic;
    using Neo.Framework;
    using Neo.Core;
    using Neo.Core.Util;

    #region ViewPatientCaseCSEduFormFactory
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class ViewPatientCaseCSEduFormFactory : ObjectFactoryView<ViewPatientCaseCSEduForm> {
        // Constructor
        public ViewPatientCaseCSEduFormFactory(ObjectContext context): 
                    base(context) {
        }

        /// <summary>
        /// Despite its name, this calls ReloadObject on the base and passes the VisitEduFormUid key
        /// straight through.
        /// </summary>
        public new ViewPatientCaseCSEduForm ReplaceObject(System.Guid arg0)  {
            return base.ReloadObject(arg0);
        }

        /// <summary>
        /// Hides the base FindObject only to give callers the typed return; the lookup key is the
        /// single primary key column.
        /// </summary>
        public new ViewPatientCaseCSEduForm FindObject(System.Guid arg0) {
            return base.FindObject(arg0);
        }

        public new IEntityObjectList<ViewPatientCaseCSEduForm> Find(Qualifier q) {
            return base.Find(q);
        }

        /// <summary>
        /// Builds a Qualifier from the format string and its parameters and passes it to the base
        /// Find, so both Find overloads end in the same query path.
        /// </summary>
        public new IEntityObjectList<ViewPatientCaseCSEduForm> Find(string qualifierFormat, params object[] parameters) {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        public IEntityObjectList<ViewPatientCaseCSEduForm> FetchEntityList(string sSPName, params object[] args) {
            // Runs the named stored procedure through FindStoredProcedure. The explicit cast
            // throws InvalidCastException if a non-null result does not implement the typed list
            // interface for this entity.
            return (IEntityObjectList<ViewPatientCaseCSEduForm>)base.FindStoredProcedure(sSPName, args);
        }

        public new IEntityObjectList<ViewPatientCaseCSEduForm> FindAllObjects() {
            return base.FindAllObjects();
        }

        public new IEntityObjectList<ViewPatientCaseCSEduForm> ReplaceEntityList(string sSPName, params object[] args) {
            // Unlike the other methods, this goes through the context rather than the factory
            // base. Its result is cast the same way as in FetchEntityList.
            return (IEntityObjectList<ViewPatientCaseCSEduForm>)base.Context.ReplaceEntityList(sSPName, args);
        }
    }
    #endregion


    #region ViewPatientCaseCSEduFormMap
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class ViewPatientCaseCSEduFormMap : EntityMap {
        // Constructor
        public ViewPatientCaseCSEduFormMap()
        {
        }

        /// <summary>
        /// Single-column primary key. It must match the column that WriteBasicSchema sets as the
        /// table's PrimaryKey.
        /// </summary>
        private static readonly string[] pkcolumns = { "VisitEduFormUid" };
        /// <summary>
        /// Columns and attributes list the same seven names, in the same order as the entity's
        /// properties. HasColumn searches this array.
        /// </summary>
        private static readonly string[] columns = { "VisitEduFormUid", "EduFormUid", "Name", "Notes", "LastModifiedDate", "VisitUid", "PatientCaseUid" };
        private static readonly string[] attributes = { "VisitEduFormUid", "EduFormUid", "Name", "Notes", "LastModifiedDate", "VisitUid", "PatientCaseUid" };
        /// <summary>
        /// There are no relations, unique indexes or large properties, so the related lookups below
        /// return empty arrays, null or defaults.
        /// </summary>
        private static readonly string[] relations = { };
        private static readonly string[] uniqueindexes = { };
        private static readonly string[] largeProperties = { };
        /// <summary>
        /// Static, so one empty dictionary is shared by every map instance. ClassMaps stays null
        /// because ClassMapColumn is null.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        private static readonly IDictionary<object, Type> classMaps = null;

        /// <summary>
        /// A null input yields an empty typed list rather than null. Otherwise the items are copied
        /// into a list that is new on each call.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
            EntityObjectList<ViewPatientCaseCSEduForm> newList = new EntityObjectList<ViewPatientCaseCSEduForm>();
            if(list != null) newList.AddRange(list);
            return newList;
        }

        public override Type ObjectType { get {
            return typeof(ViewPatientCaseCSEduForm);
        } }

        public override Type ObjectTypeList { get {
            return typeof(EntityObjectList<ViewPatientCaseCSEduForm>);
        } }

        public override string TableName { get {
            // Table Name
            return "ViewPatientCaseCSEduForm";
        } }

        /// <summary>
        /// Returns the shared static array itself, so a caller that writes into it changes it for
        /// every map instance. The other array getters behave the same way.
        /// </summary>
        public override string[] PrimaryKeyColumns { get {
            // Primary Key Columns
            return pkcolumns;
        } }

        public override string[] Columns { get {
            // Columns
            return columns;
        } }

        public override string[] Attributes { get {
            // Attributes
            return attributes;
        } }

        public override string[] Relations { get {
            // Relations
            return relations;
        } }

        public override string[] LargeProperties { get {
            // Large Properties
            return largeProperties;
        } }

        public override IDictionary<object, Type> ClassMaps { get {
            return classMaps;
        } }

        /// <summary>
        /// Marks the entity as backed by a plain view rather than a UDF view. With the
        /// Custom*Command flags all false, no custom insert, update or delete commands are
        /// declared.
        /// </summary>
        public override bool IsView {
            get {
                return true;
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

        public override string ClassMapColumn { get {
            return null;
        } }

        public override string[] UniqueIndexes { get {
            return uniqueindexes;
        } }

        /// <summary>
        /// Returns null for any name, in line with the empty uniqueindexes array.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex) {
            return null;
        }

        public override StringDictionary ExtendedProperties {
            get {
                return extendedProperties;
            }
        }

        protected override IDictionary GetRelationInfos() {
            // Created with capacity zero; the empty table reports no foreign tables to the base.
            IDictionary foreignTables = new Hashtable(0);
            return foreignTables;
        }

        public override IPkInitializer GetPkInitializer() {
            // Hands out a new NewGuidPkInitializer on each call. The key it applies to is the Guid
            // column VisitEduFormUid.
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Adds the seven columns with their CLR types in map order. Assigning PrimaryKey at the
        /// end also makes VisitEduFormUid unique and non-nullable in ADO.NET, which agrees with the
        /// Unique flag set on it.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table) {
            DataColumn col = null;
            col = table.Columns.Add("VisitEduFormUid", typeof(System.Guid));
            col.Unique = true;
            col = table.Columns.Add("EduFormUid", typeof(System.Guid));
            col = table.Columns.Add("Name", typeof(System.String));
            col = table.Columns.Add("Notes", typeof(System.String));
            // Only Notes and PatientCaseUid are marked nullable explicitly. These are the two
            // columns that IsRequired treats as optional.
            col.AllowDBNull = true;
            col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            col = table.Columns.Add("VisitUid", typeof(System.Guid));
            col = table.Columns.Add("PatientCaseUid", typeof(System.Guid));
            col.AllowDBNull = true;

            table.PrimaryKey = new DataColumn[] { table.Columns["VisitEduFormUid"] };
        }

        /// <summary>
        /// Linear, case-sensitive scan of Columns: "Name" returns true, while "name" returns false.
        /// </summary>
        public override bool HasColumn(string propName) {
            // case sensitive propName
            foreach(string colName in Columns) {
                if(colName == propName) {
                    return true;
                }
            }
            return false;
        }

        // Note, (nullable columns) == !(this bool)
        public override bool IsRequired(string propName) {
            // case sensitive propName
            switch(propName)
            {
                // Five columns are required. Notes, PatientCaseUid and any unknown name fall to
                // the default and count as optional.
                case "VisitEduFormUid": return true;
                case "EduFormUid": return true;
                case "Name": return true;
                case "LastModifiedDate": return true;
                case "VisitUid": return true;
                default: return false;
            }
        }

        public override bool IsHidden(string propName) {
            // case sensitive propName
            switch(propName)
            {
                // Every listed column, and any unknown name, is reported as visible.
                case "VisitEduFormUid": return false;
                case "EduFormUid": return false;
                case "Name": return false;
                case "Notes": return false;
                case "LastModifiedDate": return false;
                case "VisitUid": return false;
                case "PatientCaseUid": return false;
                default: return false;
            }
        }

        public override bool IsLargeProperty(string propName) {
            // case sensitive propName
            switch(propName)
            {
                default: return false;
            }
        }

        public override int GetPropertyMaxSize(string propName) {
            // case sensitive propName
            switch(propName)
            {
                // Name is capped at 255, matching its VARCHAR type name below; every other name
                // gets -1.
                case "Name": return 255;
                default: return -1;
            }
        }

        public override int GetPropertyScale(string propName) {
            // case sensitive propName
            switch(propName)
            {
                default: return -1;
            }
        }

        public override int GetPropertyPrecision(string propName) {
            // case sensitive propName
            switch(propName)
            {
                default: return -1;
            }
        }

        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
            // case sensitive propName
            switch(propName)
            {
                // LastModifiedDate is the only date column and maps explicitly to None. Other
                // names get the enum's default value.
                case "LastModifiedDate": return DateTimeBehavior.None;
                default: return default(DateTimeBehavior);
            }
        }

        public override string GetPropertyTypeName(string propName) {
            switch(propName)
            {
                // SQL type names for each column. Unlike GetPropertyType, an unknown name throws
                // ApplicationException instead of deferring to the base.
                case "VisitEduFormUid": return "UNIQUEIDENTIFIER";
                case "EduFormUid": return "UNIQUEIDENTIFIER";
                case "Name": return "VARCHAR";
                case "Notes": return "TEXT";
                case "LastModifiedDate": return "DATETIME";
                case "VisitUid": return "UNIQUEIDENTIFIER";
                case "PatientCaseUid": return "UNIQUEIDENTIFIER";
                default: {
                    throw new ApplicationException("Unable to find property " + propName);
                }
            }
        }

        public override Type GetPropertyType(string propName) {
            // case sensitive propName
            switch(propName)
            {
                // CLR types mirror those used in WriteBasicSchema. Unknown names defer to the
                // base.
                case "VisitEduFormUid": return typeof(System.Guid);
                case "EduFormUid": return typeof(System.Guid);
                case "Name": return typeof(System.String);
                case "Notes": return typeof(System.String);
                case "LastModifiedDate": return typeof(System.DateTime);
                case "VisitUid": return typeof(System.Guid);
                case "PatientCaseUid": return typeof(System.Guid);
                default: return base.GetPropertyType(propName);
            }
        }

        public override RelationInfo GetPropertyRelationInfo(string propName) {
            // case sensitive propName
            switch(propName)
            {
                // No relations exist, so every name yields null.
                default: {
                    return null;
                }
            }
        }

        public override string GetXmlPropertyRootName(string propName) {
            // case sensitive propName
            switch(propName)
            {
                // Throws for every name, because no property here has an XML root name.
                default: {
                    throw new ApplicationException("Unable to find property " + propName);
                }
            }
        }

    }
    #endregion

}
