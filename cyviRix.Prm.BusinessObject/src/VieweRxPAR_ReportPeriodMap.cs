/*
 * Tells the framework how VieweRxPAR_ReportPeriod rows are laid out. The object is marked as a
 * view, keyed by the Guid column VieweRxPAR_ReportPeriodUid, with two nullable date columns,
 * FirstDateOfWeek and LastDayOfWeek. It declares no relations: the relations array is empty,
 * GetRelationInfos returns an empty table, and GetPropertyRelationInfo returns null. The static
 * arrays at the end hold the names that the properties return. The per-property methods answer by
 * comparing against the three column names. Unknown names throw in GetPropertyTypeName but fall
 * through to the base class in GetPropertyType.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;

    #pragma warning disable 1591
    [ExcludeFromCodeCoverage]
    public class VieweRxPAR_ReportPeriodMap : EntityMap
    {
        #region MyRegion

        /// <summary>
        /// Wraps any sequence in a typed list. A null input gives an empty list, not null.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<VieweRxPAR_ReportPeriod> eoList = new EntityObjectList<VieweRxPAR_ReportPeriod>();
            if (list != null) eoList.AddRange(list);
            return eoList;
        }

        #endregion

        #region Constructors
        public VieweRxPAR_ReportPeriodMap() : base()
        {
        }
        #endregion

        #region Public Properties
        public override Type ObjectType
        {
            get
            {
                return typeof(VieweRxPAR_ReportPeriod);
            }
        }
        
        public override Type ObjectTypeList
        {
            get
            {
                // Must name the same list type that CreateEntityList builds.
                return typeof(EntityObjectList<VieweRxPAR_ReportPeriod>);
            }
        }

        public override string TableName
        {
            get
            {
                return @"VieweRxPAR_ReportPeriod";
            }
        }

        public override string[] PrimaryKeyColumns
        {
            get
            {
                // Returns the shared static array itself, so a caller's change would be seen by
                // every map instance.
                return pkcolumns;
            }
        }

        public override string[] Columns
        {
            get
            {
                return columns;
            }
        }
        public override string[] Attributes
        {
            get
            {
                return attributes;
            }
        }

        public override string[] Relations
        {
            get
            {
                return relations;
            }
        }

        public override string[] LargeProperties
        {
            get
            {
                return largeProperties;
            }
        }

        public override System.Collections.Generic.IDictionary<object, Type> ClassMaps
        {
            get
            {
                return classMaps;
            }
        }

        public override bool IsView
        {
            get
            {
                // Marked as a view. No custom insert, update or delete command is reported below.
                return true;
            }
        }

        public override bool IsUDFView
        {
            get
            {
                // Agrees with the "IsUDFView" entry in extendedProperties, which is the string
                // "false".
                return false;
            }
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
            get
            {
                return "";
            }
        }

        public override string ClassMapColumn
        {
            get
            {
                // No class-map column, and ClassMaps returns null, so callers must handle null.
                return null;
            }
        }

        public override string[] UniqueIndexes
        {
            get
            {
                return uniqueindexes;
            }
        }

        public override string[] GetUniqueIndexColumns(String uniqueIndex)
        {
            // Returns null for any name. The uniqueindexes array is empty.
            return null;
        }

        public override StringDictionary ExtendedProperties
        {
            get
            {
                return extendedProperties;
            }
        }

        #endregion

        #region Public Methods
        protected override IDictionary GetRelationInfos()
        {
            // Capacity 0: this entity declares no relations, and no relation is added to the
            // DataSet for it.
            Hashtable relInfos = new Hashtable(0);
            return relInfos;
        }

        public override IPkInitializer GetPkInitializer()
        {
            // New objects get their key from a NewGuidPkInitializer.
            return new NewGuidPkInitializer();
        }

        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn column;
            // The key column is unique and becomes the primary key at the end.
            column = table.Columns.Add("VieweRxPAR_ReportPeriodUid", typeof(System.Guid));
            column.Unique = true;
            // The DataTable stores System.DateTime, while GetPropertyType reports NeoDate and the
            // entity reads NeoDate through GetRowValue.
            column = table.Columns.Add("FirstDateOfWeek", typeof(System.DateTime));
            column.AllowDBNull = true;
            column = table.Columns.Add("LastDayOfWeek", typeof(System.DateTime));
            column.AllowDBNull = true;
            // Set only after all three columns exist, because it looks the key column up by name.
            table.PrimaryKey = new DataColumn[] { table.Columns["VieweRxPAR_ReportPeriodUid"] };
        }

        public override bool HasColumn(string propName)
        {
            // A linear, case-sensitive scan: "firstDateOfWeek" returns false.
            foreach(string cName in columns){
                if(cName == propName){
                    return true;
                }
            }
            return false;
        }

        public override bool IsRequired(string propName)
        {
            // Only the key is required. Both date columns allow DBNull.
            if(propName == "VieweRxPAR_ReportPeriodUid") return true;
            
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

        public override int GetPropertyMaxSize(String propName)
        {
            // Size, scale and precision return -1 for every name, dates included.
            return -1;
        }
        
        public override int GetPropertyScale(String propName)
        {
            return -1;
        }
        
        public override int GetPropertyPrecision(String propName)
        {
            return -1;
        }

        public override DateTimeBehavior GetPropertyDateTimeBehavior(String propName)
        {
            // Every property reports DateTimeBehavior.None, the two dates included.
            return DateTimeBehavior.None;
        }

        public override string GetPropertyTypeName(string propName)
        {
            if(propName=="VieweRxPAR_ReportPeriodUid") return "UNIQUEIDENTIFIER";
            if(propName=="FirstDateOfWeek") return "DATE";
            if(propName=="LastDayOfWeek") return "DATE";
            // An unknown name throws ApplicationException, unlike GetPropertyType, which passes
            // unknown names to the base class.
            throw new ApplicationException("Unable to find property " + propName);
        }

        public override Type GetPropertyType(string propName)
        {
            if(propName=="VieweRxPAR_ReportPeriodUid") return typeof(System.Guid);
            if(propName=="FirstDateOfWeek") return typeof(NeoDate);
            if(propName=="LastDayOfWeek") return typeof(NeoDate);
            return base.GetPropertyType(propName);
        }

        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            // Null for every name, consistent with the empty relations array.
            return null;
        }

        public override string GetXmlPropertyRootName(string propName)
        {
            // Throws for every name, including the three existing columns.
            throw new ApplicationException("Unable to find property " + propName);
        }
        #endregion

        #region Private static readonly fields
        private static readonly string[] pkcolumns = new string[] { "VieweRxPAR_ReportPeriodUid" };
	private static readonly string[] columns = new string[] { "VieweRxPAR_ReportPeriodUid", "FirstDateOfWeek", "LastDayOfWeek" };
        private static readonly string[] attributes = new string[] { "VieweRxPAR_ReportPeriodUid", "FirstDateOfWeek", "LastDayOfWeek" };
        private static readonly string[] relations = new string[] {  };
	private static readonly string[] uniqueindexes = new string[] {  };
        private static readonly string[] largeProperties = new string[] {  };
        /// <summary>
        /// Two entries, unlike the empty dictionary in the VieweRxOutboundModifiedUser map. The
        /// "IsUDFView" value is the string "false", matching the IsUDFView property.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary() { { "IsUDFView", "false" }, { "javaName", "VieweRxPAR_ReportPeriod" } };
        private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;
    #endregion

    }
    #pragma warning restore 1591
}
