/*
 * Describes the IMO_ICD_VIEW_MODIFIER_MAP table to the Neo framework: its column and attribute
 * lists, its single GUID primary key, SQL type names, integer precision, UTC date handling and the
 * DataTable schema that holds its rows. Lists it creates are typed to IMO_ICD_VIEW_MODIFIER_MAP,
 * and new keys come from NewGuidPkInitializer. It declares no relations, unique indexes, large or
 * hidden properties. The column strings must stay identical across the arrays, every switch here
 * and the entity class, or lookups fall through to defaults or exceptions.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Data;
    using System.Collections;
    using System.Collections.Specialized;
    using System.Collections.Generic;
    using Neo.Framework;
    using Neo.Core;
    using Neo.Core.Util;
    
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class IMO_ICD_VIEW_MODIFIER_MAPMap : Neo.Framework.EntityMap {
        /// <summary>
        /// Single-column key, matching the table.PrimaryKey set in WriteBasicSchema.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] {
            "ICD_MODIFIER_MAP_UID"
        };
        /// <summary>
        /// Same names and order as the columns added in WriteBasicSchema. HasColumn searches this
        /// array.
        /// </summary>
        private static readonly string[] columns = new string[] {
            "ICD_MODIFIER_MAP_UID",
            "ICD_IMO_CODE",
            "ICD_MODIFIER_IMO_CODE",
            "LASTMODIFIEDBYUID",
            "LASTMODIFIEDDATE"
        };
        private static readonly string[] attributes = new string[] {
            "ICD_MODIFIER_MAP_UID",
            "ICD_IMO_CODE",
            "ICD_MODIFIER_IMO_CODE",
            "LASTMODIFIEDBYUID",
            "LASTMODIFIEDDATE"
        };
        /// <summary>
        /// Empty, consistent with GetRelationInfos returning an empty table and
        /// GetPropertyRelationInfo returning null.
        /// </summary>
        private static readonly string[] relations = new string[] {
        };
        private static readonly string[] uniqueindexes = new string[] {
        };
        private static readonly string[] largeProperties = new string[] {
        };
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// Null, as is ClassMapColumn, so this map declares no subtype mapping.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;
        
        /// <summary>
        /// A null input yields an empty typed list. Otherwise every item is added through the
        /// collection's AddRange.
        /// </summary>
        public override Neo.Core.IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
			EntityObjectList<IMO_ICD_VIEW_MODIFIER_MAP> anEOList = new EntityObjectList<IMO_ICD_VIEW_MODIFIER_MAP>();
			if ( list != null ) ((EntityObjectCollection<IMO_ICD_VIEW_MODIFIER_MAP>)anEOList).AddRange(list);
			return anEOList;
		}

        public override Type ObjectType {
            get { return typeof(IMO_ICD_VIEW_MODIFIER_MAP); }
        }
        
        public override Type ObjectTypeList {
            get { return typeof(EntityObjectList<IMO_ICD_VIEW_MODIFIER_MAP>); }
        }
        
        public override string TableName {
            get { return "IMO_ICD_VIEW_MODIFIER_MAP"; }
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

        public override IDictionary<object, Type> ClassMaps {
            get { return classMaps; }
        }

        /// <summary>
        /// Neither a view nor a UDF view.
        /// </summary>
        public override bool IsView {
            get { return false; }
        }
        
        public override bool IsUDFView {
            get { return false; }
        }

		/// <summary>
		/// All three Custom*Command properties return false.
		/// </summary>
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
        /// Returns null for every name, in line with the empty uniqueindexes array.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex) {
            return null;
        }

        public override StringDictionary ExtendedProperties {
            get { return extendedProperties; }
        }
        
        /// <summary>
        /// Builds an empty table on each call, since the entity has no relations.
        /// </summary>
        protected override IDictionary GetRelationInfos() {
            IDictionary dict = new Hashtable(0);
            
            return dict;;
        }
        
        /// <summary>
        /// Returns a new NewGuidPkInitializer on each call, the source of new key values.
        /// </summary>
        public override IPkInitializer GetPkInitializer() { return new NewGuidPkInitializer(); }
        
        /// <summary>
        /// The key column is marked Unique and becomes the primary key, and the three middle
        /// columns explicitly allow DBNull. LASTMODIFIEDDATE is stored as System.DateTime even
        /// though GetPropertyType reports NeoDate; the entity's setter converts between the two.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table) {
            DataColumn dc;
            dc = table.Columns.Add("ICD_MODIFIER_MAP_UID", typeof(System.Guid));				       
            dc.Unique = true;
            dc = table.Columns.Add("ICD_IMO_CODE", typeof(System.Int32));				       
            dc.AllowDBNull = true;
            dc = table.Columns.Add("ICD_MODIFIER_IMO_CODE", typeof(System.Int32));				       
            dc.AllowDBNull = true;
            dc = table.Columns.Add("LASTMODIFIEDBYUID", typeof(System.Guid));				       
            dc.AllowDBNull = true;
            dc = table.Columns.Add("LASTMODIFIEDDATE", typeof(System.DateTime));				       
               
            table.PrimaryKey = new DataColumn[] { table.Columns["ICD_MODIFIER_MAP_UID"] };
        }
       
        /// <summary>
        /// Linear, exact, case-sensitive match against the columns array, so "icd_imo_code" returns
        /// false.
        /// </summary>
        public override bool HasColumn(string propName) {
            foreach (string curr in columns) if (curr == propName) return true;
            return false;
        }   
        
        /// <summary>
        /// Same two columns that the entity's IsComplete checks.
        /// </summary>
        public override bool IsRequired(string propName) {
            switch ( propName ) {
                case "ICD_MODIFIER_MAP_UID" : return true;
                case "LASTMODIFIEDDATE" : return true;
            }
            return false;
        }
        
        public override bool IsHidden(string propName) {
            switch (propName) {
            }

            return false;
        }
        
        public override bool IsLargeProperty(string propName) {
            switch (propName) {
            }

            return false;
        }
        
        /// <summary>
        /// No maximum size is declared for any column; every name returns -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName) {
            switch( propName ) {
                }
            return -1;
        }

        public override int GetPropertyScale(string propName) {
            switch (propName) {
            }

            return -1;
        }
        
        /// <summary>
        /// Precision 10 for both integer codes, enough digits for the largest Int32, 2147483647.
        /// All other names return -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName) {
            switch (propName) {
                case "ICD_IMO_CODE" : return 10;
                case "ICD_MODIFIER_IMO_CODE" : return 10;
            }

            return -1;
        }
        
        /// <summary>
        /// UTC for LASTMODIFIEDDATE, matching the DateTime.UtcNow the entity constructor stores.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
            switch (propName) {
                case "LASTMODIFIEDDATE" : return DateTimeBehavior.Utc;
            }
            return DateTimeBehavior.None; ;
        }

        /// <summary>
        /// Unknown names throw ApplicationException here, whereas GetPropertyType defers to the
        /// base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName) {
            switch( propName ) {
                case "ICD_MODIFIER_MAP_UID" : return "UNIQUEIDENTIFIER";
                case "ICD_IMO_CODE" : return "INTEGER";
                case "ICD_MODIFIER_IMO_CODE" : return "INTEGER";
                case "LASTMODIFIEDBYUID" : return "UNIQUEIDENTIFIER";
                case "LASTMODIFIEDDATE" : return "DATE";
            }
            throw new System.ApplicationException("Unable to find property " + propName);
        }
        
        public override Type GetPropertyType(string propName) {
            switch( propName ) {
                case "ICD_MODIFIER_MAP_UID" : return typeof(System.Guid);
                case "ICD_IMO_CODE" : return typeof(System.Int32);
                case "ICD_MODIFIER_IMO_CODE" : return typeof(System.Int32);
                case "LASTMODIFIEDBYUID" : return typeof(System.Guid);
                case "LASTMODIFIEDDATE" : return typeof(Neo.Core.NeoDate);
            }
            return base.GetPropertyType(propName);
        }
        
        
        
        public override RelationInfo GetPropertyRelationInfo(string propName) {
            switch (propName) {
            }
            return null;
        }
        
        /// <summary>
        /// Throws for every name, including the five known columns.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName) {
            throw new System.ApplicationException("Unable to find property " + propName);
        }

       	
    }
}
