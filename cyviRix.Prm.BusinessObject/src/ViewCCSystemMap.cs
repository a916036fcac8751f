/*
 * Describes the ViewCCSystem view to the Neo framework, which reads this metadata to build tables
 * and entities. It names the table, lists the CCSystemUid and Name columns, makes CCSystemUid the
 * single primary key, and answers per-property questions about requiredness, size, SQL type and
 * CLR type. The static arrays at the end back the list properties, so all instances share them.
 * The view declares no relations, unique indexes, large properties or extended properties.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;


namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ViewCCSystemMap : EntityMap
    {
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            // A null input gives an empty typed list rather than null; otherwise every item is
            // copied in.
            EntityObjectList<ViewCCSystem> eol =  new EntityObjectList<ViewCCSystem>();
            if(list != null)
            {
                eol.AddRange(list);
            }
            return eol;
        }
        public override Type ObjectType { get { return typeof(ViewCCSystem); } }
        public override Type ObjectTypeList { get { return typeof(EntityObjectList<ViewCCSystem>); } }
        public override String TableName { get { return "ViewCCSystem"; } }
        public override String[] PrimaryKeyColumns { get { return pkcolumns; } }
        public override String[] Columns { get { return columns; } }
        public override String[] Attributes { get { return attributes; } }
        public override String[] Relations { get { return relations; } }
        public override String[] LargeProperties { get { return largeProperties; } }
        public override IDictionary<Object, Type> ClassMaps { get { return classMaps; } }
        /// <summary>
        /// Marked as a plain view, not a table and not a user-defined-function view.
        /// </summary>
        public override Boolean IsView { get { return true; } }
        public override Boolean IsUDFView { get { return false; } }
        public override Boolean CustomUpdateCommand { get { return false; } }
        public override Boolean CustomInsertCommand { get { return false; } }
        public override Boolean CustomDeleteCommand { get { return false; } }
        public override String DatabaseSuffix { get { return "" ; } }
        /// <summary>
        /// Returns null, in line with the null classMaps field below.
        /// </summary>
        public override String ClassMapColumn { get { return null ; } }
        public override String[] UniqueIndexes { get { return uniqueindexes; } }
        public override String[] GetUniqueIndexColumns(String uniqueIndex)
        {
            // No unique indexes are declared, so every name yields null.
            return null;
        }
        public override StringDictionary ExtendedProperties { get { return extendedProperties; } }
        protected override IDictionary GetRelationInfos()
        {
            // An empty Hashtable, matching the empty relations array.
            IDictionary infos = new Hashtable(0);
            return infos;
        }
        public override IPkInitializer GetPkInitializer()
        {
            // New keys come from NewGuidPkInitializer, which fits the Guid type of CCSystemUid.
            return new NewGuidPkInitializer();
        }
    
        protected override void WriteBasicSchema(DataTable table)
        {
        
            // The key column is also flagged Unique, so duplicate key values are rejected even
            // before the primary key is set.
            DataColumn ccsystemuid = table.Columns.Add("CCSystemUid",  typeof(Guid));
            ccsystemuid.Unique = true;

            DataColumn name = table.Columns.Add("Name",  typeof(String));

            // This must follow the Add calls, because table.Columns["CCSystemUid"] returns null
            // for a column that has not been added yet.
            table.PrimaryKey = new DataColumn[]{table.Columns["CCSystemUid"]};
    
    
    
        }
    
        public override Boolean HasColumn(String propName)
        {
            // This is a linear, exact and case-sensitive match against the static columns array,
            // so "name" returns false.
            foreach (String c in columns) if (c == propName) return true;
            return false;
        }
    
        public override Boolean IsRequired(String propName)
        {
            // Both mapped columns are required, and any other name, including an unknown one,
            // reports false.
            switch(propName)
            {
                case "CCSystemUid" :
                    return true;
                case "Name" :
                    return true;
                default:
                    return false;
            }
        }
    
        public override Boolean IsHidden(String propName)
        {
            return false;
        }
    
        public override Boolean IsLargeProperty(String propName)
        {
            return false;
        }
    
        public override int GetPropertyMaxSize(String propName)
        {
            switch(propName)
            {
                case "Name" :
                    // Name is capped at 50 characters, while every other property, CCSystemUid
                    // included, returns -1.
                    return 50;
                default:
                    return -1;
            }
        }
    
        public override int GetPropertyScale(String propName)
        {
            switch(propName)
            {
                default:
                    // No property has a scale, and the same holds for precision below, so both
                    // methods always return -1.
                    return -1;
            }
        }
    
        public override int GetPropertyPrecision(String propName)
        {
            switch(propName)
            {
                default:
                    return -1;
            }
        }
    
        public override DateTimeBehavior GetPropertyDateTimeBehavior(String propName)
        {
            switch(propName)
            {
                default:
                    return DateTimeBehavior.None;
            }
        }
    
        public override string GetPropertyTypeName(String propName)
        {
            switch(propName)
            {
                case "CCSystemUid" :
                    return "UNIQUEIDENTIFIER";
                case "Name" :
                    return "VARCHAR";
                default :
                    // An unknown name throws here, whereas GetPropertyType defers to the base
                    // class.
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }
    
        public override Type GetPropertyType(String propName)
        {
            switch(propName)
            {
                case "CCSystemUid" :
                    return typeof(Guid);
                case "Name" :
                    return typeof(String);
                default :
                    return base.GetPropertyType(propName);
            }
        }
    
        public override RelationInfo GetPropertyRelationInfo(String propName)
        {
            switch(propName)
            {
                default:
                    // No property carries relation info.
                    return null;
            }
        }

 
        public override string GetXmlPropertyRootName(String propName)
        {
            switch(propName)
            {
                default :
                // There are no XML root names, so every call throws ApplicationException.
                throw new ApplicationException("Unable to find property " + propName);
            }
        }
    
        /// <summary>
        /// These feed PrimaryKeyColumns, Columns and HasColumn, and attributes repeats the same two
        /// names.
        /// </summary>
        private static readonly String[] pkcolumns = new String[] { "CCSystemUid" };
        private static readonly String[] columns = new String[] { "CCSystemUid", "Name" };
        private static readonly String[] attributes = new String[] { "CCSystemUid", "Name" };
        private static readonly String[] relations = new String[] {  };
        private static readonly String[] uniqueindexes = new String[]{  };
        private static readonly String[] largeProperties = new String[] {  };
        /// <summary>
        /// A shared empty dictionary that ExtendedProperties returns.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        private static readonly IDictionary<Object, Type> classMaps = null;
    }
}
