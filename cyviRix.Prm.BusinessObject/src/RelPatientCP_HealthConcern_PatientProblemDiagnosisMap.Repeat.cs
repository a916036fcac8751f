/*
 * Supplies the EntityMap metadata that the Neo framework reads for the
 * RelPatientCP_HealthConcern_PatientProblemDiagnosis table: column, attribute, key and relation
 * names, per-property answers on type, size and whether a value is required, and the ADO.NET
 * schema for an in-memory DataTable. Static name arrays are shared by every instance and back both
 * the list properties and lookups such as HasColumn. Each of the two Guid foreign keys is
 * described three times, in GetRelationInfos, GetPropertyRelationInfo and WriteRelations, and
 * these must stay in step. WriteBasicSchema has to run before WriteRelations, on a table that
 * already sits in a DataSet, because WriteRelations finds its columns through table.DataSet.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Left out of code coverage results; the class is made up mostly of fixed metadata answers.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RelPatientCP_HealthConcern_PatientProblemDiagnosisMap : EntityMap
    {
        /// <summary>
        /// Creates an EntityObject list for generic object materialization.
        /// </summary>
        /// <param name="list">an IEnumerable list of EntityObject 
        /// items to add to the list</param>
        /// <returns>an Neo.Core.EntityObjectList of objects</returns>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            // The list type here must match ObjectTypeList below. A null argument yields an empty
            // list rather than null, so the result can be enumerated without a check.
            EntityObjectList<RelPatientCP_HealthConcern_PatientProblemDiagnosis> objectList = new EntityObjectList<RelPatientCP_HealthConcern_PatientProblemDiagnosis>();
            if (list != null)
                objectList.AddRange(list);
            return objectList;
        }

        /// <summary>
        /// ObjectType, ObjectTypeList and CreateEntityList must all name the same entity type.
        /// </summary>
        public override Type ObjectType
        {
            get { return typeof(RelPatientCP_HealthConcern_PatientProblemDiagnosis); }
        }

        public override Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<RelPatientCP_HealthConcern_PatientProblemDiagnosis>); }
        }

        /// <summary>
        /// WriteRelations looks this table up in the DataSet by this same literal name, so renaming
        /// one without the other makes those lookups return null.
        /// </summary>
        public override string TableName
        {
            get { return "RelPatientCP_HealthConcern_PatientProblemDiagnosis"; }
        }

        /// <summary>
        /// The single-column key. WriteBasicSchema also marks this column Unique and sets it as the
        /// DataTable primary key.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] {
                "RelPatientCP_HealthConcern_PatientProblemDiagnosisUid",};

        /// <summary>An array containing the primary key column names</summary>
        public override string[] PrimaryKeyColumns
        {
            get { return pkcolumns; }
        }

        /// <summary>
        /// The array itself is returned by Columns, not a copy, so it is shared by every instance
        /// and caller. HasColumn scans it. The type noted beside each name matches what
        /// GetPropertyTypeName returns.
        /// </summary>
        private static readonly string[] columns = new string[] {
                        "RelPatientCP_HealthConcern_PatientProblemDiagnosisUid",//(UNIQUEIDENTIFIER)
            "PatientCP_HealthConcernHistoryUid",//(UNIQUEIDENTIFIER)
            "PatientProblemDiagnosisHistoryUid",//(UNIQUEIDENTIFIER)
            "LastModifiedByUid",//(UNIQUEIDENTIFIER)
            "LastModifiedDate",//(DATETIME)

        };

        /// <summary>An array containing the table column or
        /// view column names.</summary>
        public override string[] Columns
        {
            get { return columns; }
        }

        /// <summary>
        /// Attribute names equal column names one for one, so each property is read from the column
        /// of the same name.
        /// </summary>
        private static readonly string[] attributes = new string[] {
                        "RelPatientCP_HealthConcern_PatientProblemDiagnosisUid",
            "PatientCP_HealthConcernHistoryUid",
            "PatientProblemDiagnosisHistoryUid",
            "LastModifiedByUid",
            "LastModifiedDate",
        };

        public override string[] Attributes
        {
            get { return attributes; }
        }


        /// <summary>
        /// These names must equal the keys added in GetRelationInfos.
        /// </summary>
        private static readonly string[] relations = new string[] {
                        "PatientCP_HealthConcernHistory",
            "PatientProblemDiagnosisHistory",
};

        /// <summary>An array containing the names of related objects.</summary>
        public override string[] Relations
        {
            get { return relations; }
        }


        /// <summary>
        /// No unique indexes are declared, which is consistent with GetUniqueIndexColumns returning
        /// null for any name.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[] {
                        };
        /// <summary>An array containing the table's unique indexes.</summary>
        public override string[] UniqueIndexes
        {
            get { return uniqueindexes; }
        }
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        /// <summary>
        /// Empty, matching IsLargeProperty, which returns false for every name.
        /// </summary>
        private static readonly string[] largeProperties = new string[] { };
        public override string[] LargeProperties
        {
            get { return largeProperties; }
        }

        /// <summary>
        /// A single static dictionary is shared by all instances. Anything added through the getter
        /// is therefore seen by every user of this map.
        /// </summary>
        private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new StringDictionary();
        public override StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }

        /// <summary>
        /// Both ClassMaps and ClassMapColumn report null for this table.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;
        /// <summary>An array containing the Neo.Core.Data.IDbClassMaps 
        /// associated with this mapping.</summary>
        public override IDictionary<object, Type> ClassMaps
        {
            get { return classMaps; }
        }

        /// <summary>A value indicating whether the map is
        /// for a view.</summary>
        public override bool IsView
        {
            get { return false; }
        }

        public override bool IsUDFView
        {
            get { return false; }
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
            get { return ""; }
        }
        public override string ClassMapColumn
        {
            get { return null; ; }
        }

        /// <summary>
        /// Builds a new dictionary on each call, sized for its two entries. Hashtable.Add throws on
        /// a duplicate key, so each relation name may appear only once. In both entries the two
        /// column arguments carry the same name, because the foreign key column here is named like
        /// the key column of the related table, as WriteRelations also shows.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary entries = new System.Collections.Hashtable(2);
            entries.Add("PatientCP_HealthConcernHistory",
                new RelationInfo(Factory,
                    typeof(PatientCP_HealthConcernHistory), 
                    typeof(RelPatientCP_HealthConcern_PatientProblemDiagnosis),
                    "PatientCP_HealthConcernHistoryUid",
                    "PatientCP_HealthConcernHistoryUid"));
            entries.Add("PatientProblemDiagnosisHistory",
                new RelationInfo(Factory,
                    typeof(PatientProblemDiagnosisHistory), 
                    typeof(RelPatientCP_HealthConcern_PatientProblemDiagnosis),
                    "PatientProblemDiagnosisHistoryUid",
                    "PatientProblemDiagnosisHistoryUid"));
            return entries;
        }

        /// <summary>
        /// Returns a fresh initializer on each call. The key it serves is the single Guid column in
        /// pkcolumns.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        protected override void WriteBasicSchema(DataTable table)
        {
            // Primary Key
            DataColumn column = table.Columns.Add("RelPatientCP_HealthConcern_PatientProblemDiagnosisUid", typeof(System.Guid));
            // A DataColumn allows DBNull by default. Setting PrimaryKey at the end of this method
            // makes this column non-null as well as unique, while the other columns stay nullable
            // in the DataTable whatever IsRequired reports.
            column.Unique = true;

            // PropertyDescription
            column = table.Columns.Add("PatientCP_HealthConcernHistoryUid", typeof(System.Guid));

            
            // PropertyDescription
            column = table.Columns.Add("PatientProblemDiagnosisHistoryUid", typeof(System.Guid));

            // PropertyDescription
            column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            // Already the default for a new DataColumn. It agrees with IsRequired returning false
            // for LastModifiedByUid.
            column.AllowDBNull = true;

            // PropertyDescription
            column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));

            // Setting PrimaryKey lets rows be found by Guid through Rows.Find and rejects
            // duplicate or null keys.
            table.PrimaryKey = new DataColumn[] { table.Columns["RelPatientCP_HealthConcern_PatientProblemDiagnosisUid"]  };
        }

        protected override void WriteRelations(DataTable table)
        {
            DataRelation rel;
 
            // Relation names follow the pattern Parent*Child.Column. The name check keeps a
            // repeated schema write from throwing on a duplicate relation name. The table check
            // avoids a null parent table: if the parent table is added to the DataSet later, this
            // call creates no relation for it.
            if(table.DataSet.Relations["PatientCP_HealthConcernHistory*RelPatientCP_HealthConcern_PatientProblemDiagnosis.PatientCP_HealthConcernHistoryUid"]==null 
                && table.DataSet.Tables.Contains("PatientCP_HealthConcernHistory") )
            {
                // Relations.Add with a name and two columns also creates a ForeignKeyConstraint,
                // which is why ChildKeyConstraint can be set on the next lines.
                rel = table.DataSet.Relations.Add("PatientCP_HealthConcernHistory*RelPatientCP_HealthConcern_PatientProblemDiagnosis.PatientCP_HealthConcernHistoryUid", table.DataSet.Tables["PatientCP_HealthConcernHistory"].Columns["PatientCP_HealthConcernHistoryUid"], table.DataSet.Tables["RelPatientCP_HealthConcern_PatientProblemDiagnosis"].Columns["PatientCP_HealthConcernHistoryUid"]);
                rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                // Deleting a PatientCP_HealthConcernHistory row in the DataSet also deletes its
                // link rows, while a change to that row's key is not cascaded to them.
                rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
            }
 
            // The same guarded creation as above, for the second parent table.
            if(table.DataSet.Relations["PatientProblemDiagnosisHistory*RelPatientCP_HealthConcern_PatientProblemDiagnosis.PatientProblemDiagnosisHistoryUid"]==null 
                && table.DataSet.Tables.Contains("PatientProblemDiagnosisHistory") )
            {
                rel = table.DataSet.Relations.Add("PatientProblemDiagnosisHistory*RelPatientCP_HealthConcern_PatientProblemDiagnosis.PatientProblemDiagnosisHistoryUid", table.DataSet.Tables["PatientProblemDiagnosisHistory"].Columns["PatientProblemDiagnosisHistoryUid"], table.DataSet.Tables["RelPatientCP_HealthConcern_PatientProblemDiagnosis"].Columns["PatientProblemDiagnosisHistoryUid"]);
                rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                // Deleting a PatientProblemDiagnosisHistory row likewise removes the link rows
                // that point to it.
                rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
            }
        }

        /// <summary>
        /// Linear, case-sensitive scan of the column names. For example, "lastmodifieddate" returns
        /// false, and so does null.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string c in columns)
            {
                if (c == propName) return true;
            }
            return false;
        }

        /// <summary>
        /// Every column except LastModifiedByUid is required. Unknown names return false rather
        /// than throwing, unlike GetPropertyTypeName.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch(propName) {
                case "RelPatientCP_HealthConcern_PatientProblemDiagnosisUid":
                    return true;
                    case "PatientCP_HealthConcernHistoryUid":
                    return true;
                    case "PatientProblemDiagnosisHistoryUid":
                    return true;
                    case "LastModifiedDate":
                    return true;
                    
                default:
                    return false;
            }
        }

        /// <summary>This method indicates whether the named property 
        /// is hidden.</summary>
        /// <param name="propName">the name of the property to check</param>
        /// <returns>a value indicating whether the property should be hidden</returns>
        public override bool IsHidden(string propName)
        {
            // No property of this table is hidden; every name, known or not, returns false.
            switch(propName) {
                
                default:
                    return false;
            }
        }

        /// <summary>This method indicates whether the named property 
        /// is large (i.e. perhaps should not travel across the wire 
        /// unless explicitly asked for).</summary>
        /// <param name="propName">the name of the property to check</param>
        /// <returns>a value indicating whether the property should not travel
        /// over the wire by default</returns>
        public override bool IsLargeProperty(string propName)
        {
            switch (propName)
            {
                
                default:
                    return false;
            }
        }

        /// <summary>
        /// No column has a size entry, so every name, known or not, gets -1. The same holds in the
        /// scale and precision methods below.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                
                default:
                    return -1;
            }
        }
        public override int GetPropertyScale(string propName)
        {
            switch (propName)
            {
                
                default:
                    return -1;
            }
        }
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                
                default:
                    return -1;
            }
        }
        /// <summary>
        /// Both branches return None, so LastModifiedDate gets the same answer as any other name.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                case "LastModifiedDate":
                    return DateTimeBehavior.None;
                default:
                    return DateTimeBehavior.None;
            }
        }

        /// <summary>
        /// Unknown names throw here, while GetPropertyType falls back to the base class. For
        /// example, "Foo" raises an ApplicationException reading "Unable to find property Foo".
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "RelPatientCP_HealthConcern_PatientProblemDiagnosisUid":
                    return "UNIQUEIDENTIFIER";
                case "PatientCP_HealthConcernHistoryUid":
                    return "UNIQUEIDENTIFIER";
                case "PatientProblemDiagnosisHistoryUid":
                    return "UNIQUEIDENTIFIER";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                case "LastModifiedDate":
                    return "DATETIME";
                default :
                    throw new System.ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary>
        /// These types must match the DataColumn types that WriteBasicSchema creates.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "RelPatientCP_HealthConcern_PatientProblemDiagnosisUid":
                    return typeof(System.Guid);
                case "PatientCP_HealthConcernHistoryUid":
                    return typeof(System.Guid);
                case "PatientProblemDiagnosisHistoryUid":
                    return typeof(System.Guid);
                case "LastModifiedByUid":
                    return typeof(System.Guid);
                case "LastModifiedDate":
                    return typeof(System.DateTime);

                default:
                    return base.GetPropertyType(propName);
            }
        }
        /// <summary>
        /// Keyed by foreign key column name rather than by relation name, so
        /// "PatientCP_HealthConcernHistory" returns null while "PatientCP_HealthConcernHistoryUid"
        /// returns a RelationInfo. Each call builds a new RelationInfo with the same arguments that
        /// GetRelationInfos uses.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
                case "PatientCP_HealthConcernHistoryUid":
                    return new RelationInfo(Factory, typeof(PatientCP_HealthConcernHistory), typeof(RelPatientCP_HealthConcern_PatientProblemDiagnosis), "PatientCP_HealthConcernHistoryUid", "PatientCP_HealthConcernHistoryUid");
                case "PatientProblemDiagnosisHistoryUid":
                    return new RelationInfo(Factory, typeof(PatientProblemDiagnosisHistory), typeof(RelPatientCP_HealthConcern_PatientProblemDiagnosis), "PatientProblemDiagnosisHistoryUid", "PatientProblemDiagnosisHistoryUid");

                default:
                    return null;
            }
        }

        /// <summary>
        /// Throws for every name, including the five known columns.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new System.ApplicationException("Unable to find property " + propName);
        }
    }
}
