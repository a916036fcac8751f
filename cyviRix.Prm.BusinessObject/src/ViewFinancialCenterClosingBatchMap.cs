using Neo.Core.Util;
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using Neo;
	using Neo.Core;
	using Neo.Framework;
	using System.Collections;
	using System.Collections.Generic;
	using System.Data;

	/// <summary>
	/// Represents the TableMap for ViewFinancialCenterClosingBatch entities.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewFinancialCenterClosingBatchMap : EntityMap
	{
		#region Fields
		/// <summary>
		/// The view is keyed by a single Guid column. This array and the PrimaryKey set in
		/// WriteBasicSchema must name the same column.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "ViewFinancialCenterClosingBatchUid" };
		/// <summary>
		/// Columns and attributes list the same names in the same order. HasColumn searches this
		/// array, so a column added to the schema must also be added here.
		/// </summary>
		private static readonly string[] columns = new string[] { "ViewFinancialCenterClosingBatchUid" ,"FinancialCenterUid" ,"ARBatchUid" };
        private static readonly string[] attributes = new string[] { "ViewFinancialCenterClosingBatchUid" ,"FinancialCenterUid" ,"ARBatchUid" };
        /// <summary>
        /// The map declares no relations, so GetRelationInfos and GetPropertyRelationInfo have
        /// nothing to return.
        /// </summary>
        private static readonly string[] relations = new string[]  
			{ 
			};
		private static readonly string[] uniqueindexes = new string[]  
			{ 
			};
		private static readonly string[] largeProperties = new string[0];
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = 
			new System.Collections.Specialized.StringDictionary();
		/// <summary>
		/// Null means the map does no class mapping. ClassMapColumn also returns null to match.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		#endregion Fields

		#region Methods
		/// <summary>
		/// Override EntityObjectList creation to create EntityObjectList(ViewFinancialCenterClosingBatch).
		/// </summary>
		/// <param name="list">IEnumerable of ViewFinancialCenterClosingBatch</param>
		/// <returns>EntityObjectList of ViewFinancialCenterClosingBatch</returns>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// A null input gives an empty typed list rather than null, so callers can always
			// enumerate the result.
			EntityObjectList<ViewFinancialCenterClosingBatch> l = new EntityObjectList<ViewFinancialCenterClosingBatch>();
			if (list != null)
			{
				// Items are added as given. Nothing here checks their type or removes duplicates.
				l.AddRange(list);
			}
			return l;
		}

		#endregion Methods

		#region Properties
		/// <summary>
		/// Type that this map represents.
		/// </summary>
		public override Type ObjectType
		{
			get { return typeof(ViewFinancialCenterClosingBatch); }
		}

		/// <summary>
		/// Type that represents a list of this type.
		/// </summary>
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ViewFinancialCenterClosingBatch>); }
		}

		/// <summary>
		/// The Table name that is mapped to this entity.
		/// </summary>
		public override string TableName
		{
			get { return "ViewFinancialCenterClosingBatch"; }
		}

		/// <summary>
		/// The Primary Key columns for this entity.
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		/// <summary>
		/// The full list of column names.
		/// </summary>
		public override string[] Columns
		{
			get { return columns; }
		}

		/// <summary>
		/// The full list of attribute names.
		/// </summary>
		public override string[] Attributes
		{
			get { return attributes; }
		}

		/// <summary>
		/// The full list of relation names.
		/// </summary>
		public override string[] Relations
		{
			get { return relations; }
		}

		/// <summary>
		/// The large property names.
		/// </summary>
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		/// <summary>
		/// The class map dictionary which maps class map column values to types.
		/// </summary>
		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}

		/// <summary>
		/// Whether this map is a view.
		/// </summary>
		public override bool IsView
		{
			// This map is a plain view, not a UDF view, so IsUDFView below must stay false.
			get { return true; }
		}

		/// <summary>
		/// Whether this map is a UDF View.
		/// </summary>
		public override bool IsUDFView
		{
			get { return false; }
		}

		/// <summary>
		/// Whether this map specifies a custom update command instead of the default one.
		/// </summary>
		public override bool CustomUpdateCommand
		{
			get { return false; }
		}

		/// <summary>
		/// Whether this map specifies a custom insert command instead of the default one.
		/// </summary>
		public override bool CustomInsertCommand
		{
			get { return false; }
		}

		/// <summary>
		/// Whether this map specifies a custom delete command instead of the default one.
		/// </summary>
		public override bool CustomDeleteCommand
		{
			get { return false; }
		}

		/// <summary>
		/// The database entity suffix.
		/// </summary>
		public override string DatabaseSuffix
		{
			get { return ""; }
		}

		/// <summary>
		/// The class map column.
		/// </summary>
		public override string ClassMapColumn
		{
			get { return null; }
		}

		/// <summary>
		/// The list of unique indexes.
		/// </summary>
		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		/// <summary>
		/// Provides a list of columns that a unique index uses.
		/// </summary>
		/// <param name="uniqueIndex">Name of the unique index</param>
		/// <returns>List of columns that make up a unique index</returns>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// There are no unique indexes, so every name, including null, returns null.
			switch(uniqueIndex)
			{
			default:
				return null;
			}
		}

		/// <summary>
		/// The extended properties on the table.
		/// </summary>
		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		/// <summary>
		/// Gets the relation infos of this map.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary infos = new System.Collections.Hashtable(0);
			return infos;
		}

		/// <summary>
		/// Gets a new PK initializer object.
		/// </summary>
		/// <returns>PK initializer instance</returns>
		public override IPkInitializer GetPkInitializer()
		{
			// Each new entity gets a freshly generated Guid key, even though the map is a view.
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Creates the basic table schema in the DataTable parameter.
		/// </summary>
		/// <param name="table">Output DataTable that should be populated with the table schema from this map.</param>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			// The key column is created as unique but nullable.
			column = table.Columns.Add("ViewFinancialCenterClosingBatchUid", typeof(System.Guid));
				column.Unique = true;
				column.AllowDBNull = true;
			column = table.Columns.Add("FinancialCenterUid", typeof(System.Guid));
			column = table.Columns.Add("ARBatchUid", typeof(System.Guid));
			// In ADO.NET, assigning PrimaryKey turns AllowDBNull off on the key column. The next
			// line turns it back on. Without it, rows with a null key would be rejected.
			table.PrimaryKey = new DataColumn[] { table.Columns["ViewFinancialCenterClosingBatchUid"] };
				table.Columns["ViewFinancialCenterClosingBatchUid"].AllowDBNull = true;
		}

		/// <summary>
		/// Indicates whether the prop name is a valid data column.
		/// </summary>
		/// <param name="propName">name of the property in the Object class</param>
		/// <returns>true if propname exists as a data column.</returns>
		public override bool HasColumn(string propName)
		{
			// The match is exact and case-sensitive. A name that differs only in case is reported
			// as missing.
			foreach (string s in columns)
			{
				if (s == propName)
					return true;
			}
			return false;
		}
		/// <summary>
		/// Indicates whether the property is required.
		/// </summary>
		/// <param name="propName">name of the property in the Object class</param>
		/// <returns>true if required; false otherwise.</returns>
		public override bool IsRequired(string propName)
		{
			// Only the two foreign Guids are required. The key is not listed, so its value is left
			// to the PK initializer or the view.
			switch (propName)
			{
				case "FinancialCenterUid":
					return true;
				case "ARBatchUid":
					return true;
				default:
					return false;
			}
		}
		/// <summary>
		/// Indicates whether the property is hidden from the user.
		/// </summary>
		/// <param name="propName">name of the property in the Object class</param>
		/// <returns>true if property should be hidden; false otherwise.</returns>
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				default:
					return false;
			}
		}
		/// <summary>
		/// Indicates whether the property is treated like a large property by the system.
		/// Such properties are not loaded by default.
		/// </summary>
		/// <param name="propName">name of the property in the Object class</param>
		/// <returns>true if property contains a large amount of data path; false otherwise.</returns>
		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
				default:
					return false;
			}
		}
		/// <summary>
		///  Gets the maximum size for a property (which should be a string) or -1 if size does not apply.
		/// </summary>
		/// <param name="propName">name of the property in the Object class</param>
		/// <returns>-1 if size is not the correct type; otherwise, maximum size of the property.</returns>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				default:
					return -1;
			}
		}

		/// <summary>
		///  Gets the configured scale for a numeric property or -1 if scale does not apply.
		/// </summary>
		/// <param name="propName">name of the property in the Object class</param>
		/// <returns>-1 if size is not the correct type (such as text); otherwise, maximum size of the property.</returns>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default:
					return -1;
			}
		}

		/// <summary>
		/// Gets the properly configure precision for a numeric property or -1 if precision does not apply.
		/// </summary>
		/// <param name="propName">name of the property in the Object class</param>
		/// <returns>-1 if property type does not support precision (such as text); otherwise, maximum size of the property.</returns>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				default:
					return -1;
			}
		}

		/// <summary>
		/// Gets the DateTimeBehavior associated with the property.  Helps automatically convert local instances to UTC.
		/// </summary>
		/// <param name="propName">name of the property in the Object class</param>
		/// <returns>DateTimeBehavior value</returns>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			// None of the columns here is a date, so the local-time default is never applied to a
			// real value.
			switch(propName)
			{
				default:
					return DateTimeBehavior.Local;
			}
		}

		/// <summary>
		/// Gets the name of the property type.
		/// </summary>
		/// <param name="propName">name of the property in the Object class</param>
		/// <returns>data column type name.</returns>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{					
				// These names must match the Guid types in WriteBasicSchema and GetPropertyType.
				case "ViewFinancialCenterClosingBatchUid":
					return "UNIQUEIDENTIFIER";
				case "FinancialCenterUid":
					return "UNIQUEIDENTIFIER";
				case "ARBatchUid":
					return "UNIQUEIDENTIFIER";
				// An unknown name throws here, whereas GetPropertyType hands it to the base class.
				// The two methods treat an unknown name differently.
				default: throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Gets the type of property.
		/// </summary>
		/// <param name="propName">name of the property in the Object class</param>
		/// <returns>Type of the property</returns>
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "ViewFinancialCenterClosingBatchUid":
					return typeof(System.Guid);
				case "FinancialCenterUid":
					return typeof(System.Guid);
				case "ARBatchUid":
					return typeof(System.Guid);
				default:
					return base.GetPropertyType(propName);
			}
		}
		
		/// <summary>
		/// Gets the RelationInfo associated with this property.
		/// </summary>
		/// <param name="propName">name of the property in the Object class</param>
		/// <returns>RelationInfo associated with a property.</returns>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				// There are no relations, so every property reports none.
				default: return null;
			}
		}

		/// <summary>
		/// Gets the XML root name for the property if property refers to a data collection.
		/// </summary>
		/// <param name="propName">Name of the property in the object class.</param>
		/// <returns>The root name of the XML collection for the property.</returns>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{
				// No property is a data collection, so every call throws, even for a valid column
				// name.
				default: throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		#endregion Properties
	}
}
