/*
 * Describes the ListNonReportDbViews table to the Neo framework: its name, a single Guid primary
 * key, five columns that double as attributes, and per-column type and size metadata. It maps no
 * relations, unique indexes or large properties. WriteBasicSchema builds the matching DataTable
 * columns, and GetPkInitializer supplies the initializer for new keys. The metadata lookups take a
 * property name as a string; depending on the member, an unknown name gets -1, null, false, the
 * base result or an ApplicationException.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject {
    [ExcludeFromCodeCoverage] public class ListNonReportDbViewsMap : EntityMap {

        /// <summary>
        /// A null input still yields an empty typed list, so callers never get null back.
        /// </summary>
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list) {
            EntityObjectList<ListNonReportDbViews> elist = new EntityObjectList<ListNonReportDbViews>();
            if (list != null) elist.AddRange(list);
            return elist;
        }

        public override Type ObjectType {
            get { return typeof(ListNonReportDbViews); }
        }

        public override Type ObjectTypeList {
            get { return typeof(EntityObjectList<ListNonReportDbViews>); }
        }

        public override string TableName { get {return "ListNonReportDbViews";}}

        /// <summary>
        /// Holds one column; the factory's key-based calls pass a one-element object array whose
        /// single Guid lines up with this entry.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] {"DbViewUid" };
        public override string[] PrimaryKeyColumns { get {return pkcolumns;}}

        /// <summary>
        /// Columns and attributes list the same five names in the same order; HasColumn searches
        /// only this array, and WriteBasicSchema adds the columns in this order.
        /// </summary>
        private static readonly string[] columns = new string[] {"DbViewUid", "Name", "TableCatalog", "TableSchema", "TableType" };
        public override string[] Columns { get {return columns;}}

        private static readonly string[] attributes = new string[]{"DbViewUid", "Name", "TableCatalog", "TableSchema", "TableType"};
        public override string[] Attributes {get {return attributes;}}
        private static readonly string[] relations = new string[0];
        public override string[] Relations { get {return relations;}}
        private static readonly string[] uniqueindexes = new string[0];
        private static readonly string[] largeProperties = new string[0];
        public override string[] LargeProperties {
          get {return largeProperties;}
        }

        /// <summary>
        /// Left null, as is ClassMapColumn, so no class-map lookup is exposed for this entity.
        /// </summary>
        private static readonly System.Collections.Generic.IDictionary<object, Type>  classMaps = null;
        public override System.Collections.Generic.IDictionary<object, Type> ClassMaps {
            get { return classMaps; }
        }

        public override bool IsView{
            get { return false;}
        }

        public override bool IsUDFView {
            get { return false;}
        }

        public override bool CustomUpdateCommand { get { return  false; }}
        public override bool CustomInsertCommand { get { return  false; }}
        public override bool CustomDeleteCommand { get { return  false; }}
        public override string DatabaseSuffix {
            get {
                return "";
            }
        }

        public override string ClassMapColumn { get {return null;}}

        public override string[] UniqueIndexes { get {return uniqueindexes;}}

        /// <summary>
        /// Returns null for any name, matching the empty UniqueIndexes array.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }
        // if you have extended properties, you can specify the value of the custom attributes
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        public override StringDictionary ExtendedProperties {
            get { return extendedProperties; }
        }

        /// <summary>
        /// Builds a fresh empty Hashtable on each call, since the entity has no relations.
        /// </summary>
        protected override System.Collections.IDictionary GetRelationInfos()
        {
            System.Collections.IDictionary relationInfos = new System.Collections.Hashtable(0);

            return relationInfos;
        }

        /// <summary>
        /// A new initializer is created on every call.
        /// </summary>
        public override Neo.Core.IPkInitializer GetPkInitializer()
        {
            return new Neo.Framework.NewGuidPkInitializer();
        }

        /// <summary>
        /// DbViewUid is marked unique and nullable here, and the four string columns are marked
        /// nullable.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table) {
            System.Data.DataColumn column = table.Columns.Add("DbViewUid", typeof(System.Guid));
            //Unique
            column.Unique         = true;
            column.AllowDBNull    = true;    

            column = table.Columns.Add("Name", typeof(System.String));
            //Nullable, 
            column.AllowDBNull    = true;    

            column = table.Columns.Add("TableCatalog", typeof(System.String));
            //Nullable, 
            column.AllowDBNull    = true;    

            column = table.Columns.Add("TableSchema", typeof(System.String));
            //Nullable, 
            column.AllowDBNull    = true;    

            column = table.Columns.Add("TableType", typeof(System.String));
            //Nullable, 
            column.AllowDBNull    = true;    

            // Assigning PrimaryKey in ADO.NET forces AllowDBNull to false on the key column, so
            // the next line must stay after this one to make DbViewUid nullable again; placed
            // above, it would be overridden.
            table.PrimaryKey = new System.Data.DataColumn[] {table.Columns["DbViewUid"]};
            table.Columns["DbViewUid"].AllowDBNull    = true;    
        }

        /// <summary>
        /// Matching is linear and case-sensitive: "DbViewUid" returns true, "dbviewuid" returns
        /// false.
        /// </summary>
        public override bool HasColumn(string propName) {
            foreach( string s in columns ) if( s == propName ) return true;
            return false;
        }

        /// <summary>
        /// Every property is reported as optional, visible and not large, whatever name is passed.
        /// </summary>
        public override bool IsRequired(string propName) {
          return false;
        }

        public override bool IsHidden(string propName) {
          return false;
        }

        public override bool IsLargeProperty(string propName) {
          return false;
        }

        /// <summary>
        /// Maximum lengths for the string columns: Name allows 300 and the others 250; DbViewUid
        /// and unknown names return -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName) {
          switch( propName ) {
            case "Name": return 300;
            case "TableCatalog": return 250;
            case "TableSchema": return 250;
            case "TableType": return 250;
            default: return -1;
            }
        }

        /// <summary>
        /// Scale and precision are -1 for every property.
        /// </summary>
        public override int GetPropertyScale(string propName) {
            return -1;
        }

        public override int GetPropertyPrecision(string propName) {
            return -1;
        }

        public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
          return DateTimeBehavior.None;
        }

        /// <summary>
        /// Unlike GetPropertyType, an unknown name throws ApplicationException here instead of
        /// deferring to the base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName) {
            switch( propName ) {
                case "DbViewUid": return "UNIQUEIDENTIFIER";
                case "Name": return "VARCHAR";
                case "TableCatalog": return "VARCHAR";
                case "TableSchema": return "VARCHAR";
                case "TableType": return "VARCHAR";
            }

            throw new System.ApplicationException("Unable to find property " + propName);
        }

        public override Type GetPropertyType(string propName) {
            switch( propName ) {
                case "DbViewUid": return typeof(System.Guid);
                case "Name": return typeof(System.String);
                case "TableCatalog": return typeof(System.String);
                case "TableSchema": return typeof(System.String);
                case "TableType": return typeof(System.String);
                default: return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// Every name yields null because no relations are mapped.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName) {
            switch( propName ) {
                default: return null;
            }
        }

        /// <summary>
        /// Every name throws, since no property has an XML root name mapped.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName) {
            switch(propName) {
                default: throw new System.ApplicationException("Unable to find property " + propName);
            }
        }

        public ListNonReportDbViewsMap() : base() {
        }
    }
}
