/*
 * Describes the RelReimbursementRuleDiagnosis table to the Neo entity framework. It covers the
 * column list, the GUID primary key, the link to ReimbursementRuleTrigger, and, for each property,
 * its SQL type, CLR type, size, precision, required flag and UTC handling. The lookups are
 * answered from static arrays or switch statements, so every instance of this map gives the same
 * answers. WriteBasicSchema builds the DataTable columns and primary key. WriteRelations then
 * reads that table's ReimbursementRuleTriggerUid column from the DataSet, so it needs the schema
 * written first.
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

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class RelReimbursementRuleDiagnosisMap : EntityMap
    {
        /// <summary>
        /// Wraps the given entity objects in a typed list; a null input gives an empty list rather
        /// than null.
        /// </summary>
        public override IEntityObjectList CreateEntityList( System.Collections.Generic.IEnumerable<IEntityObject> list ) {
            EntityObjectList<RelReimbursementRuleDiagnosis> col = new EntityObjectList<RelReimbursementRuleDiagnosis>();
            if ( list != null )
              col.AddRange( list );
            return col;
        }

        public override Type ObjectType
        {
            get { return typeof( RelReimbursementRuleDiagnosis ); }
        }

        public override Type ObjectTypeList
        {
            get { return typeof( EntityObjectList<RelReimbursementRuleDiagnosis> ); }
        }

        public override string TableName
        {
            get { return "RelReimbursementRuleDiagnosis"; }
        }

        /// <summary>
        /// The single GUID key column; WriteBasicSchema marks it as the DataTable primary key and
        /// GetPkInitializer fills it with new GUIDs.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] {"RelReimbursementRuleDiagnosisUid"};
        public override string[] PrimaryKeyColumns
        {
            get { return pkcolumns; }
        }

        /// <summary>
        /// HasColumn searches this array; the attributes array below lists the same eleven names in
        /// the same order.
        /// </summary>
        private static readonly string[] columns = new string[] {"RelReimbursementRuleDiagnosisUid", "ReimbursementRuleTriggerUid", "Code9", "Code10", "CodeDescription", "DisplayOrder", "SnomedCTConceptId", "UserDefined", "Inactive", "LastModifiedByUid", "LastModifiedDate"};
        public override string[] Columns
        {
            get { return columns; }
        }

        private static readonly string[] attributes = new string[] {"RelReimbursementRuleDiagnosisUid", "ReimbursementRuleTriggerUid", "Code9", "Code10", "CodeDescription", "DisplayOrder", "SnomedCTConceptId", "UserDefined", "Inactive", "LastModifiedByUid", "LastModifiedDate"};
        public override string[] Attributes
        {
            get { return attributes; }
        }

        /// <summary>
        /// This name must match the key added in GetRelationInfos.
        /// </summary>
        private static readonly string[] relations = new string[] {"ReimbursementRuleTrigger"};
        public override string[] Relations
        {
            get { return relations; }
        }

        /// <summary>
        /// No unique indexes are defined, so GetUniqueIndexColumns returns null for any index name.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[] {};
        public override string[] UniqueIndexes
        {
            get { return uniqueindexes; }
        }

        public override string[] GetUniqueIndexColumns( string uniqueIndex )
        {
            switch ( uniqueIndex ) {
            }
            return null;
        }

        private static readonly string[] largeProperties = new string[] {};
        public override string[] LargeProperties
        {
            get { return largeProperties; }
        }

        /// <summary>
        /// One empty dictionary shared by every instance of this map, since the field is static.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        public override StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }

        /// <summary>
        /// Builds a new one-entry table on each call, linking the parent ReimbursementRuleTrigger
        /// to this entity by ReimbursementRuleTriggerUid on both sides; GetPropertyRelationInfo
        /// builds the same RelationInfo for the foreign-key property.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary _map = new Hashtable(1);
            _map.Add( "ReimbursementRuleTrigger", new RelationInfo(Factory, typeof(ReimbursementRuleTrigger), typeof(RelReimbursementRuleDiagnosis), "ReimbursementRuleTriggerUid", "ReimbursementRuleTriggerUid" ));
            return _map;
        }

        /// <summary>
        /// A null map, together with the null ClassMapColumn, means no subclass mapping.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;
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
        public override string ClassMapColumn { get { return null; } }
        /// <summary>
        /// Returns a new initializer on each call, so new rows get a fresh GUID key.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Column CLR types mirror GetPropertyType, including UserDefined as Int16 although its SQL
        /// type is TINYINT.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn dc;
            dc = table.Columns.Add( "RelReimbursementRuleDiagnosisUid", typeof( System.Guid ) );
            // Unique is set on the key column here, and the same column becomes the table's
            // PrimaryKey once all columns exist.
            dc.Unique = true;// Primary Key column
            dc = table.Columns.Add( "ReimbursementRuleTriggerUid", typeof( System.Guid ) );
            dc = table.Columns.Add( "Code9", typeof( System.String ) );
            dc.AllowDBNull = true;
            dc = table.Columns.Add( "Code10", typeof( System.String ) );
            dc.AllowDBNull = true;
            dc = table.Columns.Add( "CodeDescription", typeof( System.String ) );
            dc.AllowDBNull = true;
            dc = table.Columns.Add( "DisplayOrder", typeof( System.Int16 ) );
            dc = table.Columns.Add( "SnomedCTConceptId", typeof( System.Int64 ) );
            dc.AllowDBNull = true;
            dc = table.Columns.Add( "UserDefined", typeof( System.Int16 ) );
            dc = table.Columns.Add( "Inactive", typeof( System.Boolean ) );
            dc = table.Columns.Add( "LastModifiedByUid", typeof( System.Guid ) );
            dc.AllowDBNull = true;
            dc = table.Columns.Add( "LastModifiedDate", typeof( System.DateTime ) );
            // Setting the primary key lets rows be looked up by their GUID.
            table.PrimaryKey = new DataColumn[] { table.Columns["RelReimbursementRuleDiagnosisUid"] };
        }

        protected override void WriteRelations(DataTable table)
        {
            // The relation is added only once per DataSet, checked by name, and only when the
            // parent ReimbursementRuleTrigger table has already been loaded into the same DataSet.
            if (table.DataSet.Relations["ReimbursementRuleTrigger*RelReimbursementRuleDiagnosis.ReimbursementRuleTriggerUid"] == null &&
                table.DataSet.Tables.Contains("ReimbursementRuleTrigger"))
            {
                DataRelation dr = table.DataSet.Relations.Add("ReimbursementRuleTrigger*RelReimbursementRuleDiagnosis.ReimbursementRuleTriggerUid", table.DataSet.Tables["ReimbursementRuleTrigger"].Columns["ReimbursementRuleTriggerUid"], table.DataSet.Tables["RelReimbursementRuleDiagnosis"].Columns["ReimbursementRuleTriggerUid"]);
                // With cascade rules, changing a trigger's key updates these child rows in the
                // DataSet, and deleting the trigger row deletes them.
                dr.ChildKeyConstraint.UpdateRule = Rule.Cascade;
                dr.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
        }

        /// <summary>
        /// Linear, case-sensitive search of the column list; for example, "code9" returns false
        /// while "Code9" returns true.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach ( string col in columns )
                if ( col == propName )
                    return true;
            return false;
        }

        /// <summary>
        /// Six columns are required: the key, the trigger link, DisplayOrder, UserDefined, Inactive
        /// and LastModifiedDate. Nullable columns and unknown names return false.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch ( propName ) {
                case "RelReimbursementRuleDiagnosisUid":
                    return true;
                case "ReimbursementRuleTriggerUid":
                    return true;
                case "DisplayOrder":
                    return true;
                case "UserDefined":
                    return true;
                case "Inactive":
                    return true;
                case "LastModifiedDate":
                    return true;
            }
            return false;
        }

        public override bool IsHidden(string propName)
        {
            switch ( propName ) {
            }
            return false;
        }

        public override bool IsLargeProperty(string propName)
        {
            switch ( propName ) {
            }
            return false;
        }

        /// <summary>
        /// Only the two code columns carry a length of 25. Every other name, including the TEXT
        /// column CodeDescription, gets -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)

        {
            switch ( propName ) {
                case "Code9":
                    return 25;
                case "Code10":
                    return 25;
            }
            return -1;
        }

        public override int GetPropertyScale(string propName)

        {
            switch ( propName ) {
            }
            return -1;
        }

        /// <summary>
        /// Precision follows the SQL types: 5 digits for SMALLINT DisplayOrder (at most 32767) and
        /// 3 for TINYINT UserDefined (at most 255); -1 for all other names.
        /// </summary>
        public override int GetPropertyPrecision(string propName)

        {
            switch ( propName ) {
                case "DisplayOrder":
                    return 5;
                case "UserDefined":
                    return 3;
            }
            return -1;
        }

        /// <summary>
        /// Only LastModifiedDate is marked as stored in UTC.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch ( propName ) {
                case "LastModifiedDate":
                    return DateTimeBehavior.Utc;
            }
            return DateTimeBehavior.None;
        }

        /// <summary>
        /// Unknown names throw here, whereas GetPropertyType passes them to the base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch ( propName ) {
                case "RelReimbursementRuleDiagnosisUid":
                    return "UNIQUEIDENTIFIER";
                case "ReimbursementRuleTriggerUid":
                    return "UNIQUEIDENTIFIER";
                case "Code9":
                    return "VARCHAR";
                case "Code10":
                    return "VARCHAR";
                case "CodeDescription":
                    return "TEXT";
                case "DisplayOrder":
                    return "SMALLINT";
                case "SnomedCTConceptId":
                    return "BIGINT";
                case "UserDefined":
                    return "TINYINT";
                case "Inactive":
                    return "BIT";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                case "LastModifiedDate":
                    return "DATETIME";
                default:
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }

        public override Type GetPropertyType(string propName)
        {
            switch ( propName ) {
                case "RelReimbursementRuleDiagnosisUid":
                    return typeof( System.Guid );
                case "ReimbursementRuleTriggerUid":
                    return typeof( System.Guid );
                case "Code9":
                    return typeof( System.String );
                case "Code10":
                    return typeof( System.String );
                case "CodeDescription":
                    return typeof( System.String );
                case "DisplayOrder":
                    return typeof( System.Int16 );
                case "SnomedCTConceptId":
                    return typeof( System.Int64 );
                case "UserDefined":
                    return typeof( System.Int16 );
                case "Inactive":
                    return typeof( System.Boolean );
                case "LastModifiedByUid":
                    return typeof( System.Guid );
                case "LastModifiedDate":
                    return typeof( System.DateTime );
                default:
                    return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// Only the foreign-key property has relation info, built fresh on each call; every other
        /// name returns null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch ( propName ) {
                case "ReimbursementRuleTriggerUid":
                    return new RelationInfo(Factory, typeof(ReimbursementRuleTrigger), typeof(RelReimbursementRuleDiagnosis), "ReimbursementRuleTriggerUid", "ReimbursementRuleTriggerUid" );
            }
            return null;
        }

        /// <summary>
        /// No property has an XML root name, so every call throws.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            switch ( propName ) {
            }
            throw new ApplicationException("Unable to find property " + propName);
        }
    }
}
