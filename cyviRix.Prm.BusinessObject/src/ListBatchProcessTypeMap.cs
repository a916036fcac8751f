using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Entity object map for table 'ListBatchProcessType'.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListBatchProcessTypeMap : EntityMap
    {
        #region Properties
        #region Object related
        /// <summary>
        /// Returns typeof ListBatchProcessType
        /// </summary>
        public override System.Type ObjectType
        {
            get { return typeof(ListBatchProcessType); }
        }

        /// <summary>
        /// Returns typeof ListBatchProcessTypeList
        /// </summary>
        public override System.Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<ListBatchProcessType>); }
        }

        /// <summary>
        /// Creates the appropriate entity list for ListBatchProcessType
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            // Null input gives an empty list rather than null.
            EntityObjectList<ListBatchProcessType> eolist = new EntityObjectList<ListBatchProcessType>();
            if (list != null)
            {
                eolist.AddRange(list);
            }
            return eolist;
        }

        /// <summary>
        /// ListBatchProcessType primary key columns
        /// </summary>
        public override string[] PrimaryKeyColumns
        {
            get { return pkcolumns; }
        }

        /// <summary>
        /// ListBatchProcessType columns
        /// </summary>
        public override string[] Columns
        {
            get { return columns; }
        }

        /// <summary>
        /// ListBatchProcessType attributes
        /// </summary>
        public override string[] Attributes
        {
            get { return attributes; }
        }

        /// <summary>
        /// ListBatchProcessType relations
        /// </summary>
        public override string[] Relations
        {
            get { return relations; }
        }

        /// <summary>
        /// ListBatchProcessType unique indexes
        /// </summary>
        public override string[] UniqueIndexes
        {
            get { return uniqueindexes; }
        }

        /// <summary>
        /// ListBatchProcessType large properties
        /// </summary>
        public override string[] LargeProperties
        {
            get { return largeProperties; }
        }

        /// <summary>
        /// ListBatchProcessType extended properties
        /// </summary>
        public override StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }

        /// <summary>
        /// ListBatchProcessType class mappings
        /// </summary>
        public override IDictionary<object, Type> ClassMaps
        {
            get { return classMaps; }
        }
        #endregion

        #region Table related
        /// <summary>
        /// Returns the table name (ListBatchProcessType)
        /// </summary>
        public override string TableName
        {
            get { return "ListBatchProcessType"; }
        }

        /// <summary>
        /// Returns false
        /// </summary>
        public override bool IsView
        {
            get { return false; }
        }

        /// <summary>
        /// Returns false
        /// </summary>
        public override bool IsUDFView
        {
            get { return false; }
        }
        #endregion

        #region Custom operation related
        /// <summary>
        /// Returns false
        /// </summary>
        public override bool CustomUpdateCommand
        {
            get { return false; }
        }

        /// <summary>
        /// Returns false
        /// </summary>
        public override bool CustomInsertCommand
        {
            get { return false; }
        }

        /// <summary>
        /// Returns false
        /// </summary>
        public override bool CustomDeleteCommand
        {
            get { return false; }
        }
        #endregion

        #region Other Stuff
        public override string DatabaseSuffix
        {
            get { return ""; }
        }

        public override string ClassMapColumn
        {
            get { return null; }
        }
        #endregion
        #endregion

        #region Helper methods
        /// <summary>
        /// Returns the columns that comprise the given unique index
        /// </summary>
        /// <param name="uniqueIndex">Name of unique index</param>
        /// <returns>String[] of columns</returns>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            // Always null. This is consistent with uniqueindexes being empty.
            return null;
        }

        /// <summary>
        /// Returns a Hashtable.of all Relation infos
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary relations = new Hashtable(1);
			// The key "BatchProcessBatchProcessType" must match the single entry in the relations
			// array. Both rules are Rule.None, so changing or deleting a batch process type does
			// nothing to the BatchProcess rows that point at it.
			relations.Add("BatchProcessBatchProcessType", new RelationInfo(Factory, typeof(ListBatchProcessType), typeof(BatchProcess), "BatchProcessTypeUid", "BatchProcessTypeUid", Rule.None, Rule.None));
            return relations;
        }

        /// <summary>
        /// Returns the IPkInitializer for this Entity Map
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            // New rows get a fresh Guid as their key, which fits the UNIQUEIDENTIFIER type of
            // BatchProcessTypeUid.
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Writes the basic schema for the table
        /// </summary>
        protected override void WriteBasicSchema(System.Data.DataTable table)
        {
            DataColumn column;

			// A DataColumn allows DBNull unless told otherwise, so the columns below without an
			// explicit AllowDBNull still accept null in the DataTable. NOT NULL columns are
			// reported through IsRequired, not enforced here.
			column = table.Columns.Add("BatchProcessTypeUid", typeof(System.Guid));
			column.Unique = true;
			column = table.Columns.Add("ExternalID", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("Name", typeof(string));
			column = table.Columns.Add("Notes", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("ConfigurationAQN", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("ProcessAQN", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("SummaryXSLT", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("SummaryRouting", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("DetailXSLT", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("DetailRouting", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("MaxConcurrency", typeof(short));
			column = table.Columns.Add("Inactive", typeof(bool));
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("UserDefined", typeof(short));
			column = table.Columns.Add("AutoStartDetail", typeof(bool));
			column = table.Columns.Add("Hide", typeof(bool));
			column = table.Columns.Add("AllowIsCached", typeof(bool));

			// Setting the primary key also makes the column non-nullable and unique. This keeps
			// the key consistent with the single pkcolumns entry.
			table.PrimaryKey = new DataColumn[] { table.Columns["BatchProcessTypeUid"] };
        }

        /// <summary>
        /// Writes the relations contained in the map
        /// </summary>
        protected override void WriteRelations(System.Data.DataTable table)
        {
			// The name check stops a second Add from throwing when the map is applied to the same
			// DataSet again. The relation is only built if BatchProcess is already in the DataSet;
			// if that table arrives later, this side adds nothing.
			if (table.DataSet.Relations["ListBatchProcessType*BatchProcess.BatchProcessTypeUid"] == null && table.DataSet.Tables.Contains("BatchProcess"))
			{
				// The parent table is looked up by name, so it has to match TableName. Both ends
				// join on BatchProcessTypeUid, which must keep the same Guid type in both tables.
				DataRelation rel = table.DataSet.Relations.Add("ListBatchProcessType*BatchProcess.BatchProcessTypeUid", table.DataSet.Tables["ListBatchProcessType"].Columns["BatchProcessTypeUid"], table.DataSet.Tables["BatchProcess"].Columns["BatchProcessTypeUid"]);
				// No action is taken on BatchProcess rows when the parent key changes or the
				// parent is deleted. This matches the rules given in GetRelationInfos.
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
        }

        /// <summary>
        /// Returns true if map contains given property, false if not
        /// </summary>
        public override bool HasColumn(string propName)
        {
            // The match is exact and case-sensitive, so "name" is not found even though "Name" is.
            foreach (string prop in this.Columns)
            {
                if (prop == propName)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Returns true if property is required (NOT NULL in the database)
        /// </summary>
        public override bool IsRequired(string propName)
        {
            // This list must stay in step with the columns above that are left without
            // AllowDBNull, and with the NOT NULL columns in the database. Names not listed,
            // including unknown ones, count as optional.
            switch (propName)
            {
				case "BatchProcessTypeUid": return true;
				case "Name": return true;
				case "MaxConcurrency": return true;
				case "Inactive": return true;
				case "UserDefined": return true;
				case "AutoStartDetail": return true;
				case "Hide": return true;
				case "AllowIsCached": return true;
			}
            return false;
        }

        /// <summary>
        /// Returns true if property is inherited from a sub table
        /// </summary>
        public override bool IsHidden(string propName)
        {
            switch (propName)
            {
			}
            return false;
        }

        /// <summary>
        /// Returns true if property is considered a large property (i.e. blob)
        /// </summary>
        public override bool IsLargeProperty(string propName)
        {
            switch (propName)
            {
			}
            return false;
        }

        /// <summary>
        /// Returns the property maximum size (string, byte[], char[] only), -1 if unbounded.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            // Only bounded VARCHAR columns have a size. Notes (TEXT), the XML columns and all
            // non-string columns return -1, meaning unbounded or not applicable.
            switch (propName)
            {
				case "ExternalID": return 25;
				case "Name": return 100;
				case "ConfigurationAQN": return 255;
				case "ProcessAQN": return 255;
				case "SummaryRouting": return 255;
				case "DetailRouting": return 255;
			}
            return -1;
        }

        /// <summary>
        /// Returns the property scale (decimal, double, float only).
        /// </summary>
        public override int GetPropertyScale(string propName)
        {
            switch (propName)
            {
			}
            return -1;
        }

        /// <summary>
        /// Returns the property precision (byte, byte?, sbyte, sbyte?, short, short?, int, int?, long, long?, decimal, decimal?, double, double?, float, float? only).
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
				// MaxConcurrency is SMALLINT (5 digits). UserDefined is TINYINT (3 digits) in the
				// database but is carried as short, so its values must stay within 0 to 255 even
				// though short allows more.
				case "MaxConcurrency": return 5;
				case "UserDefined": return 3;
			}
            return -1;
        }

        /// <summary>
        /// Returns the property DateTimeBehavior (DateTime only).
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
				// LastModifiedDate is stored as UTC; every other DateTime column has no conversion
				// behaviour.
				case "LastModifiedDate": return DateTimeBehavior.Utc;
			}
            return DateTimeBehavior.None;
        }

        /// <summary>
        /// Returns the type of the given property
        /// </summary>
        /// <param name="propName">Property name to query</param>
        /// <returns>String of property type</returns>
        /// <exception cref="System.ApplicationException">If unable to find the given property</exception>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
				case "BatchProcessTypeUid": return "UNIQUEIDENTIFIER";
				case "ExternalID": return "VARCHAR";
				case "Name": return "VARCHAR";
				case "Notes": return "TEXT";
				case "ConfigurationAQN": return "VARCHAR";
				case "ProcessAQN": return "VARCHAR";
				case "SummaryXSLT": return "XML";
				case "SummaryRouting": return "VARCHAR";
				case "DetailXSLT": return "XML";
				case "DetailRouting": return "VARCHAR";
				case "MaxConcurrency": return "SMALLINT";
				case "Inactive": return "BIT";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
				case "UserDefined": return "TINYINT";
				case "AutoStartDetail": return "BIT";
				case "Hide": return "BIT";
				case "AllowIsCached": return "BIT";
			}
            // An unknown name throws here. GetPropertyType instead defers to the base class for
            // unknown names.
            throw new ApplicationException("Unable to find property " + propName);
        }

        /// <summary>
        /// Returns the type of the given property
        /// </summary>
        /// <param name="propName">Property name to query</param>
        /// <returns>The Type of the property</returns>
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
				case "BatchProcessTypeUid": return typeof(System.Guid);
				case "ExternalID": return typeof(string);
				case "Name": return typeof(string);
				case "Notes": return typeof(string);
				case "ConfigurationAQN": return typeof(string);
				case "ProcessAQN": return typeof(string);
				case "SummaryXSLT": return typeof(string);
				case "SummaryRouting": return typeof(string);
				case "DetailXSLT": return typeof(string);
				case "DetailRouting": return typeof(string);
				case "MaxConcurrency": return typeof(short);
				case "Inactive": return typeof(bool);
				case "LastModifiedByUid": return typeof(System.Guid);
				case "LastModifiedDate": return typeof(System.DateTime);
				case "UserDefined": return typeof(short);
				case "AutoStartDetail": return typeof(bool);
				case "Hide": return typeof(bool);
				case "AllowIsCached": return typeof(bool);
			}
            // Names not in this table go to the base map, so the two type lookups can differ for
            // unknown names.
            return base.GetPropertyType(propName);
        }

        /// <summary>
        /// Returns the property relation info object(which contains the name of the
        /// table that the relation is on, the columns on that table, etc.).
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
			}
            return null;
        }

        /// <summary>
        /// Returns the root property name to use when editing XML
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            switch (propName)
            {
			}
            // No property has an XML root name, so every call reaches this throw, including
            // SummaryXSLT and DetailXSLT.
            throw new ApplicationException("Unable to find property " + propName);
        }

        /// <summary>
        /// Initializes the column and attribute arrays.
        /// </summary>
        public ListBatchProcessTypeMap()
        {
        }
        #region Arrays
#pragma warning disable 109
        private new readonly static string[] pkcolumns = new string[] {"BatchProcessTypeUid"};
        private new readonly static string[] columns = new string[] {"BatchProcessTypeUid","ExternalID","Name","Notes","ConfigurationAQN","ProcessAQN","SummaryXSLT","SummaryRouting","DetailXSLT","DetailRouting","MaxConcurrency","Inactive","LastModifiedByUid","LastModifiedDate","UserDefined","AutoStartDetail","Hide","AllowIsCached"};
        /// <summary>
        /// Attributes lists exactly the same names as columns, so adding a column means adding it
        /// to both arrays.
        /// </summary>
        private new readonly static string[] attributes = new string[] {"BatchProcessTypeUid","ExternalID","Name","Notes","ConfigurationAQN","ProcessAQN","SummaryXSLT","SummaryRouting","DetailXSLT","DetailRouting","MaxConcurrency","Inactive","LastModifiedByUid","LastModifiedDate","UserDefined","AutoStartDetail","Hide","AllowIsCached"};
        private new readonly static string[] relations = new string[] {"BatchProcessBatchProcessType"};
        private new readonly static string[] uniqueindexes = new string[0];
        private new readonly static string[] largeProperties = new string[0];
        private new readonly static StringDictionary extendedProperties = new StringDictionary();
        #endregion
        #region Class-to-table mappings
        // Class mappings
        private readonly static IDictionary<object, System.Type> classMaps = null;

        #endregion Class-to-table mappings
#pragma warning restore 109
        #endregion
    }
}
