/*
 * Describes how MessageSubTypeUrgencyCount rows map to a database view: the table name, five
 * columns with matching attribute names, a two-column key, and per-property database types, CLR
 * types and size limits. The arrays and dictionaries are static and returned as they are, so every
 * map instance and every caller shares the same objects. The lookups by property name use exact
 * string matches. They differ on unknown names: some return a default, GetPropertyTypeName and
 * GetXmlPropertyRootName throw, and GetPropertyType defers to the base.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Collections;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class MessageSubTypeUrgencyCountMap : EntityMap
    {
        // note that data columns must be in the same order as schema
        static readonly string[] pkcolumns = new string[]{"MessageSubTypeUid","MessageUrgencyUid"};
        /// <summary>
        /// Follows the same order as the columns added in WriteBasicSchema. The two key columns sit
        /// at positions 0 and 2, so they are not next to each other.
        /// </summary>
        static readonly string[] columns = new string[]{"MessageSubTypeUid","MessageSubTypeName","MessageUrgencyUid","MessageUrgencyName","MessageUrgencyCount"};
        /// <summary>
        /// Identical to columns, so each property name is also its column name.
        /// </summary>
        static readonly string[] attributes = new string[]{"MessageSubTypeUid","MessageSubTypeName","MessageUrgencyUid","MessageUrgencyName","MessageUrgencyCount"};
        /// <summary>
        /// Kept empty, in line with GetRelationInfos returning an empty table and
        /// GetPropertyRelationInfo returning null.
        /// </summary>
        static readonly string[] relations = new string[]{};
        static readonly string[] uniqueindexes = new string[]{};
        static readonly string[] largeProperties = new string[]{};
        static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// Null, as ClassMapColumn is, so no class map is given for this entity.
        /// </summary>
        static readonly IDictionary<object, Type> classMaps = null;
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            // A null input gives an empty list rather than null. Otherwise the items are added in
            // the order they are enumerated.
            EntityObjectList<MessageSubTypeUrgencyCount> l = new EntityObjectList<MessageSubTypeUrgencyCount>();
            if( list != null )
            {
                l.AddRange(list);
            }
            return l;                
        }
        
        public override Type ObjectType
        {
            get { return typeof(MessageSubTypeUrgencyCount); }
        }
        
        public override Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<MessageSubTypeUrgencyCount>); }
        }

        public override string TableName
        {
            get { return "MessageSubTypeUrgencyCount"; }
        }
        
        public override string[] PrimaryKeyColumns
        {
            get { return pkcolumns; }
        }

        public override string[] Columns
        {
            get { return columns; }
        }
        
        public override string[] Attributes
        {
            get { return attributes; }
        }

        public override string[] Relations
        {
            get { return relations; }
        }
        
        public override string[] LargeProperties
        {
            get { return largeProperties; }
        }

        public override IDictionary<object, Type> ClassMaps
        {
            get { return classMaps; }
        }

        /// <summary>
        /// Marked as a view, and all three custom insert, update and delete command flags below are
        /// false.
        /// </summary>
        public override bool IsView
        {
            get { return true; }
        }
        
        public override bool IsUDFView
        {
            get { return false; }
        }
        
        public override bool CustomUpdateCommand
        {
            get { return false; }
        }
        
        public override bool CustomInsertCommand
        {
            get { return false; }
        }
        
        public override bool CustomDeleteCommand
        {
            get { return false; }
        }
        
        public override string DatabaseSuffix
        {
            get { return @""; }
        }
        
        public override string ClassMapColumn
        {
            get { return null; }
        }
        
        public override string[] UniqueIndexes
        {
            get { return uniqueindexes; }
        }
        
        /// <summary>
        /// Returns null for any name, in line with the empty unique index list.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }
        
        public override StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }

        protected override IDictionary GetRelationInfos()
        {
            IDictionary hash = new Hashtable(0);
            return hash;
        }

        /// <summary>
        /// Returns a new initializer on each call.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn dc;
            // No nullability is set for this column here; the primary key assignment below decides
            // it.
            dc = table.Columns.Add("MessageSubTypeUid", typeof(Guid));
            dc = table.Columns.Add("MessageSubTypeName", typeof(string));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("MessageUrgencyUid", typeof(Guid));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("MessageUrgencyName", typeof(string));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("MessageUrgencyCount", typeof(int));
            dc.AllowDBNull = true;
            
            // primary keys
            table.PrimaryKey = new DataColumn[] { 
                        table.Columns["MessageSubTypeUid"], 
                        table.Columns["MessageUrgencyUid"]};
            
            // Runs after the PrimaryKey assignment, which in System.Data makes the key columns
            // non-nullable. This line gives null back to MessageUrgencyUid only, while
            // MessageSubTypeUid stays non-nullable, which matches IsRequired.
            table.Columns["MessageUrgencyUid"].AllowDBNull = true;
        }

        /// <summary>
        /// Scans columns one by one with a case-sensitive comparison. A null name, or a name that
        /// differs only in case, returns false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach( string colname in columns )
            {
                if( colname == propName )
                    return true;
            }
            return false;
        }

        public override bool IsRequired(string propName)
        {
            // Only MessageSubTypeUid is required, even though MessageUrgencyUid is also part of
            // the key.
            if( propName == "MessageSubTypeUid" )
                return true;
            return false;
        }
        
        public override bool IsHidden(string propName)
        {
            return false;
        }

        public override bool IsLargeProperty(string propName)
        {
            return false;
        }
        
        /// <summary>
        /// Both name columns are capped at 100. Every other name, known or not, gets -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch(propName)
            {
                case "MessageSubTypeName":
                    return 100;
                case "MessageUrgencyName":
                    return 100;
                default:
                    return -1;
            }
        }
        
        public override int GetPropertyScale(string propName)
        {
            return -1;
        }
        
        public override int GetPropertyPrecision(string propName)
        {
            return -1;
        }
        
        /// <summary>
        /// Local is returned for every property, although none of the five columns is a date.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            return DateTimeBehavior.Local;
        }
        
        /// <summary>
        /// Throws ApplicationException for any name outside the five columns, whereas
        /// GetPropertyType falls back to the base.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch(propName)
            {
                case "MessageSubTypeUid":
                    return "UNIQUEIDENTIFIER";
                case "MessageSubTypeName":
                    return "VARCHAR";
                case "MessageUrgencyUid":
                    return "UNIQUEIDENTIFIER";
                case "MessageUrgencyName":
                    return "VARCHAR";
                case "MessageUrgencyCount":
                    return "INTEGER";
                default:
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }
        
        public override Type GetPropertyType(string propName)
        {
            switch(propName)
            {
                case "MessageSubTypeUid":
                    return typeof(Guid);
                case "MessageSubTypeName":
                    return typeof(string);
                case "MessageUrgencyUid":
                    return typeof(Guid);
                case "MessageUrgencyName":
                    return typeof(string);
                case "MessageUrgencyCount":
                    return typeof(int);
                default:
                    return base.GetPropertyType(propName);
            }
        }

        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            return null;
        }
        
        /// <summary>
        /// Throws ApplicationException for every name passed in.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new ApplicationException("Unable to find property " + propName);
        }
        
    }
}
