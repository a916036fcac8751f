/*
 * Describes the PatientReferralHistory table to the Neo framework: column names, key, relation
 * names, per-column metadata, and the DataTable schema with its two foreign-key relations. The
 * entity class uses TableName as its lock key and takes its relation info from this map. Most
 * per-column answers come from switch statements over the same seven column names. A new column
 * therefore needs an entry in each switch as well as in the arrays.
 */
namespace cyviRix.Prm.BusinessObject {
    using System;
    using System.Data;
    using System.Collections;
    using System.Collections.Specialized;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Diagnostics.CodeAnalysis;

    using Neo.Framework;
    using Neo.Core;
    using Neo.Core.Util;

    [ExcludeFromCodeCoverage]
    public class PatientReferralHistoryMap : EntityMap {
        /// <summary>
        /// A null input yields an empty typed list rather than null.
        /// </summary>
        public override IEntityObjectList CreateEntityList (System.Collections.Generic.IEnumerable<IEntityObject> list)
        {
            EntityObjectList<PatientReferralHistory> retval = new EntityObjectList<PatientReferralHistory>( );
            if ( list != null ) {
                retval.AddRange(list);
            }
            return retval;
        }

		/// <summary>
		/// ObjectType and ObjectTypeList name the entity and list types, and CreateEntityList
		/// builds that same list type.
		/// </summary>
		public override System.Type ObjectType {
            get {
                return typeof( PatientReferralHistory );
            }
        }
		public override System.Type ObjectTypeList {
            get {
                return typeof( EntityObjectList<PatientReferralHistory> );
            }
        }

        /// <summary>
        /// This name also keys the EntityObjectLock calls in the entity class and the table lookups
        /// in WriteRelations.
        /// </summary>
        public override System.String TableName {
            get {
                return "PatientReferralHistory";
            }
        }

        /// <summary>
        /// The key is the single Guid column, and new values come from the initializer returned by
        /// GetPkInitializer.
        /// </summary>
        private static readonly string[] pkcolumns = new string[]{
                "PatientReferralHistoryUid"
        };
        public override string[] PrimaryKeyColumns {
            get {
                return pkcolumns;
            }
        }


        /// <summary>
        /// Columns and Attributes list the same seven names in the same order, and HasColumn
        /// searches this array.
        /// </summary>
        private static readonly string[] columns = new string[]{
                "PatientReferralHistoryUid",
                "PatientReferralUid",
                "ReferralTrackingStatusUid",
                "Notes",
                "Inactive",
                "LastModifiedByUid",
                "LastModifiedDate"
        };
        public override string[] Columns {
            get {
                return columns;
            }
        }

        private static readonly string[] attributes = new string[]{
                "PatientReferralHistoryUid",
            "PatientReferralUid",
            "ReferralTrackingStatusUid",
            "Notes",
            "Inactive",
            "LastModifiedByUid",
            "LastModifiedDate"
        };
        public override string[] Attributes {
            get {
				return attributes;
            }
        }

        /// <summary>
        /// These names match the keys of GetRelationInfos and the names the entity constructor
        /// registers with AddRelation.
        /// </summary>
        private static readonly string[] relations = new string[]{
                "ReferralTrackingStatus",
                "PatientReferral"
        };
        public override string[] Relations {
            get {
                return relations;
            }
        }

        /// <summary>
        /// Each relation links the parent type's key column to the column of the same name on
        /// PatientReferralHistory. The hashtable is sized for exactly these two entries.
        /// </summary>
        protected override System.Collections.IDictionary GetRelationInfos() {
            System.Collections.IDictionary ht = new System.Collections.Hashtable(2);
            ht.Add("ReferralTrackingStatus", new RelationInfo(base.Factory, typeof(ListReferralTrackingStatus),typeof(PatientReferralHistory),"ReferralTrackingStatusUid","ReferralTrackingStatusUid"));
            ht.Add("PatientReferral", new RelationInfo(base.Factory, typeof(PatientReferral),typeof(PatientReferralHistory),"PatientReferralUid","PatientReferralUid"));
            return ht;
        }

        /// <summary>
        /// No unique indexes are declared, and GetUniqueIndexColumns returns null for any name.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[]{};
        public override string[] UniqueIndexes {
            get {
                return uniqueindexes;
            }
        }

        public override string[] GetUniqueIndexColumns (string uniqueIndex) {
            return null;
        }

        private static readonly string[] largeProperties = new string[]{
        };
        public override string[] LargeProperties {
            get {
                return largeProperties;
            }
        }
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        public override System.Collections.Specialized.StringDictionary ExtendedProperties {
            get {
                return extendedProperties;
            }
        }
        /// <summary>
        /// Both this dictionary and ClassMapColumn are null.
        /// </summary>
        private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;

        public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps {
            get {
                return classMaps;
            }
        }

        /// <summary>
        /// The table is neither a view nor a UDF view, and all three custom command flags below are
        /// off.
        /// </summary>
        public override System.Boolean IsView { 
            get {
                return false;
            }
        }

        public override System.Boolean IsUDFView { 
            get {
                return false;
            }
        }


		public override System.Boolean CustomUpdateCommand { 
            get {
                return false;
            }
        }

		public override System.Boolean CustomInsertCommand { 
            get {
                return false;
            }
        }

		public override System.Boolean CustomDeleteCommand { 
            get {
                return false;
            }
        }

        public override System.String DatabaseSuffix {
           get {
               return ""; 
           }
        }

        public override System.String ClassMapColumn { 
            get {
                return null;
            }
        }

        /// <summary>
        /// A new NewGuidPkInitializer is returned on each call. The entity constructor also fills a
        /// new Guid when the key is still DBNull.
        /// </summary>
        public override Neo.Core.IPkInitializer GetPkInitializer() {
            return new Neo.Framework.NewGuidPkInitializer();
        }

        /// <summary>
        /// Builds the in-memory DataTable. Assigning PrimaryKey makes the key column unique and
        /// non-null in ADO.NET. Notes and LastModifiedByUid are explicitly allowed DBNull, matching
        /// the two columns IsRequired reports as optional.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn column;
            column = table.Columns.Add("PatientReferralHistoryUid", typeof(System.Guid));
            column.Unique = true;
            column = table.Columns.Add("PatientReferralUid", typeof(System.Guid));
            column = table.Columns.Add("ReferralTrackingStatusUid", typeof(System.Guid));
            column = table.Columns.Add("Notes", typeof(System.String));
            column.AllowDBNull = true;
            column = table.Columns.Add("Inactive", typeof(System.Boolean));
            column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
           
            table.PrimaryKey = new DataColumn[] { table.Columns["PatientReferralHistoryUid"] }; 
        }

        /// <summary>
        /// Each relation is added only when it is not yet in the DataSet and its parent table is
        /// already present. Calling this again, or before the parent table exists, therefore adds
        /// nothing for that relation and raises no error.
        /// </summary>
        protected override void WriteRelations(System.Data.DataTable table)
        {
            
            // Add relationship ListReferralTrackingStatus
            if( table.DataSet.Relations["ListReferralTrackingStatus*PatientReferralHistory.ReferralTrackingStatusUid"] == null && table.DataSet.Tables.Contains("ListReferralTrackingStatus")) {
              {  	
                // Changing or deleting a status row takes no action on the history rows that refer
                // to it.
                DataRelation rel = table.DataSet.Relations.Add("ListReferralTrackingStatus*PatientReferralHistory.ReferralTrackingStatusUid", new DataColumn[]{table.DataSet.Tables["ListReferralTrackingStatus"].Columns["ReferralTrackingStatusUid"]}, new DataColumn[]{table.DataSet.Tables["PatientReferralHistory"].Columns["ReferralTrackingStatusUid"]});
                rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
              }
            }

            // Add relationship PatientReferral
            if( table.DataSet.Relations["PatientReferral*PatientReferralHistory.PatientReferralUid"] == null && table.DataSet.Tables.Contains("PatientReferral")) {
              {  	
                DataRelation rel = table.DataSet.Relations.Add("PatientReferral*PatientReferralHistory.PatientReferralUid", new DataColumn[]{table.DataSet.Tables["PatientReferral"].Columns["PatientReferralUid"]}, new DataColumn[]{table.DataSet.Tables["PatientReferralHistory"].Columns["PatientReferralUid"]});
                rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                // Deleting a PatientReferral row in the DataSet also deletes its history rows. Key
                // changes on that parent are not cascaded.
                rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
              }
            }
        }

        /// <summary>
        /// A linear, case-sensitive comparison over the seven column names, so relation names and
        /// differently cased names return false.
        /// </summary>
        public override System.Boolean HasColumn(string propName) {
            foreach (string prop in columns) {
                if( prop == propName ) { return true; }
            }
            return false;
        }

        /// <summary>
        /// The key, both foreign keys, Inactive and LastModifiedDate are required, while Notes,
        /// LastModifiedByUid and unknown names are not. LastModifiedDate is required here although
        /// IsComplete does not test it; the entity constructor fills it on creation.
        /// </summary>
        public override System.Boolean IsRequired (string propName) {
            switch( propName) {
                case "PatientReferralHistoryUid": {
                    return true;
                }
                case "PatientReferralUid": {
                    return true;
                }
                case "ReferralTrackingStatusUid": {
                    return true;
                }
                case "Notes": {
                    return false;
                }
                case "Inactive": {
                    return true;
                }
                case "LastModifiedByUid": {
                    return false;
                }
                case "LastModifiedDate": {
                    return true;
                }
            }
            return false;
        }

		/// <summary>
		/// No column is hidden, and every name, known or not, returns false.
		/// </summary>
		public override System.Boolean IsHidden (string propName) {
            switch( propName) {
                case "PatientReferralHistoryUid": {
                    return false;
                }
                case "PatientReferralUid": {
                    return false;
                }
                case "ReferralTrackingStatusUid": {
                    return false;
                }
                case "Notes": {
                    return false;
                }
                case "Inactive": {
                    return false;
                }
                case "LastModifiedByUid": {
                    return false;
                }
                case "LastModifiedDate": {
                    return false;
                }
            }
            return false;
        }

           /// <summary>
           /// No column is a large property, consistent with the empty LargeProperties array.
           /// </summary>
           public override System.Boolean IsLargeProperty (string propName) {
            switch( propName) {
                case "PatientReferralHistoryUid": {
                    return false;
                }
                case "PatientReferralUid": {
                    return false;
                }
                case "ReferralTrackingStatusUid": {
                    return false;
                }
                case "Notes": {
                    return false;
                }
                case "Inactive": {
                    return false;
                }
                case "LastModifiedByUid": {
                    return false;
                }
                case "LastModifiedDate": {
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// Every name, known or not, yields -1, and GetPropertyScale and GetPropertyPrecision below
        /// follow the same pattern.
        /// </summary>
        public override System.Int32 GetPropertyMaxSize(string propName) {
            switch( propName) {
                case "PatientReferralHistoryUid": {
                    return -1;
                }
                case "PatientReferralUid": {
                    return -1;
                }
                case "ReferralTrackingStatusUid": {
                    return -1;
                }
                case "Notes": {
                    return -1;
                }
                case "Inactive": {
                    return -1;
                }
                case "LastModifiedByUid": {
                    return -1;
                }
                case "LastModifiedDate": {
                    return -1;
                }
            }
            return -1;
        }

        public override System.Int32 GetPropertyScale(string propName) {
            switch( propName) {
                case "PatientReferralHistoryUid": {
                    return -1;
                }
                case "PatientReferralUid": {
                    return -1;
                }
                case "ReferralTrackingStatusUid": {
                    return -1;
                }
                case "Notes": {
                    return -1;
                }
                case "Inactive": {
                    return -1;
                }
                case "LastModifiedByUid": {
                    return -1;
                }
                case "LastModifiedDate": {
                    return -1;
                }
            }
            return -1;
        }

        public override System.Int32 GetPropertyPrecision(string propName) {
            switch( propName) {
                case "PatientReferralHistoryUid": {
                    return -1;
                }
                case "PatientReferralUid": {
                    return -1;
                }
                case "ReferralTrackingStatusUid": {
                    return -1;
                }
                case "Notes": {
                    return -1;
                }
                case "Inactive": {
                    return -1;
                }
                case "LastModifiedByUid": {
                    return -1;
                }
                case "LastModifiedDate": {
                    return -1;
                }
            }
            return -1;
        }

        /// <summary>
        /// Only LastModifiedDate is marked Utc. This matches the entity property, which stores UTC
        /// and returns local time.
        /// </summary>
        public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior (string propName) {
            switch( propName) {
                case "PatientReferralHistoryUid": {
                    return Neo.Core.DateTimeBehavior.None;
                }
                case "PatientReferralUid": {
                    return Neo.Core.DateTimeBehavior.None;
                }
                case "ReferralTrackingStatusUid": {
                    return Neo.Core.DateTimeBehavior.None;
                }
                case "Notes": {
                    return Neo.Core.DateTimeBehavior.None;
                }
                case "Inactive": {
                    return Neo.Core.DateTimeBehavior.None;
                }
                case "LastModifiedByUid": {
                    return Neo.Core.DateTimeBehavior.None;
                }
                case "LastModifiedDate": {
                    return Neo.Core.DateTimeBehavior.Utc;
                }
            }
            return Neo.Core.DateTimeBehavior.None;
        }

        /// <summary>
        /// Gives the database type name of each column. Unlike GetPropertyType, an unknown name
        /// throws an ApplicationException instead of falling back to the base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName) {
            switch( propName) {
                case "PatientReferralHistoryUid": {
                    return "UNIQUEIDENTIFIER";
                }
                case "PatientReferralUid": {
                    return "UNIQUEIDENTIFIER";
                }
                case "ReferralTrackingStatusUid": {
                    return "UNIQUEIDENTIFIER";
                }
                case "Notes": {
                    return "TEXT";
                }
                case "Inactive": {
                    return "BIT";
                }
                case "LastModifiedByUid": {
                    return "UNIQUEIDENTIFIER";
                }
                case "LastModifiedDate": {
                    return "DATETIME";
                }
                default:
                    throw new ApplicationException("Unable to find property " + propName); 
            }
        }

        /// <summary>
        /// Maps each column to the same CLR type that WriteBasicSchema gives its DataTable column.
        /// Other names are resolved by the base class.
        /// </summary>
        public override System.Type GetPropertyType(string propName) {
            switch( propName) {
                case "PatientReferralHistoryUid": {
                    return typeof(System.Guid);
                }
                case "PatientReferralUid": {
                    return typeof(System.Guid);
                }
                case "ReferralTrackingStatusUid": {
                    return typeof(System.Guid);
                }
                case "Notes": {
                    return typeof(System.String);
                }
                case "Inactive": {
                    return typeof(System.Boolean);
                }
                case "LastModifiedByUid": {
                    return typeof(System.Guid);
                }
                case "LastModifiedDate": {
                    return typeof(System.DateTime);
                }
            }

            return base.GetPropertyType(propName);
        }

        /// <summary>
        /// Keyed by foreign key column rather than relation name. Each call builds a new
        /// RelationInfo with the same arguments as GetRelationInfos, and any other name returns
        /// null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName){
            if(propName == "ReferralTrackingStatusUid") {
                return new RelationInfo(base.Factory, typeof(ListReferralTrackingStatus), typeof(PatientReferralHistory), "ReferralTrackingStatusUid", "ReferralTrackingStatusUid");
            }
            if(propName == "PatientReferralUid") {
                return new RelationInfo(base.Factory, typeof(PatientReferral), typeof(PatientReferralHistory), "PatientReferralUid", "PatientReferralUid");
            }
            return null;
        }

        /// <summary>
        /// Every call throws an ApplicationException naming the requested property.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName) {
            throw new ApplicationException("Unable to find property " + propName); 
        }
    }
}
