/*
 * Describes the ListGrowthChart table to the entity framework: its name, a single Guid key column,
 * 31 columns, and per-column metadata. The static arrays back the Columns, Attributes and
 * PrimaryKeyColumns properties and HasColumn. WriteBasicSchema builds the in-memory DataTable with
 * matching names and CLR types. The switch lookups (IsRequired, GetPropertyMaxSize,
 * GetPropertyPrecision, GetPropertyTypeName, GetPropertyType) repeat the same column names, so
 * adding or renaming a column means editing both arrays, the schema and each of these switches.
 * The map declares no relations, unique indexes or large properties.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;
namespace cyviRix.Prm.BusinessObject 
{
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListGrowthChartMap : EntityMap
	{
        /// <summary>
        /// Single-column primary key. WriteBasicSchema makes the same column the DataTable
        /// PrimaryKey.
        /// </summary>
        private static readonly String[] pkcolumns = { "GrowthChartUid" };
        /// <summary>
        /// Thirty-one column names in the order WriteBasicSchema adds them. HasColumn scans this
        /// array, and every switch below must use these exact spellings.
        /// </summary>
        private static readonly String[] columns = { "GrowthChartUid", "ExternalID", "Inactive", "Name", "Notes", "Female", "Male", "AgeRangeUnit", "AgeRangeMin", "AgeRangeMax", "VitalType", "ShowSmooth", "ShowLine", "PlotingColor", "PlotLeft", "PlotTop", "PlotWidth", "PlotHeight", "GrowthChartImage", "GrowthChartImageType", "GrowthChartImageSize", "XAxisUnit", "XAxisMax", "XAxisMin", "YAxisUnit", "YAxisMax", "YAxisMin", "MasterGrowthChartDataType", "LastModifiedByUid", "LastModifiedDate", "UserDefined" };
        /// <summary>
        /// Identical to the column names, so each property maps to the column of the same name.
        /// </summary>
        private static readonly String[] attributes = { "GrowthChartUid", "ExternalID", "Inactive", "Name", "Notes", "Female", "Male", "AgeRangeUnit", "AgeRangeMin", "AgeRangeMax", "VitalType", "ShowSmooth", "ShowLine", "PlotingColor", "PlotLeft", "PlotTop", "PlotWidth", "PlotHeight", "GrowthChartImage", "GrowthChartImageType", "GrowthChartImageSize", "XAxisUnit", "XAxisMax", "XAxisMin", "YAxisUnit", "YAxisMax", "YAxisMin", "MasterGrowthChartDataType", "LastModifiedByUid", "LastModifiedDate", "UserDefined" };
        /// <summary>
        /// Empty, in step with the empty Hashtable from GetRelationInfos and the null returned by
        /// GetPropertyRelationInfo for every name.
        /// </summary>
        private static readonly String[] relations = new String[0];
        private static readonly String[] uniqueindexes = new String[0];
        private static readonly String[] largeProperties = new String[0];
        /// <summary>
        /// Static, so it is shared by every instance of this map and any entry added at run time is
        /// seen by all of them. Nothing in this class adds one.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// Held as null rather than an empty dictionary, and ClassMaps hands this reference out
        /// unchanged, so callers receive null.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;

        #region Standard Entity Map Implementations
       
        /// <summary>
        /// A null input yields an empty list rather than null, so the result can always be
        /// enumerated.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<ListGrowthChart> eList = new EntityObjectList<ListGrowthChart>();
            if (list != null)
            {
                eList.AddRange(list);
            }
            return eList;
        }

        public override Type ObjectType { get { return typeof(ListGrowthChart); } }
        /// <summary>
        /// Must name the same generic list type that CreateEntityList builds, or the two would
        /// disagree about the list class.
        /// </summary>
        public override Type ObjectTypeList { get { return typeof(EntityObjectList<ListGrowthChart>); } }
        public override String TableName { get { return("ListGrowthChart"); } }

        /// <summary>
        /// These properties return the static arrays themselves, so a write to an element is
        /// visible through every instance of the map.
        /// </summary>
        public override String[] PrimaryKeyColumns { get { return pkcolumns; } }
        public override String[] Columns { get { return columns; } }
        public override String[] Attributes { get { return attributes; } }
        public override String[] Relations { get { return relations; } }
        public override String[] LargeProperties { get { return largeProperties; } }
        public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }

        /// <summary>
        /// Each of these flags reports false, so the map declares neither a view nor any custom
        /// update, insert or delete command.
        /// </summary>
        public override bool IsView { get { return false; } }
        public override bool IsUDFView { get { return false; } }
        public override bool CustomUpdateCommand { get { return false; } }
        public override bool CustomInsertCommand { get { return false; } }
        public override bool CustomDeleteCommand { get { return false; } }

        public override string DatabaseSuffix { get { return ""; } }
        public override string ClassMapColumn { get { return null; } }

        public override String[] UniqueIndexes { get { return uniqueindexes; } }

        /// <summary>
        /// Returns null for any index name, consistent with UniqueIndexes being empty.
        /// </summary>
        public override String[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        public override StringDictionary ExtendedProperties { get { return extendedProperties; } }
		
		/// <summary>
		/// A Hashtable with capacity zero and no entries, matching the empty relations array.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary relationInfos = new Hashtable(0);
			return relationInfos; 
		}

		/// <summary>
		/// Builds a new NewGuidPkInitializer on every call; no instance is kept.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Adds the columns in the same order as the columns array, with the CLR types
        /// GetPropertyType reports; the two must stay in step. The columns given AllowDBNull here
        /// are exactly the eleven that IsRequired does not list.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn col;
            // Assigning table.PrimaryKey at the end of this method also makes this column non-null
            // and unique within the DataTable.
            col = table.Columns.Add("GrowthChartUid", typeof(System.Guid));
            // With Unique set, the DataTable rejects a second row carrying an existing
            // GrowthChartUid.
            col.Unique = true;
            col = table.Columns.Add("ExternalID", typeof(System.String));
            col.AllowDBNull = true;
            col = table.Columns.Add("Inactive", typeof(System.Boolean));
            col = table.Columns.Add("Name", typeof(System.String));
            col = table.Columns.Add("Notes", typeof(System.String));
            col.AllowDBNull = true;
            col = table.Columns.Add("Female", typeof(System.Boolean));
            col = table.Columns.Add("Male", typeof(System.Boolean));
            // TINYINT columns such as AgeRangeUnit are held as Int16, both here and in
            // GetPropertyType.
            col = table.Columns.Add("AgeRangeUnit", typeof(System.Int16));
            col = table.Columns.Add("AgeRangeMin", typeof(System.Int32));
            col = table.Columns.Add("AgeRangeMax", typeof(System.Int32));
            col = table.Columns.Add("VitalType", typeof(System.Int32));
            col = table.Columns.Add("ShowSmooth", typeof(System.Boolean));
            col = table.Columns.Add("ShowLine", typeof(System.Boolean));
            col = table.Columns.Add("PlotingColor", typeof(System.Int32));
            col = table.Columns.Add("PlotLeft", typeof(System.Int32));
            col = table.Columns.Add("PlotTop", typeof(System.Int32));
            col = table.Columns.Add("PlotWidth", typeof(System.Int32));
            col = table.Columns.Add("PlotHeight", typeof(System.Int32));
            // Raw image bytes. GetPropertyTypeName reports VARBINARY, while GetPropertyMaxSize
            // gives -1 and IsLargeProperty gives false for it.
            col = table.Columns.Add("GrowthChartImage", typeof(System.Byte[]));
            col.AllowDBNull = true;
            col = table.Columns.Add("GrowthChartImageType", typeof(System.String));
            col.AllowDBNull = true;
            col = table.Columns.Add("GrowthChartImageSize", typeof(System.Int32));
            col.AllowDBNull = true;
            col = table.Columns.Add("XAxisUnit", typeof(System.Int16));
            // REAL columns are held as Double here and in GetPropertyType. All four axis bounds
            // are nullable.
            col = table.Columns.Add("XAxisMax", typeof(System.Double));
            col.AllowDBNull = true;
            col = table.Columns.Add("XAxisMin", typeof(System.Double));
            col.AllowDBNull = true;
            col = table.Columns.Add("YAxisUnit", typeof(System.Int16));
            col = table.Columns.Add("YAxisMax", typeof(System.Double));
            col.AllowDBNull = true;
            col = table.Columns.Add("YAxisMin", typeof(System.Double));
            col.AllowDBNull = true;
            col = table.Columns.Add("MasterGrowthChartDataType", typeof(System.String));
            col.AllowDBNull = true;
            col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            col = table.Columns.Add("UserDefined", typeof(System.Int16));
            // primary key information
            table.PrimaryKey = new DataColumn[] {
                table.Columns["GrowthChartUid"],
            };        
        }
		#endregion

        #region Custom Entity Map Implementations

        /// <summary>
        /// Compares with string ==, which is ordinal and case-sensitive, so "Name" returns true
        /// while "name" returns false. The loop stops at the first match.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string col in columns)
            {
                if (col == propName)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Lists the twenty columns that WriteBasicSchema leaves without AllowDBNull. Nullable
        /// columns and unknown names both return false rather than throwing.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case ("GrowthChartUid"): return true;
                case ("Inactive"): return true;
                case ("Name"): return true;
                case ("Female"): return true;
                case ("Male"): return true;
                case ("AgeRangeUnit"): return true;
                case ("AgeRangeMin"): return true;
                case ("AgeRangeMax"): return true;
                case ("VitalType"): return true;
                case ("ShowSmooth"): return true;
                case ("ShowLine"): return true;
                case ("PlotingColor"): return true;
                case ("PlotLeft"): return true;
                case ("PlotTop"): return true;
                case ("PlotWidth"): return true;
                case ("PlotHeight"): return true;
                case ("XAxisUnit"): return true;
                case ("YAxisUnit"): return true;
                case ("LastModifiedDate"): return true;
                case ("UserDefined"): return true;
                default: return false;
            }
        }

        /// <summary>
        /// The switch holds only a default, so every name, known or not, returns false.
        /// </summary>
        public override bool IsHidden(string propName)
        {
            switch (propName)
            {
                default: return false;
            }
        }

        /// <summary>
        /// False for every name, matching the empty largeProperties array; the byte-array
        /// GrowthChartImage column is included in that.
        /// </summary>
        public override bool IsLargeProperty(string propName)
        {
            switch (propName)
            {
                default: return false;
            }
        }

        /// <summary>
        /// Returns lengths only for the four VARCHAR columns, for example 25 for ExternalID and 50
        /// for Name. Every other name gets -1, including the TEXT Notes column, the VARBINARY image
        /// and unknown names.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                case ("ExternalID"): return 25;
                case ("Name"): return 50;
                case ("GrowthChartImageType"): return 50;
                case ("MasterGrowthChartDataType"): return 30;
                default: return -1;
            }
        }

        /// <summary>
        /// No column declares a scale, so every name, REAL columns included, yields -1.
        /// </summary>
        public override int GetPropertyScale(string propName)
        {
            switch (propName)
            {
                default: return -1;
            }
        }

        /// <summary>
        /// Precision follows the SQL type from GetPropertyTypeName: 3 for each TINYINT, 10 for each
        /// INTEGER and 24 for each REAL column. For example, XAxisUnit gives 3 and XAxisMax gives
        /// 24. String, GUID, bit, binary and date columns fall to the default of -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                case ("AgeRangeUnit"): return 3;
                case ("AgeRangeMin"): return 10;
                case ("AgeRangeMax"): return 10;
                case ("VitalType"): return 10;
                case ("PlotingColor"): return 10;
                case ("PlotLeft"): return 10;
                case ("PlotTop"): return 10;
                case ("PlotWidth"): return 10;
                case ("PlotHeight"): return 10;
                case ("GrowthChartImageSize"): return 10;
                case ("XAxisUnit"): return 3;
                case ("XAxisMax"): return 24;
                case ("XAxisMin"): return 24;
                case ("YAxisUnit"): return 3;
                case ("YAxisMax"): return 24;
                case ("YAxisMin"): return 24;
                case ("UserDefined"): return 3;
                default: return -1;
            }
        }

        /// <summary>
        /// The LastModifiedDate case and the default both return DateTimeBehavior.None, so the
        /// result is the same for every name.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                case ("LastModifiedDate"): return DateTimeBehavior.None;
                default: return DateTimeBehavior.None;
            }
        }

        /// <summary>
        /// Maps each of the 31 columns to its SQL type name. Unlike GetPropertyType, an unknown
        /// name throws ApplicationException with the name in the message instead of falling back to
        /// the base.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case ("GrowthChartUid"): return "UNIQUEIDENTIFIER";
                case ("ExternalID"): return "VARCHAR";
                case ("Inactive"): return "BIT";
                case ("Name"): return "VARCHAR";
                case ("Notes"): return "TEXT";
                case ("Female"): return "BIT";
                case ("Male"): return "BIT";
                case ("AgeRangeUnit"): return "TINYINT";
                case ("AgeRangeMin"): return "INTEGER";
                case ("AgeRangeMax"): return "INTEGER";
                case ("VitalType"): return "INTEGER";
                case ("ShowSmooth"): return "BIT";
                case ("ShowLine"): return "BIT";
                case ("PlotingColor"): return "INTEGER";
                case ("PlotLeft"): return "INTEGER";
                case ("PlotTop"): return "INTEGER";
                case ("PlotWidth"): return "INTEGER";
                case ("PlotHeight"): return "INTEGER";
                case ("GrowthChartImage"): return "VARBINARY";
                case ("GrowthChartImageType"): return "VARCHAR";
                case ("GrowthChartImageSize"): return "INTEGER";
                case ("XAxisUnit"): return "TINYINT";
                case ("XAxisMax"): return "REAL";
                case ("XAxisMin"): return "REAL";
                case ("YAxisUnit"): return "TINYINT";
                case ("YAxisMax"): return "REAL";
                case ("YAxisMin"): return "REAL";
                case ("MasterGrowthChartDataType"): return "VARCHAR";
                case ("LastModifiedByUid"): return "UNIQUEIDENTIFIER";
                case ("LastModifiedDate"): return "DATETIME";
                case ("UserDefined"): return "TINYINT";
                default: throw new System.ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary>
        /// Must agree with WriteBasicSchema column for column. Names outside the 31 columns go to
        /// base.GetPropertyType.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case ("GrowthChartUid"): return typeof(System.Guid);
                case ("ExternalID"): return typeof(System.String);
                case ("Inactive"): return typeof(System.Boolean);
                case ("Name"): return typeof(System.String);
                case ("Notes"): return typeof(System.String);
                case ("Female"): return typeof(System.Boolean);
                case ("Male"): return typeof(System.Boolean);
                case ("AgeRangeUnit"): return typeof(System.Int16);
                case ("AgeRangeMin"): return typeof(System.Int32);
                case ("AgeRangeMax"): return typeof(System.Int32);
                case ("VitalType"): return typeof(System.Int32);
                case ("ShowSmooth"): return typeof(System.Boolean);
                case ("ShowLine"): return typeof(System.Boolean);
                case ("PlotingColor"): return typeof(System.Int32);
                case ("PlotLeft"): return typeof(System.Int32);
                case ("PlotTop"): return typeof(System.Int32);
                case ("PlotWidth"): return typeof(System.Int32);
                case ("PlotHeight"): return typeof(System.Int32);
                case ("GrowthChartImage"): return typeof(System.Byte[]);
                case ("GrowthChartImageType"): return typeof(System.String);
                case ("GrowthChartImageSize"): return typeof(System.Int32);
                case ("XAxisUnit"): return typeof(System.Int16);
                case ("XAxisMax"): return typeof(System.Double);
                case ("XAxisMin"): return typeof(System.Double);
                case ("YAxisUnit"): return typeof(System.Int16);
                case ("YAxisMax"): return typeof(System.Double);
                case ("YAxisMin"): return typeof(System.Double);
                case ("MasterGrowthChartDataType"): return typeof(System.String);
                case ("LastModifiedByUid"): return typeof(System.Guid);
                case ("LastModifiedDate"): return typeof(System.DateTime);
                case ("UserDefined"): return typeof(System.Int16);
                default: return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// Null for every name, since the map declares no relations.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
                default: return null;
            }
        }

        /// <summary>
        /// No case is listed, so every name, including valid column names, throws
        /// ApplicationException.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            switch (propName)
            {
                default: throw new System.ApplicationException("Unable to find property " + propName);
            }
        }
        #endregion
	}
}
