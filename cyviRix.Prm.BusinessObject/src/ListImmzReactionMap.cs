/*
 * Supplies the schema and per-property metadata for the ListImmzReaction table, keyed by one Guid
 * column, ImmzReactionUid. The static arrays hold the column, attribute, key and relation names,
 * and the lookup methods answer size, precision, type and requiredness questions by property name.
 * WriteBasicSchema builds the DataTable columns and primary key. WriteRelations then links that
 * table to ImmunizationHistory and ImmzCPII through ImmzReactionUid, provided those tables are
 * already in the DataSet. GetRelationInfos describes the same two links as RelationInfo objects,
 * under the names listed in relations.
 */
namespace cyviRix.Prm.BusinessObject {
    using System;
    using System.Data;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Diagnostics.CodeAnalysis;
    
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;

#pragma warning disable
    
    [ExcludeFromCodeCoverage]
    public class ListImmzReactionMap : EntityMap {
        /// <summary>
        /// The primary key is the single column ImmzReactionUid, which WriteBasicSchema also makes
        /// the DataTable primary key.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] { "ImmzReactionUid" };
        /// <summary>
        /// Holds the twelve columns in the order WriteBasicSchema adds them; attributes repeats the
        /// same names in the same order, and HasColumn searches this array.
        /// </summary>
        private static readonly string[] columns = new string[] { "ImmzReactionUid", "ExternalID", "ConceptCode", "ConceptName", "Definition", "HL7Table0396Code", "DisplayOrder", "Notes", "UserDefined", "Inactive", "LastModifiedByUid", "LastModifiedDate" };
        private static readonly string[] attributes = new string[] { "ImmzReactionUid", "ExternalID", "ConceptCode", "ConceptName", "Definition", "HL7Table0396Code", "DisplayOrder", "Notes", "UserDefined", "Inactive", "LastModifiedByUid", "LastModifiedDate" };
        /// <summary>
        /// Each name here is a key that GetRelationInfos adds, so adding a relation means changing
        /// both places.
        /// </summary>
        private static readonly string[] relations = new string[] { "ImmunizationHistoryImmzReaction", "ImmzCPIIImmzReaction" };
        private static readonly string[] uniqueindexes = new string[] {   };
        private static readonly string[] largeProperties = new string[] {   };
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// Left null, and ClassMapColumn also returns null, so this map reports no class-map column
        /// or class-map entries.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;
        
        /// <summary>
        /// Wraps the given objects in a typed EntityObjectList of ListImmzReaction; a null argument
        /// yields an empty list rather than null.
        /// </summary>
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list) {
            EntityObjectList<ListImmzReaction> entityList = new EntityObjectList<ListImmzReaction>();
            if (list != null) entityList.AddRange(list);
            return entityList;
        }
        
        public override Type ObjectType { get { return typeof(ListImmzReaction); } }
        
        public override Type ObjectTypeList { get { return typeof(EntityObjectList<ListImmzReaction>); } }
        
        public override string TableName { get { return "ListImmzReaction"; } }
        
        public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
        
        public override string[] Columns { get { return columns; } }
        
        public override string[] Attributes { get { return attributes; } }
        
        public override string[] Relations { get { return relations; } }
        
        public override string[] LargeProperties { get { return largeProperties; } }
        
        public override IDictionary<object, Type> ClassMaps {
            get { return classMaps; }
        }
        
        public override bool IsView { get { return false; } }
        
        public override bool IsUDFView { get { return false; } }
        
        public override bool CustomUpdateCommand {get { return false; } }
        
        public override bool CustomInsertCommand {get { return false; } }

        public override bool CustomDeleteCommand {get { return false; } }
		
		public override string DatabaseSuffix { get { return ""; } }
		
		public override string ClassMapColumn { get { return null; } }
        
        public override string[] UniqueIndexes { get { return uniqueindexes; } }
        
        /// <summary>
        /// Returns null for every index name, which matches the empty uniqueindexes array.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex) {
            return null;
        }        
        
        public override StringDictionary ExtendedProperties { get { return extendedProperties; } }
        
        /// <summary>
        /// Builds one RelationInfo per name in relations, so the Hashtable gets exactly two
        /// entries. Both join ImmzReactionUid on this table to ImmzReactionUid on the child type,
        /// with Rule.None for update and delete.
        /// </summary>
        protected override IDictionary GetRelationInfos() {
            IDictionary relationInfos = new System.Collections.Hashtable(2);
            relationInfos.Add("ImmunizationHistoryImmzReaction", new RelationInfo(Factory, typeof(ListImmzReaction), typeof(ImmunizationHistory), "ImmzReactionUid", "ImmzReactionUid", System.Data.Rule.None, System.Data.Rule.None));
            relationInfos.Add("ImmzCPIIImmzReaction", new RelationInfo(Factory, typeof(ListImmzReaction), typeof(ImmzCPII), "ImmzReactionUid", "ImmzReactionUid", System.Data.Rule.None, System.Data.Rule.None));
            return relationInfos;
        }
        
        /// <summary>
        /// New rows get their key from a fresh Guid rather than from the database.
        /// </summary>
        public override IPkInitializer GetPkInitializer() {
            return new NewGuidPkInitializer();
        }

        
        /// <summary>
        /// Adds the columns with the same CLR types that GetPropertyType reports. The columns added
        /// without an explicit AllowDBNull line are the ones IsRequired reports as required, plus
        /// ImmzReactionUid, which is made unique.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table){
            DataColumn column;
            
            column = table.Columns.Add("ImmzReactionUid", typeof(System.Guid));
            column.Unique = true;
             
            column = table.Columns.Add("ExternalID", typeof(System.String));
            column.AllowDBNull = true;
             
            column = table.Columns.Add("ConceptCode", typeof(System.String));
            column.AllowDBNull = true;
             
            column = table.Columns.Add("ConceptName", typeof(System.String));
            column.AllowDBNull = true;
             
            column = table.Columns.Add("Definition", typeof(System.String));
            column.AllowDBNull = true;
             
            column = table.Columns.Add("HL7Table0396Code", typeof(System.String));
            column.AllowDBNull = true;
             
            column = table.Columns.Add("DisplayOrder", typeof(System.Int16));

            column = table.Columns.Add("Notes", typeof(System.String));
            column.AllowDBNull = true;
             
            column = table.Columns.Add("UserDefined", typeof(System.Int16));

            column = table.Columns.Add("Inactive", typeof(System.Boolean));

            column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            column.AllowDBNull = true;
             
            column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            // The primary key is set only after every column exists. In ADO.NET, making
            // ImmzReactionUid the key also makes it non-null and unique.
            table.PrimaryKey = new DataColumn[] {table.Columns["ImmzReactionUid"]};
        }
        
        /// <summary>
        /// Each relation is added only if no relation of that name exists yet and the child table
        /// is already in the DataSet. Repeated calls, or calls made before the child table is
        /// loaded, skip that relation. Names follow the pattern Parent*Child.Column.
        /// </summary>
        protected override void WriteRelations(DataTable table) {
            DataRelation relation;
            if (table.DataSet.Relations["ListImmzReaction*ImmunizationHistory.ImmzReactionUid"] == null && table.DataSet.Tables.Contains("ImmunizationHistory")) {
                relation = table.DataSet.Relations.Add("ListImmzReaction*ImmunizationHistory.ImmzReactionUid", table.DataSet.Tables["ListImmzReaction"].Columns["ImmzReactionUid"], table.DataSet.Tables["ImmunizationHistory"].Columns["ImmzReactionUid"]);
                // Rule.None on both rules means that changing or deleting a ListImmzReaction key
                // leaves matching child rows unchanged instead of cascading.
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            if (table.DataSet.Relations["ListImmzReaction*ImmzCPII.ImmzReactionUid"] == null && table.DataSet.Tables.Contains("ImmzCPII")) {
                relation = table.DataSet.Relations.Add("ListImmzReaction*ImmzCPII.ImmzReactionUid", table.DataSet.Tables["ListImmzReaction"].Columns["ImmzReactionUid"], table.DataSet.Tables["ImmzCPII"].Columns["ImmzReactionUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
        }
        
        /// <summary>
        /// Does a case-sensitive linear search of columns: "ConceptCode" returns true and
        /// "conceptcode" returns false.
        /// </summary>
        public override Boolean HasColumn(string propName) {
			foreach(string s in columns) if(s == propName) return true;
            return false;
        }
        
        /// <summary>
        /// Only the key, DisplayOrder, UserDefined, Inactive and LastModifiedDate are required; any
        /// other name, known or not, returns false.
        /// </summary>
        public override Boolean IsRequired(string propName) {
            switch (propName) {
                case "ImmzReactionUid": return true;
				case "DisplayOrder": return true;
				case "UserDefined": return true;
				case "Inactive": return true;
				case "LastModifiedDate": return true;
                default: return false;
            }
        }
        
        public override Boolean IsHidden(string propName) {
            return false;
        }
        
        /// <summary>
        /// Returns false for every name, which matches the empty largeProperties array.
        /// </summary>
        public override Boolean IsLargeProperty(string propName) {
            switch(propName) {
                default: return false;
            }
        }
        
        /// <summary>
        /// Gives the maximum length of the five VARCHAR columns. Every other name, including Notes
        /// (TEXT) and the numeric columns, gets -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName) {
            switch (propName) {
                case "ExternalID": return 25;
                case "ConceptCode": return 200;
                case "ConceptName": return 255;
                case "Definition": return 255;
                case "HL7Table0396Code": return 200;
                default: return -1;
            }
        }
        
        public override int GetPropertyScale(string propName) {
            switch (propName) {
                default: return -1;
            }
        }
        
        /// <summary>
        /// Returns the digit precision of the two integer columns (SMALLINT 5, TINYINT 3); every
        /// other name gets -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName) {
            switch (propName) {
                case "DisplayOrder": return 5;
                case "UserDefined": return 3;
                default: return -1;
            }
        }  
        
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
            switch(propName) {
                // Only LastModifiedDate is marked UTC; every other property keeps the default
                // behavior.
                case "LastModifiedDate": return DateTimeBehavior.Utc;
                default: return DateTimeBehavior.None; // Use default behavior
            }
        }
        
        /// <summary>
        /// Maps each column to its SQL type name. Unlike GetPropertyType, it throws an
        /// ApplicationException for an unknown name instead of deferring to the base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName) {
            switch(propName) {
                case "ImmzReactionUid": return "UNIQUEIDENTIFIER";
                case "ExternalID": return "VARCHAR";
                case "ConceptCode": return "VARCHAR";
                case "ConceptName": return "VARCHAR";
                case "Definition": return "VARCHAR";
                case "HL7Table0396Code": return "VARCHAR";
                case "DisplayOrder": return "SMALLINT";
                case "Notes": return "TEXT";
                // The SQL type is TINYINT while GetPropertyType reports Int16 for the same column,
                // so the two lookups differ here.
                case "UserDefined": return "TINYINT";
                case "Inactive": return "BIT";
                case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
                case "LastModifiedDate": return "DATETIME";
                default: throw new ApplicationException("Unable to find property " + propName);
            }
        }
        
        public override Type GetPropertyType(string propName) {
            switch (propName) {
                case "ImmzReactionUid": return typeof(System.Guid);
                case "ExternalID": return typeof(System.String);
                case "ConceptCode": return typeof(System.String);
                case "ConceptName": return typeof(System.String);
                case "Definition": return typeof(System.String);
                case "HL7Table0396Code": return typeof(System.String);
                case "DisplayOrder": return typeof(System.Int16);
                case "Notes": return typeof(System.String);
                case "UserDefined": return typeof(System.Int16);
                case "Inactive": return typeof(System.Boolean);
                case "LastModifiedByUid": return typeof(System.Guid);
                case "LastModifiedDate": return typeof(System.DateTime);
                // Names not in this table are resolved by the base EntityMap.
                default: return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// No property of this entity maps to a single RelationInfo, so every name returns null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName) {
            switch(propName) {
                default: return null;
            }
        }

        /// <summary>
        /// No property has an XML root name, so every call throws an ApplicationException naming
        /// the property.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName) {
        	switch (propName) {
                default: throw new ApplicationException("Unable to find property " + propName);
        	}
        }


    }    
}
#pragma warning restore
