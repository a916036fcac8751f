namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	using System.Diagnostics.CodeAnalysis;

	/// <summary>
	/// EntityMap implementation class.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class MeaningfulUseSummaryMap : EntityMap
	{
		/// <summary>
		/// Overridden to create <see cref="Neo.Framework.EntityObjectList{T}">typed object collection</see> returned by getters.
		/// </summary>
		/// <param name="list">Objects being wrapped</param>
		/// <returns>List of type {MeaningfulUseSummary}</returns>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// The returned list is typed so getters can cast it to EntityObjectList of
			// MeaningfulUseSummary; a null input gives an empty list rather than null.
			var eo = new EntityObjectList<MeaningfulUseSummary>();
			if (list != null) eo.AddRange(list);
			return eo;
		}

		// type of object returned
		public override Type ObjectType { get { return typeof(MeaningfulUseSummary); } }

		// type of collection that contains same object
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<MeaningfulUseSummary>); } }

		/// <value>
		/// Mapped physical table name or programmatic view name
		/// </value>
		public override string TableName { get { return @"MeaningfulUseSummary"; } }

		/// <summary>
		/// Array of PrimaryKey <see cref="System.String"/> containing primary key column names.
		/// </summary>
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }

		/// <summary>
		/// Array of <see cref="string"/> containing my column names.
		/// </summary>
		public override string[] Columns { get { return columns; } }

		
		/// <summary>
		/// Array of <see cref="string"/> containing my column names.
		/// </summary>
		public override string[] Attributes { get { return attributes; } }

		/// <summary>
		/// Array of columns used for defining relations of this entity.
		/// </summary>
		public override string[] Relations { get { return relations; } }

		/// <summary>
		/// Array of LargeProperty <see cref="System.String"/> containing columns with large amount of data.
		/// </summary>
		public override string[] LargeProperties { get { return largeProperties; } }

		/// <summary>
		/// Dictionary of ClassMaps which has classmapcolumn value as key and derived class type as value
		/// </summary>
		public override IDictionary<Object, Type> ClassMaps { get { return classMaps; } }

		/// <value>
		/// True if mapped to a programmatic view.
		/// </value>
		public override bool IsView { get { return false; } }

		/// <value>
		/// True if mapped to a programmatic UDF view.
		/// </value>
		public override bool IsUDFView { get { return false; } }

		/// <value>
		/// True if we have our own Update Stored Procedure
		/// </value>
		public override bool CustomUpdateCommand { get { return false; } }

		/// <value>
		/// True if we have our own Insert Stored Procedure
		/// </value>
		public override bool CustomInsertCommand { get { return false; } }

		/// <value>
		/// True if we have our own Delete Stored Procedure
		/// </value>
		public override bool CustomDeleteCommand { get { return false; } }

		/// <summary>
		/// Overridden to return database suffix used by <see cref="TableName"/> since
		///	different entity objects may reside in different databases.
		///	Implementation should return either <c>@""</c> or one of the following format: <c>@"."</c>, 
		///	<c>@"db."</c>, <c>@"db..</c>.</c>
		///	A non-empty suffix is always used by Oracle and other non Microsoft (notably MySQL v6+ or better) database backends.
		/// </summary>
		public override string DatabaseSuffix { get { return @""; } }

		/// <value>
		/// MapColumn which has the type of object.
		/// </value>
		public override string ClassMapColumn { get { return null; } }

		/// <value>
		/// List of matching index names in the unique index list
		/// </value>
		public override string[] UniqueIndexes { get { return uniqueindexes; } }

		/// <summary>
		/// Returns the columns in the specified unique index
		/// </summary>
		/// <param name="uniqueIndex">Unique Index name</param>
		/// <returns>Array of Columns</returns>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// No unique indexes are declared, so every index name yields null rather than a column
			// array; callers must handle null.
			return null;
		}

		/// <summary>
		/// Empty dictionary, shared by every instance of this map because the field is static.
		/// </summary>
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }
		private static readonly StringDictionary extendedProperties = new StringDictionary
{
};

		/// <summary>
		/// RelationInfos refer to column name, hold rowType and rowRule information for 
		/// establishing/maintaining parent-child relation between selected tables.
		/// These relation infos ensure appropriate update/delete actions are taken
		/// on child tables when the parent table's data are operated upon.
		/// </summary>
		/// <returns>IDictionary</returns>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			// No parent-child relations exist for this summary, so no cascade or set-null actions
			// run when its rows change.
			IDictionary infoTable = new Hashtable(0);
			return infoTable;
		}

		/// <summary>
		/// Method to get PkInitializer
		/// </summary>
		/// <returns>IPkInitializer</returns>
		public override IPkInitializer GetPkInitializer()
		{
			// The only key column, RowId, is an int: a new row takes the key given, or none.
			return new UserPkInitializer();
		}
		
		/// <summary>
		/// Method to Write InitSchema. This is called the first time any software queries for the schema (hence it is never called directly from code).
		/// </summary>
		/// <param name="table">Data Table to create basic check schema</param>
		protected override void WriteBasicSchema(DataTable table)
		{
			// column 'RowId'
			DataColumn rowIdCol = table.Columns.Add("RowId", typeof(int));
			// Unique on a DataColumn lets DBNull repeat, so several rows with a null RowId can
			// coexist in the table.
			rowIdCol.Unique = true;
			// Nulls are allowed in every column here, matching IsRequired always returning false.
			rowIdCol.AllowDBNull = true;
			// column 'RuleNumber'
			DataColumn ruleNumberCol = table.Columns.Add("RuleNumber", typeof(int));
			ruleNumberCol.AllowDBNull = true;
			// column 'RuleDescription'
			DataColumn ruleDescriptionCol = table.Columns.Add("RuleDescription", typeof(string));
			ruleDescriptionCol.AllowDBNull = true;
			// column 'Numerator'
			DataColumn numeratorCol = table.Columns.Add("Numerator", typeof(int));
			numeratorCol.AllowDBNull = true;
			// column 'Denominator'
			DataColumn denominatorCol = table.Columns.Add("Denominator", typeof(int));
			denominatorCol.AllowDBNull = true;
			// column 'CurrentValue'
			DataColumn currentValueCol = table.Columns.Add("CurrentValue", typeof(string));
			currentValueCol.AllowDBNull = true;
			// column 'Goal'
			DataColumn goalCol = table.Columns.Add("Goal", typeof(string));
			goalCol.AllowDBNull = true;
			// column 'MetGoal'
			DataColumn metGoalCol = table.Columns.Add("MetGoal", typeof(bool));
			// MetGoal is stored separately from CurrentValue and Goal, which are strings, so
			// whether the goal was met is never computed from them here.
			metGoalCol.AllowDBNull = true;
			// column 'ProviderUid'
			DataColumn providerUidCol = table.Columns.Add("ProviderUid", typeof(Guid));
			providerUidCol.AllowDBNull = true;
			// column 'ProviderLnFn'
			DataColumn providerLnFnCol = table.Columns.Add("ProviderLnFn", typeof(string));
			providerLnFnCol.AllowDBNull = true;
			
			// Setting PrimaryKey makes ADO.NET force AllowDBNull to false and Unique to true on
			// RowId.
			table.PrimaryKey = new DataColumn[] { table.Columns["RowId"] };

			// Reasserted after the key is set because assigning PrimaryKey had just turned
			// AllowDBNull off; moving this above the previous line would lose it.
			table.Columns["RowId"].AllowDBNull = true;

		}

		/// <summary>
		/// Ordinal, case-sensitive match against the column list; "rowid" is not found.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string c in columns)
				if (c == propName) return true;
			return false;
		}

		/// <summary>
		/// These three are constant for every property because the summary has no required, hidden
		/// or large columns.
		/// </summary>
		public override bool IsRequired(string propName) { return false; }
		public override bool IsHidden(string propName) { return false; }
		public override bool IsLargeProperty(string propName) { return false; }

/// <summary>
		///	Returns the maximum allowed number of character in the specified property.
		/// </summary>
		/// <param name="propName">The name of the property</param>
		/// <returns>The maximum size</returns>	
		public override int GetPropertyMaxSize(string propName)
		{
			// Sizes in characters, matching the VARCHAR columns in GetPropertyTypeName; for
			// example a CurrentValue of 26 characters exceeds the limit of 25.
			switch (propName)
			{
			case "RuleDescription": return 500;
			case "CurrentValue": return 25;
			case "Goal": return 100;
			case "ProviderLnFn": return 150;
			}
			// -1 means no size limit applies, as for the integer, bit and Guid columns.
			return -1;
		}
/// <summary>
		///	Returns the number of decimal places that the specified property should be rounded to.
		/// </summary>
		/// <param name="propName">The name of the property</param>
		/// <returns>The number of decimal places</returns>
		public override int GetPropertyScale(string propName)
		{
			// -1 for every property since no column here is decimal.
			return -1;
		}

		/// <summary>
		///	Returns the precision (maximum number of digits) that the specified property may contain.
		/// </summary>
		/// <param name="propName">The name of the property</param>
		/// <returns>The number of decimal digits</returns>		
		public override int GetPropertyPrecision(string propName)
		{
			return -1;
		}
/// <summary>
		///	Returns the specified DateTime property's behavior.
		/// </summary>
		/// <param name="propName">The name of the property</param>
		/// <returns>The DateTimeBehavior enumeration value</returns>		
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			// No DateTime columns exist in this table.
			return DateTimeBehavior.None;
		}

		/// <param name="propName">The name of the property</param>
		/// <returns>The MSSQL database type as a string</returns>
		public override string GetPropertyTypeName(string propName)
		{
			// Unlike GetPropertyType, an unknown name throws instead of falling back to the base
			// class.
			switch (propName)
			{
			case "RowId": return "INTEGER";
			case "RuleNumber": return "INTEGER";
			case "RuleDescription": return "VARCHAR";
			case "Numerator": return "INTEGER";
			case "Denominator": return "INTEGER";
			case "CurrentValue": return "VARCHAR";
			case "Goal": return "VARCHAR";
			case "MetGoal": return "BIT";
			case "ProviderUid": return "UNIQUEIDENTIFIER";
			case "ProviderLnFn": return "VARCHAR";
			}
			// Names are matched case-sensitively, so a wrong case also throws.
			throw new ApplicationException("Unable to find property " + propName);
		}
		
		/// <summary>
		///	Returns the Type of a property. 
		///	</summary>
		///	<param name="propName">The name of the property.</param>
		///	<returns>The .NET Type of the property.</returns>
		///	<remarks>If no match is found, the base <see cref="EntityMap.GetPropertyType(string)"/> method is called.</remarks>
		public override System.Type GetPropertyType(string propName)
		{
			switch (propName)
			{
			case "RowId": return typeof(System.Int32);
			case "RuleNumber": return typeof(System.Int32);
			case "RuleDescription": return typeof(System.String);
			case "Numerator": return typeof(System.Int32);
			case "Denominator": return typeof(System.Int32);
			case "CurrentValue": return typeof(System.String);
			case "Goal": return typeof(System.String);
			case "MetGoal": return typeof(System.Boolean);
			case "ProviderUid": return typeof(System.Guid);
			case "ProviderLnFn": return typeof(System.String);
			}
			// Unknown names defer to the base map rather than throwing.
			return base.GetPropertyType(propName);
		}
		
		/// <summary>
		/// Returns property informantion between relation name and property
		/// </summary>
		/// <param name="propName">Relationname</param>
		/// <returns>
		/// Returns property informantion between relation name and property
		/// </returns>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			// With no relations, every name gives null.
			return null;
		}

		/// <summary>
		/// Returns Xml Root Element for a given relation name
		/// </summary>
		/// <param name="propName">Relation name</param>
		/// <returns>Xml Root Element</returns>
		public override string GetXmlPropertyRootName(string propName)
		{
			// This map has no relations, so every relation name is unknown and throws.
			throw new ApplicationException("Unable to find property " + propName);
		}

		// columns that comprise the primary key
		private static readonly string[] pkcolumns = new string[] { "RowId" };
		
		// columns available to user code
		private static readonly string[] columns = new string[] { "RowId", "RuleNumber", "RuleDescription", "Numerator", "Denominator", "CurrentValue", "Goal", "MetGoal", "ProviderUid", "ProviderLnFn" };

		/// <summary>
		/// Same list and order as columns; both must be kept in step when a column is added.
		/// </summary>
		private static readonly string[] attributes = new string[] { "RowId", "RuleNumber", "RuleDescription", "Numerator", "Denominator", "CurrentValue", "Goal", "MetGoal", "ProviderUid", "ProviderLnFn" };
		
		// columns used for relations
		private static readonly string[] relations = new string[] {
		 };
		// list of unique index names
		private static readonly string[] uniqueindexes = new string[] {
		 };
		// columns used for large data
		private static readonly string[] largeProperties = new string[] {

			};
          // hash table with list of classmaps
		private static readonly IDictionary<object, Type> classMaps=null;
	}

}
