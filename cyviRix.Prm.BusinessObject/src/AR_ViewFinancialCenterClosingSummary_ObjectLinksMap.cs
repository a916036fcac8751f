/*
 * Describes to the Neo entity layer the shape of the
 * AR_ViewFinancialCenterClosingSummary_ObjectLinks table: six columns, a three-column key, their
 * CLR and SQL types, which columns are required, and how to build a matching DataTable. The column
 * lists are static arrays, so every map instance hands out the same array objects, and a caller
 * that modifies a returned array changes it for all instances. Columns, Attributes, HasColumn,
 * WriteBasicSchema, GetPropertyType and GetPropertyTypeName each name the same six columns, so
 * adding or renaming a column means editing all of them together. The table declares no relations,
 * unique indexes, large properties or class maps.
 */
namespace cyviRix.Prm.BusinessObject
{

    using System;
    using System.Collections;
    using System.Data;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Collections.Specialized;
    using System.Linq.Expressions;
    
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;
    
    using cyviRix.Prm.BusinessObject;
    [ExcludeFromCodeCoverage]
    public class AR_ViewFinancialCenterClosingSummary_ObjectLinksMap : EntityMap
    {
    
        /// <summary>
        /// Builds a typed list for this entity and copies the given entities into it; a null
        /// argument gives an empty list rather than an exception.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<AR_ViewFinancialCenterClosingSummary_ObjectLinks> l = new EntityObjectList<AR_ViewFinancialCenterClosingSummary_ObjectLinks>();
            if (list != null) l.AddRange(list);
            return l;
        }
    
        public override Type ObjectType
        {
            get { return typeof(AR_ViewFinancialCenterClosingSummary_ObjectLinks); }
        }
    
        public override Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<AR_ViewFinancialCenterClosingSummary_ObjectLinks>); }
        }
    
        public override string TableName
        {
            get
            {
                return "AR_ViewFinancialCenterClosingSummary_ObjectLinks";
            }
        }
    
        /// <summary>
        /// The composite key is in the same order as the DataTable key set in WriteBasicSchema.
        /// Type, Blocking and CreatedDateTime are outside the key, so a second row with the same
        /// three Guids clashes with the first even if its Type differs.
        /// </summary>
        static readonly string[] pkcolumns = { "FinancialCenterClosingSummaryUid", "ObjectUid", "FinancialCenterUid" };
    
        public override string[] PrimaryKeyColumns
        {
            get
            {
                return pkcolumns;
            }
        }
    
        /// <summary>
        /// Column order here matches the order in which WriteBasicSchema adds the columns.
        /// HasColumn searches this array, while Attributes returns a separate array with the same
        /// six names.
        /// </summary>
        static readonly string[] columns = { "FinancialCenterClosingSummaryUid", "ObjectUid", "Type", "FinancialCenterUid", "Blocking", "CreatedDateTime" };
    
        public override string[] Columns
        {
            get
            {
                return columns;
            }
        }
    
        static readonly string[] attributes = { "FinancialCenterClosingSummaryUid", "ObjectUid", "Type", "FinancialCenterUid", "Blocking", "CreatedDateTime" };
    
        public override string[] Attributes
        {
            get
            {
                return attributes;
            }
        }
    
        /// <summary>
        /// This array is empty, and GetRelationInfos and GetPropertyRelationInfo agree with it by
        /// returning an empty table and null.
        /// </summary>
        static readonly string[] relations = {  };
    
        public override string[] Relations
        {
            get
            {
                return relations;
            }
        }
    
        static readonly string[] uniqueindexes = {  };
    
        static readonly string[] largeProperties = {  };
    
        public override string[] LargeProperties
        {
            get
            {
                return largeProperties;
            }
        }
    
        /// <summary>
        /// The dictionary is created empty and filled nowhere in this class, so ExtendedProperties
        /// returns an empty shared dictionary.
        /// </summary>
        static readonly StringDictionary extendedProperties = new StringDictionary();
    
        protected override IDictionary GetRelationInfos()
        {
            IDictionary list = new Hashtable(0);
            return list;
        }
    
        /// <summary>
        /// Returns a new NewGuidPkInitializer on each call; no instance is cached.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }
    
        /// <summary>
        /// This field is null, as is ClassMapColumn, so callers of ClassMaps get null rather than
        /// an empty dictionary.
        /// </summary>
        static readonly IDictionary<object, Type> classMaps = null;
    
        public override IDictionary<object, Type> ClassMaps
        {
            get
            {
                return classMaps;
            }
        }
    
        /// <summary>
        /// Adds the six columns in the order of the columns array. The col variable is reassigned
        /// on each Add so that the AllowDBNull line applies only to Blocking, the one column
        /// IsRequired reports as optional; moving that line would change which column it affects.
        /// Setting PrimaryKey afterwards makes ADO.NET treat the three key columns as non-null and
        /// unique together.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            var col = table.Columns.Add("FinancialCenterClosingSummaryUid", typeof(Guid));
            col = table.Columns.Add("ObjectUid", typeof(Guid));
            col = table.Columns.Add("Type", typeof(string));
            col = table.Columns.Add("FinancialCenterUid", typeof(Guid));
            col = table.Columns.Add("Blocking", typeof(bool));
            col.AllowDBNull = true;
            col = table.Columns.Add("CreatedDateTime", typeof(DateTime));
            table.PrimaryKey = new System.Data.DataColumn[] {
                table.Columns["FinancialCenterClosingSummaryUid"],
                table.Columns["ObjectUid"],
                table.Columns["FinancialCenterUid"]};
        }
    
        /// <summary>
        /// Does a linear, case-sensitive search of the six column names: "Blocking" returns true,
        /// while "blocking" and null return false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach(string col in columns)
                if (col == propName) return true;
            return false;
        }
    
        /// <summary>
        /// Blocking is the only listed column that is optional. Any name not listed, including a
        /// misspelled one, is reported as not required.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName) {
                case "FinancialCenterClosingSummaryUid": return true;
                case "ObjectUid": return true;
                case "Type": return true;
                case "FinancialCenterUid": return true;
                case "CreatedDateTime": return true;
                default: return false;
            }
        }
    
        public override bool IsHidden(string propName)
        {
            return false;
        }
    
        public override bool IsLargeProperty(string propName)
        {
            return false;
        }
    
        public override bool IsView
        {
            get { return false; }
        }
    
        public override bool IsUDFView
        {
            get { return false; }
        }
    
        /// <summary>
        /// Only Type has a size, one character, matching its VARCHAR type name. Every other
        /// property, known or not, gets -1, and scale and precision below give -1 for all names.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName) {
                case "Type": return 1;
                default: return -1;
            }
        }
    
        public override int GetPropertyScale(string propName)
        {
            switch (propName) {
                default: return -1;
            }
        }
    
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName) {
                default: return -1;
            }
        }
    
        public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName) {
                case "CreatedDateTime": return Neo.Core.DateTimeBehavior.None;
                default: return Neo.Core.DateTimeBehavior.None;
            }
        }
    
        /// <summary>
        /// Unlike GetPropertyType, which passes unknown names to the base class, this throws
        /// ApplicationException for any name outside the six columns.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName) {
                case "FinancialCenterClosingSummaryUid": return "UNIQUEIDENTIFIER";
                case "ObjectUid": return "UNIQUEIDENTIFIER";
                case "Type": return "VARCHAR";
                case "FinancialCenterUid": return "UNIQUEIDENTIFIER";
                case "Blocking": return "BIT";
                case "CreatedDateTime": return "DATETIME";
                default: throw new System.ApplicationException("Unable to find property " + propName);
            }
        }
    
        public override Type GetPropertyType(string propName)
        {
            switch (propName) {
                case "FinancialCenterClosingSummaryUid": return typeof(Guid);
                case "ObjectUid": return typeof(Guid);
                case "Type": return typeof(string);
                case "FinancialCenterUid": return typeof(Guid);
                case "Blocking": return typeof(bool);
                case "CreatedDateTime": return typeof(DateTime);
                default: return base.GetPropertyType(propName);
            }
        }
    
        public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName) {
                default: return null;
            }
        }
    
        /// <summary>
        /// Throws for every name, including the six real columns, so no property here has an XML
        /// root name.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new ApplicationException("Unable to find property " + propName);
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
            get { return ""; }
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
        /// Returns null for any index name, consistent with UniqueIndexes being empty.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }
    
    
        public override StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }
    }
}
