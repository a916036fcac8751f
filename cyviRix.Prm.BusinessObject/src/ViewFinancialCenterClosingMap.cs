/*
 * Describes the ViewFinancialCenterClosing view to the framework: its table name, column list,
 * single Guid primary key and DataTable schema, plus metadata for each property, looked up by
 * name. The map is marked as a view with no relations, unique indexes, large properties or class
 * maps. Most metadata methods return a default for names they don't know. GetPropertyTypeName
 * throws instead, GetPropertyType defers to the base, and GetXmlPropertyRootName throws for every
 * name.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using System.Collections;
	using Neo.Core;
	using Neo.Framework;
	using System.Collections.Specialized;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;

    #region Map
	/// <summary>
	/// Map for the closing view; the entity's base class reads TableName from it.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewFinancialCenterClosingMap : EntityMap
	{
		/// <summary>
		/// Wraps the given entities in a typed list. A null argument gives an empty list instead of
		/// an exception.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ViewFinancialCenterClosing> newList = new EntityObjectList<ViewFinancialCenterClosing>();
			if (list != null)
				newList.AddRange(list);
			return newList;
		}
 

		#region ObjectMap Interface
		public override Type ObjectType { get {return typeof(ViewFinancialCenterClosing);} }
		public override Type ObjectTypeList { get {return typeof(EntityObjectList<ViewFinancialCenterClosing>);} }
		/// <summary>
		/// This name is also the key that the entity's read-lock calls use.
		/// </summary>
		public override string TableName { get { return "ViewFinancialCenterClosing"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
		public override IDictionary<object, Type> ClassMaps { get {return classMaps;} }

        /// <summary>
        /// Marked as a view, and none of the three custom command flags is set.
        /// </summary>
        public override bool IsView { get {return true; } }
        public override bool IsUDFView { get { return false; } }
        public override bool CustomUpdateCommand { get {return false; } }
        public override bool CustomInsertCommand { get {return false; } }
        public override bool CustomDeleteCommand { get {return false; } }
        public override string DatabaseSuffix { get { return ""; } }

		/// <summary>
		/// No class-map column is named, and classMaps below is null.
		/// </summary>
		public override string ClassMapColumn { get { return null; } }
        public override string[] UniqueIndexes { get { return uniqueindexes; } }
        /// <summary>
        /// Returns null for every index name, which fits the empty uniqueindexes array.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }
        public override System.Collections.Specialized.StringDictionary ExtendedProperties { get {return extendedProperties; } }

        /// <summary>
        /// Single-column key; it must match the PrimaryKey set in WriteBasicSchema.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] {
			"FinancialCenterUid"
			};

        /// <summary>
        /// Lists all eleven columns in the order WriteBasicSchema adds them. HasColumn scans this
        /// array.
        /// </summary>
        private static readonly string[] columns = new string[] {
			"FinancialCenterUid",
			"FinancialCenterExternalId",
			"FinancialCenterName",
			"FinancialCenterArClosedThroughDate",
			"BatchCount",
			"DepositCount",
			"DepositAmount",
			"DepositAllocatedAmount",
			"DepositUnallocatedAmount",
			"SuperbillCount",
			"SuperbillTotalAmount"
			};

        /// <summary>
        /// The same eleven names as columns, in the same order.
        /// </summary>
        private static readonly string[] attributes = new string[] {
			"FinancialCenterUid",
			"FinancialCenterExternalId",
			"FinancialCenterName",
			"FinancialCenterArClosedThroughDate",
			"BatchCount",
			"DepositCount",
			"DepositAmount",
			"DepositAllocatedAmount",
			"DepositUnallocatedAmount",
			"SuperbillCount",
			"SuperbillTotalAmount"
			};

        /// <summary>
        /// No relations, unique indexes or large properties, so these arrays are empty rather than
        /// null.
        /// </summary>
        private static readonly string[] relations = new string[] { };
        private static readonly string[] uniqueindexes = new string[] { };
        private static readonly string[] largeProperties = new string[] { };
        private static readonly StringDictionary extendedProperties = new StringDictionary();

        private static readonly IDictionary<object, Type> classMaps = null;

        /// <summary>
        /// Returns an empty table with capacity zero, which fits the empty relations array.
        /// </summary>
        protected override IDictionary GetRelationInfos()
		{
			IDictionary relationInfos = new Hashtable(0);

			return relationInfos;
		}

		/// <summary>
		/// Each call returns a new NewGuidPkInitializer for this map's Guid key.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		#endregion

		#region EntityMap
		/// <summary>
		/// Builds the in-memory table shape in column order. Every nullable column sets AllowDBNull
		/// explicitly. Assigning PrimaryKey at the end makes FinancialCenterUid non-nullable and
		/// unique in the DataTable.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table) 
		{
			DataColumn column;

			// FinancialCenterUid: Guid UNIQUEIDENTIFIER, required, unique
			column = table.Columns.Add("FinancialCenterUid", typeof(Guid));
			column.Unique = true;

			// FinancialCenterExternalId: String VARCHAR, allow null
			column = table.Columns.Add("FinancialCenterExternalId", typeof(string));
			column.AllowDBNull = true;

			// FinancialCenterName: String VARCHAR, required
			column = table.Columns.Add("FinancialCenterName", typeof(string));

			// FinancialCenterArClosedThroughDate: DATE DATE, allow null
			column = table.Columns.Add("FinancialCenterArClosedThroughDate", typeof(DateTime));
			column.AllowDBNull = true;

			// BatchCount: Nullable<Integer> INTEGER, allow null
			column = table.Columns.Add("BatchCount", typeof(int));
			column.AllowDBNull = true;

			// DepositCount: Nullable<Integer> INTEGER, allow null
			column = table.Columns.Add("DepositCount", typeof(int));
			column.AllowDBNull = true;

			// DepositAmount: Nullable<Money> MONEY, allow null
			column = table.Columns.Add("DepositAmount", typeof(decimal));
			column.AllowDBNull = true;

			// DepositAllocatedAmount: Nullable<Money> MONEY, allow null
			column = table.Columns.Add("DepositAllocatedAmount", typeof(decimal));
			column.AllowDBNull = true;

			// DepositUnallocatedAmount: Nullable<Money> MONEY, allow null
			column = table.Columns.Add("DepositUnallocatedAmount", typeof(decimal));
			column.AllowDBNull = true;

			// SuperbillCount: Nullable<Integer> INTEGER, allow null
			column = table.Columns.Add("SuperbillCount", typeof(int));
			column.AllowDBNull = true;

			// SuperbillTotalAmount: Nullable<Money> MONEY, allow null
			column = table.Columns.Add("SuperbillTotalAmount", typeof(decimal));
			column.AllowDBNull = true;

			// Must name the same column as pkcolumns.
			table.PrimaryKey = new DataColumn[] {
				table.Columns["FinancialCenterUid"]
				};
		}

		/// <summary>
		/// Linear, case-sensitive scan of columns: "BatchCount" gives true, "batchcount" gives
		/// false.
		/// </summary>
		public override Boolean HasColumn(string propName) 
		{
			foreach (string col in columns)
				if (col == propName)
					return true;
			return false;
		}

		/// <summary>
		/// Only the key and the name are required. Every other column, including
		/// FinancialCenterExternalId, which has no case here, and any unknown name, gives false.
		/// </summary>
		public override Boolean IsRequired(string propName) 
		{
			switch (propName)
			{
				case "FinancialCenterUid":
					return true;
				case "FinancialCenterName":
					return true;
				case "FinancialCenterArClosedThroughDate":
					return false;
				case "BatchCount":
					return false;
				case "DepositCount":
					return false;
				case "DepositAmount":
					return false;
				case "DepositAllocatedAmount":
					return false;
				case "DepositUnallocatedAmount":
					return false;
				case "SuperbillCount":
					return false;
				case "SuperbillTotalAmount":
					return false;
			}
			return false;
		}

		/// <summary>
		/// No property is hidden, and unknown names also give false.
		/// </summary>
		public override Boolean IsHidden(string propName) 
		{
			switch (propName)
			{
				case "FinancialCenterUid":
					return false;
				case "FinancialCenterExternalId":
					return false;
				case "FinancialCenterName":
					return false;
				case "FinancialCenterArClosedThroughDate":
					return false;
				case "BatchCount":
					return false;
				case "DepositCount":
					return false;
				case "DepositAmount":
					return false;
				case "DepositAllocatedAmount":
					return false;
				case "DepositUnallocatedAmount":
					return false;
				case "SuperbillCount":
					return false;
				case "SuperbillTotalAmount":
					return false;
			}
			return false;
		}

		/// <summary>
		/// Gives false for every name, which fits the empty largeProperties array.
		/// </summary>
		public override Boolean IsLargeProperty(string propName) 
		{
			switch (propName)
			{
				case "FinancialCenterUid":
					return false;
				case "FinancialCenterExternalId":
					return false;
				case "FinancialCenterName":
					return false;
				case "FinancialCenterArClosedThroughDate":
					return false;
				case "BatchCount":
					return false;
				case "DepositCount":
					return false;
				case "DepositAmount":
					return false;
				case "DepositAllocatedAmount":
					return false;
				case "DepositUnallocatedAmount":
					return false;
				case "SuperbillCount":
					return false;
				case "SuperbillTotalAmount":
					return false;
			}
			return false;
		}

		/// <summary>
		/// Only the two string columns have sizes: 25 for FinancialCenterExternalId and 255 for
		/// FinancialCenterName. Every other name, known or not, gives -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName) 
		{
			switch (propName)
			{
				case "FinancialCenterUid":
					return -1;
				case "FinancialCenterExternalId":
					return 25;
				case "FinancialCenterName":
					return 255;
				case "FinancialCenterArClosedThroughDate":
					return -1;
				case "BatchCount":
					return -1;
				case "DepositCount":
					return -1;
				case "DepositAmount":
					return -1;
				case "DepositAllocatedAmount":
					return -1;
				case "DepositUnallocatedAmount":
					return -1;
				case "SuperbillCount":
					return -1;
				case "SuperbillTotalAmount":
					return -1;
			}
			return -1;
		}

		/// <summary>
		/// Returns -1 for every name.
		/// </summary>
		public override int GetPropertyScale(string propName) 
		{
			switch (propName)
			{
				case "FinancialCenterUid":
					return -1;
				case "FinancialCenterExternalId":
					return -1;
				case "FinancialCenterName":
					return -1;
				case "FinancialCenterArClosedThroughDate":
					return -1;
				case "BatchCount":
					return -1;
				case "DepositCount":
					return -1;
				case "DepositAmount":
					return -1;
				case "DepositAllocatedAmount":
					return -1;
				case "DepositUnallocatedAmount":
					return -1;
				case "SuperbillCount":
					return -1;
				case "SuperbillTotalAmount":
					return -1;
			}
			return -1;
		}

		/// <summary>
		/// INTEGER columns give 10, the number of digits in int.MaxValue (2147483647), and MONEY
		/// columns give 19. Every other name gives -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName) 
		{
			switch (propName)
			{
				case "FinancialCenterUid":
					return -1;
				case "FinancialCenterExternalId":
					return -1;
				case "FinancialCenterName":
					return -1;
				case "FinancialCenterArClosedThroughDate":
					return -1;
				case "BatchCount":
					return 10;
				case "DepositCount":
					return 10;
				case "DepositAmount":
					return 19;
				case "DepositAllocatedAmount":
					return 19;
				case "DepositUnallocatedAmount":
					return 19;
				case "SuperbillCount":
					return 10;
				case "SuperbillTotalAmount":
					return 19;
			}
			return -1;
		}

		/// <summary>
		/// No property has any DateTimeBehavior other than None, and neither do unknown names.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) 
		{
			switch (propName)
			{
				case "FinancialCenterUid":
					return DateTimeBehavior.None;
				case "FinancialCenterExternalId":
					return DateTimeBehavior.None;
				case "FinancialCenterName":
					return DateTimeBehavior.None;
				case "FinancialCenterArClosedThroughDate":
					return DateTimeBehavior.None;
				case "BatchCount":
					return DateTimeBehavior.None;
				case "DepositCount":
					return DateTimeBehavior.None;
				case "DepositAmount":
					return DateTimeBehavior.None;
				case "DepositAllocatedAmount":
					return DateTimeBehavior.None;
				case "DepositUnallocatedAmount":
					return DateTimeBehavior.None;
				case "SuperbillCount":
					return DateTimeBehavior.None;
				case "SuperbillTotalAmount":
					return DateTimeBehavior.None;
			}
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// Returns the database type name. Unlike most lookups here, an unknown name throws, so
		/// "Foo" raises "Unable to find property Foo".
		/// </summary>
		public override string GetPropertyTypeName(string propName) 
		{
			switch (propName)
			{
				case "FinancialCenterUid":
					return "UNIQUEIDENTIFIER";
				case "FinancialCenterExternalId":
					return "VARCHAR";
				case "FinancialCenterName":
					return "VARCHAR";
				case "FinancialCenterArClosedThroughDate":
					return "DATE";
				case "BatchCount":
					return "INTEGER";
				case "DepositCount":
					return "INTEGER";
				case "DepositAmount":
					return "MONEY";
				case "DepositAllocatedAmount":
					return "MONEY";
				case "DepositUnallocatedAmount":
					return "MONEY";
				case "SuperbillCount":
					return "INTEGER";
				case "SuperbillTotalAmount":
					return "MONEY";
			}
			throw new System.ApplicationException("Unable to find property " + propName);
		}

		/// <summary>
		/// CLR types of the properties; the date column reports NeoDate. Unknown names go to the
		/// base.
		/// </summary>
		public override Type GetPropertyType(string propName) 
		{
			switch (propName)
			{
				case "FinancialCenterUid":
					return typeof(System.Guid);
				case "FinancialCenterExternalId":
					return typeof(String);
				case "FinancialCenterName":
					return typeof(String);
				case "FinancialCenterArClosedThroughDate":
					return typeof(NeoDate);
				case "BatchCount":
					return typeof(int);
				case "DepositCount":
					return typeof(int);
				case "DepositAmount":
					return typeof(decimal);
				case "DepositAllocatedAmount":
					return typeof(decimal);
				case "DepositUnallocatedAmount":
					return typeof(decimal);
				case "SuperbillCount":
					return typeof(int);
				case "SuperbillTotalAmount":
					return typeof(decimal);
			}
			return base.GetPropertyType(propName);
		}

        /// <summary>
        /// No property carries relation info, so every name gives null.
        /// </summary>
        public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
                case "FinancialCenterUid":
                    return null;
                case "FinancialCenterExternalId":
                    return null;
                case "FinancialCenterName":
                    return null;
                case "FinancialCenterArClosedThroughDate":
                    return null;
                case "BatchCount":
                    return null;
                case "DepositCount":
                    return null;
                case "DepositAmount":
                    return null;
                case "DepositAllocatedAmount":
                    return null;
                case "DepositUnallocatedAmount":
                    return null;
                case "SuperbillCount":
                    return null;
                case "SuperbillTotalAmount":
                    return null;
            }
            return null;
        }

        /// <summary>
        /// Throws for every name, including known columns.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new System.ApplicationException("Unable to find property " + propName);
        }
    #endregion

	}
    #endregion
}
