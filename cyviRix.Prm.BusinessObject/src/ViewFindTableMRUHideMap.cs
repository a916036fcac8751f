/*
 * Metadata for the ViewFindTableMRUHide view: column names and order, key, SQL and CLR types,
 * required columns, precision and date handling. Each list it exposes is a static array or
 * dictionary created once and shared by every map instance, so callers must not modify them. The
 * view has no relations, class maps, unique indexes, hidden or large properties, so those members
 * return empty arrays, null or fixed values. WriteBasicSchema turns the same eight columns into
 * DataTable columns read by ViewFindTableMRUHideBase.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
    [ExcludeFromCodeCoverage]
    public class ViewFindTableMRUHideMap : EntityMap
    {
        /// <summary>
        /// A null input gives an empty typed list instead of an exception. Otherwise every item is
        /// added, in order, to a new EntityObjectList.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<ViewFindTableMRUHide> nlist = new EntityObjectList<ViewFindTableMRUHide>();
            if (list != null)
                nlist.AddRange(list);

            return nlist;
        }

        public override Type ObjectType { get { return typeof(ViewFindTableMRUHide); } }
        public override Type ObjectTypeList { get { return typeof(EntityObjectList<ViewFindTableMRUHide>); } }

        public override string TableName { get { return "ViewFindTableMRUHide"; } }
        /// <summary>
        /// A single key column, so the factory's FindObject and ReplaceObject pass exactly one
        /// value.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] { "RelFindTableMRUUid" };
        public override string[] PrimaryKeyColumns { get { return pkcolumns; } }

        /// <summary>
        /// Lists the same eight names in the same order that WriteBasicSchema adds them. HasColumn
        /// searches this array.
        /// </summary>
        private static readonly string[] columns = new string[] { "RelFindTableMRUUid","FindTableUid","UserUid","Uid","MRUOrder","Exclude","LastModifiedByUid","LastModifiedDate" };
        public override string[] Columns { get { return columns; } }

        /// <summary>
        /// Same names and order as columns, held in a separate array.
        /// </summary>
        private static readonly string[] attributes = new string[] { 
"RelFindTableMRUUid",
"FindTableUid",
"UserUid",
"Uid",
"MRUOrder",
"Exclude",
"LastModifiedByUid",
"LastModifiedDate"
 };
        public override string[] Attributes { get { return attributes; } }

        private static readonly string[] relations = new string[] { };
        public override string[] Relations { get { return relations; } }

        private static readonly string[] largeProperties = new string[] { };
        public override string[] LargeProperties { get { return largeProperties; } }

        /// <summary>
        /// Returns a new empty Hashtable on every call, because Relations is empty.
        /// </summary>
        protected override System.Collections.IDictionary GetRelationInfos()
        {
            System.Collections.IDictionary rels = new System.Collections.Hashtable(0);
            return rels;
        }

        // Begin Class Map

        private static readonly IDictionary<Object, Type> classMaps = null;
        public override IDictionary<Object, Type> ClassMaps { get { return classMaps; } }
        // End Class Map

        public override bool IsView { get { return true; } }
        /// <summary>
        /// The view is read as a plain view, not a user-defined-function view. No custom update,
        /// insert or delete command is declared.
        /// </summary>
        public override bool IsUDFView { get { return false; } }
        public override bool CustomUpdateCommand { get { return false; } }
        public override bool CustomInsertCommand { get { return false; } }
        public override bool CustomDeleteCommand { get { return false; } }

        public override string DatabaseSuffix { get { return ""; } }
        public override string ClassMapColumn { get { return null; } }

        private static readonly string[] uniqueindexes = new string[] {  };
        public override string[] UniqueIndexes { get { return uniqueindexes; } }
        public override string[] GetUniqueIndexColumns( string uniqueIndex ) { return null; }

		private static readonly StringDictionary extendedProperties = new StringDictionary();
        public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }

        /// <summary>
        /// The key column is a Guid. A new NewGuidPkInitializer is returned on each call.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Adds the columns in the order of the columns array. Setting PrimaryKey on
        /// RelFindTableMRUUid makes ADO.NET forbid DBNull in that column. The DataTable accepts
        /// DBNull in every other column, and IsRequired is where UserUid, Uid, MRUOrder and
        /// LastModifiedDate are marked required.
        /// </summary>
        protected override void WriteBasicSchema( DataTable table )
        {
            DataColumn dc;

            dc = table.Columns.Add("RelFindTableMRUUid", typeof(System.Guid) );
            dc.Unique = true;
            dc = table.Columns.Add("FindTableUid", typeof(System.Guid) );
            dc.AllowDBNull = true;
            dc = table.Columns.Add("UserUid", typeof(System.Guid) );
            dc = table.Columns.Add("Uid", typeof(System.Guid) );
            dc = table.Columns.Add("MRUOrder", typeof(int) );
            dc = table.Columns.Add("Exclude", typeof(bool) );
            dc.AllowDBNull = true;
            dc = table.Columns.Add("LastModifiedByUid", typeof(System.Guid) );
            dc.AllowDBNull = true;
            dc = table.Columns.Add("LastModifiedDate", typeof(System.DateTime) );
            table.PrimaryKey = new DataColumn[] { table.Columns["RelFindTableMRUUid"] };
        }

        /// <summary>
        /// Uses ordinal, case-sensitive comparison over the eight names, so "mruorder" returns
        /// false.
        /// </summary>
        public override bool HasColumn( string propName )
        {
            foreach(string name in columns) {
                if (name == propName) return true;
            }
            return false;
        }

        /// <summary>
        /// Five columns are required. FindTableUid, Exclude, LastModifiedByUid and any unknown name
        /// return false.
        /// </summary>
        public override bool IsRequired( string propName )
        {
            switch( propName ) {
                case "RelFindTableMRUUid": return true;
                case "UserUid": return true;
                case "Uid": return true;
                case "MRUOrder": return true;
                case "LastModifiedDate": return true;
                default: break;
            }
            return false;
        }

        /// <summary>
        /// The switch has no cases, so every name, known or not, returns false. IsLargeProperty
        /// below behaves the same way.
        /// </summary>
        public override bool IsHidden( string propName )
        {
            switch( propName ) {
                default: break;
            }
            return false;
        }

        public override bool IsLargeProperty( string propName ) {
            switch( propName ) {
                default: break;
            }
            return false;
        }

        /// <summary>
        /// Every name, known or not, gets -1. GetPropertyScale below does the same.
        /// </summary>
        public override int GetPropertyMaxSize( string propName )
        {
            switch( propName ) {
                default: break;
            }
            return -1;
        }

        public override int GetPropertyScale( string propName )
        {
            switch( propName ) {
                default: break;
            }
            return -1;
        }

        /// <summary>
        /// MRUOrder reports precision 10, the digit count of the largest 32-bit integer,
        /// 2147483647. Every other name gets -1.
        /// </summary>
        public override int GetPropertyPrecision( string propName )
        {
            switch( propName ) {
                case "MRUOrder": return 10;
                default: break;
            }
            return -1;
        }

        /// <summary>
        /// Only LastModifiedDate is marked Utc, which matches the ToLocalTime conversion in
        /// ViewFindTableMRUHideBase. All other names get None.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior( string propName )
        {
            switch( propName ) {
                case "LastModifiedDate": return DateTimeBehavior.Utc;
                default: break;
            }
            return DateTimeBehavior.None;
        }

        /// <summary>
        /// Returns SQL type names for the eight columns. An unknown name throws
        /// ApplicationException, unlike GetPropertyType, which hands unknown names to the base
        /// class.
        /// </summary>
        public override string GetPropertyTypeName( string propName )
        {
            switch( propName ) {
                case "RelFindTableMRUUid": return "UNIQUEIDENTIFIER";
                case "FindTableUid": return "UNIQUEIDENTIFIER";
                case "UserUid": return "UNIQUEIDENTIFIER";
                case "Uid": return "UNIQUEIDENTIFIER";
                case "MRUOrder": return "INTEGER";
                case "Exclude": return "BIT";
                case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
                case "LastModifiedDate": return "DATETIME";
                default: break;
            }
            throw new System.ApplicationException("Unable to find property " + propName);
        }

        public override Type GetPropertyType( string propName )
        {
            switch( propName ) {
                case "RelFindTableMRUUid": return typeof(System.Guid);
                case "FindTableUid": return typeof(System.Guid);
                case "UserUid": return typeof(System.Guid);
                case "Uid": return typeof(System.Guid);
                case "MRUOrder": return typeof(int);
                case "Exclude": return typeof(bool);
                case "LastModifiedByUid": return typeof(System.Guid);
                case "LastModifiedDate": return typeof(System.DateTime);
                default: break;
            }
            return base.GetPropertyType(propName);
        }

        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            return null;
        }

        // Begin Xml Settings
        public override string GetXmlPropertyRootName( string propName )
        {
            // The switch has no cases, so every name, including the eight columns, throws
            // ApplicationException.
            switch( propName ) {
            }	
            throw new ApplicationException("Unable to find property " + propName);
        }
        // End Xml Settings
    }
}
