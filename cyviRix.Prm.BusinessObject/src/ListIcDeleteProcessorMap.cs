using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{	
	/// <summary>
	/// The EntityMap class defines the structure for an object type and its relationship to a relational database table. 
	/// No transactions are run against the database in the EntityMap class, but TableName properties are used to generate ADO.NET SQL queries that may be run from other components. 
	/// This template generates code for ListIcDeleteProcessorMap from the columns found in the ListIcDeleteProcessor database table.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListIcDeleteProcessorMap : EntityMap
	{
		// columns for all objects of this type
		private static readonly string[] pkcolumns = new string[] { "IcDeleteProcessorUid" };

		/// <summary>
		/// Order and names must stay aligned with attributes and with the columns added in
		/// WriteBasicSchema, since each list is looked up by the same names.
		/// </summary>
		private static readonly string[]  columns = new string[] { "IcDeleteProcessorUid", "DeletableRegistryEntityEnumString", "ProcessingOrder", "OriginalMessageName", "TableName", "DeleteView", "AdditionalParameters", "Notes", "UserDefined", "Inactive", "LastModifiedDate", "LastModifiedByUid" };
		
		/// <summary>
		/// Property names equal the column names one to one, so no name translation happens between
		/// row and object.
		/// </summary>
		private static readonly string[] attributes = new string[] { "IcDeleteProcessorUid", "DeletableRegistryEntityEnumString", "ProcessingOrder", "OriginalMessageName", "TableName", "DeleteView", "AdditionalParameters", "Notes", "UserDefined", "Inactive", "LastModifiedDate", "LastModifiedByUid" };
		
		/// <summary>
		/// No relations are mapped, matching GetRelationInfos returning an empty table and
		/// GetPropertyRelationInfo returning null.
		/// </summary>
		private static readonly string[]  relations = new string[0];

		private static readonly string[] uniqueindexes = new string[0];

		// properties that are blob-like that need special treatment
		private static readonly string[] largeProperties = new string[0];

		/// <summary>
		/// Returns a <see cref="EntityObjectList"/> of appropriate type
		/// </summary>
	 	public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
		    var entityObjectList = new EntityObjectList<ListIcDeleteProcessor>();
			// A null source gives an empty typed list instead of an exception.
			if (list != null)
			{
				entityObjectList.AddRange(list);
			}
			return entityObjectList;
		}

		/// <summary>
		/// The entity object type stored in this table.
		/// </summary>
		public  override Type ObjectType
		{
			get
			{
				return typeof(ListIcDeleteProcessor);
			}
		}

		/// <summary>
		/// The EntityObjectList type used for objects of this table.
		/// </summary>
		public  override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<ListIcDeleteProcessor>);
			}
		}

		/// <summary>
		/// The database table name for this EntityMap.
		/// </summary>
		public  override string TableName
		{
			get
			{
				return "ListIcDeleteProcessor";
			}
		}

		/// <summary>
		/// Array of columns that comprise the primary key for this EntityMap.
		/// </summary>
		public  override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}

		/// <summary>
		/// Array of all column names for this EntityMap.
		/// </summary>
		public  override string[] Columns
		{
			get
			{
				return columns;
			}
		}
		
		/// <summary>
		/// Array of all non-private properties for this EntityMap.
		/// </summary>
		public  override string[] Attributes
		{
			get
			{
				return attributes;
			}
		}
		
		/// <summary>
		/// Array of all relations for this EntityMap.
		/// </summary>
		public  override string[] Relations
		{
			get
			{
				return relations;
			}
		}

		/// <summary>
		/// Array of all BLOB, TEXT or binary properties for this EntityMap (not populated unless 
		/// a object of this type has been explicitly downloaded).
		/// </summary>
		public  override string[] LargeProperties
		{
			get
			{
				 return largeProperties;
			}
		}

		/// <summary>
		/// Hashtable of all flattened relations.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
		    // Empty because this entity has no flattened relations.
		    IDictionary relateInfos = new Hashtable(0);
			return relateInfos;
		}

		/// <summary>
		/// Uses the New GUID initializer.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			// New objects get a fresh Guid key on the client side, so the key column is not an
			// identity column.
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Initialize all of the data columns in the DataSchema DataTable
		/// </summary>
		/// <param name="table">The DataTable to add the DataColumns to.</param>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn dcol = table.Columns.Add("IcDeleteProcessorUid", typeof(Guid));
			// Uniqueness here mirrors the primary key set at the end of this method.
			dcol.Unique = true;
			dcol = table.Columns.Add("DeletableRegistryEntityEnumString", typeof(String));
			dcol = table.Columns.Add("ProcessingOrder", typeof(Int32));
			dcol = table.Columns.Add("OriginalMessageName", typeof(String));
			dcol = table.Columns.Add("TableName", typeof(String));
			dcol = table.Columns.Add("DeleteView", typeof(String));
			dcol = table.Columns.Add("AdditionalParameters", typeof(String));
			// Only the column added just before each AllowDBNull line is nullable; the others keep
			// the DataColumn default.
			dcol.AllowDBNull = true;
			dcol = table.Columns.Add("Notes", typeof(String));
			dcol.AllowDBNull = true;
			dcol = table.Columns.Add("UserDefined", typeof(Int16));
			dcol = table.Columns.Add("Inactive", typeof(Boolean));
			dcol = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			dcol = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			dcol.AllowDBNull = true;
			// The primary key must be set after the column exists, so this stays last.
			table.PrimaryKey = new DataColumn[] { table.Columns["IcDeleteProcessorUid"] };
		}
		/// <summary>
		/// Returns whether the given property name belongs to this object type.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			// Comparison is ordinal and case-sensitive, so "tablename" does not match "TableName".
			foreach (string column in columns)
			{
				if (column == propName)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Returns whether the given property is marked as a required attribute.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			// The nullable columns AdditionalParameters, Notes and LastModifiedByUid fall through
			// to false.
			switch(propName)
			{
				case "IcDeleteProcessorUid": return true;
				case "DeletableRegistryEntityEnumString": return true;
				case "ProcessingOrder": return true;
				case "OriginalMessageName": return true;
				case "TableName": return true;
				case "DeleteView": return true;
				case "UserDefined": return true;
				case "Inactive": return true;
				case "LastModifiedDate": return true;
			}
			return false;
		}

		/// <summary>
		/// Returns whether the given property is marked as a hidden attribute.
		/// </summary>
		public override bool IsHidden(string propName)
		{
            return false;
		}

        /// <summary>
        /// Returns whether the given property is marked as a large property attribute.
        /// </summary>
        public override bool IsLargeProperty(string propName)
        {
            return false;
        }
        
        /// <summary>
		/// Returns the max size (column width) of a given property.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			// Sizes apply to the VARCHAR columns; -1 means no width limit is declared, which
			// covers the TEXT, numeric and Guid columns.
			switch(propName)
			{
				case "DeletableRegistryEntityEnumString": return 100;
				case "OriginalMessageName": return 100;
				case "TableName": return 100;
				case "DeleteView": return 100;
			}
			return -1;
		}

		/// <summary>
		/// Returns the scale of a given property.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		/// <summary>
		/// Returns the precision of a given property.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			// ProcessingOrder is a 10-digit INTEGER and UserDefined a 3-digit TINYINT, though
			// UserDefined is held as Int16 in .NET.
			switch(propName)
			{
			case "ProcessingOrder": return 10;
			case "UserDefined": return 3;
			}
			return -1;
		}

		/// <summary>
		/// Return the behavior of the date-time for a given property.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
			// Only LastModifiedDate is stamped automatically when the row changes.
			case "LastModifiedDate": return DateTimeBehavior.None;
			}
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// Returns the database type name for a given property.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
			case "IcDeleteProcessorUid": return "UNIQUEIDENTIFIER";
			case "DeletableRegistryEntityEnumString": return "VARCHAR";
			case "ProcessingOrder": return "INTEGER";
			case "OriginalMessageName": return "VARCHAR";
			case "TableName": return "VARCHAR";
			case "DeleteView": return "VARCHAR";
			case "AdditionalParameters": return "TEXT";
			case "Notes": return "TEXT";
			case "UserDefined": return "TINYINT";
			case "Inactive": return "BIT";
			case "LastModifiedDate": return "DATETIME";
			case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
			}
			// Unlike GetPropertyType, an unknown name throws instead of deferring to the base.
			throw new ApplicationException("Unable to find property " + propName);
		}

		/// <summary>
		/// Returns the .NET type for a given property.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
			case "IcDeleteProcessorUid": return typeof(Guid);
			case "DeletableRegistryEntityEnumString": return typeof(String);
			case "ProcessingOrder": return typeof(Int32);
			case "OriginalMessageName": return typeof(String);
			case "TableName": return typeof(String);
			case "DeleteView": return typeof(String);
			case "AdditionalParameters": return typeof(String);
			case "Notes": return typeof(String);
			case "UserDefined": return typeof(Int16);
			case "Inactive": return typeof(Boolean);
			case "LastModifiedDate": return typeof(DateTime);
			case "LastModifiedByUid": return typeof(Guid);
			}
			return base.GetPropertyType(propName);
		}

		/// <summary>
		/// Returns the RelationInfo (if any) for a given property.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			return null;
		}

		/// <summary>
		/// Returns the root Xml property name (if any) for a given property.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			// Throws for every name because this entity has no XML properties.
			throw new ApplicationException("Unable to find property " + propName);
		}

		private static readonly StringDictionary extendedProperties = new StringDictionary();

		/// <summary>
		/// Returns all user-definable extended properties associated with an entity map.
		/// </summary>
		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		/// <summary>
		/// Null means no inheritance mapping, consistent with ClassMapColumn returning null.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// As a child class for use on a given table to allow inheritance.
		/// </summary>
		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}

		/// <summary>
		/// Specifies if this object is a view.
		/// </summary>
		public override bool IsView
		{
			get { return false; }
		}

		/// <summary>
		/// Specifies if this object is a UDF view.
		/// </summary>
		public override bool IsUDFView
		{
			get { return false; }
		}

		/// <summary>
		/// For internal use.
		/// </summary>
		public override bool CustomUpdateCommand
		{
			get { return false; }
		}

		/// <summary>
		/// For internal use.
		/// </summary>
		public override bool CustomInsertCommand
		{
			get { return false; }
		}

		/// <summary>
		/// For internal use.
		/// </summary>
		public override bool CustomDeleteCommand
		{
			get { return false; }
		}

		/// <summary>
		/// For internal use.
		/// </summary>
		public override string DatabaseSuffix
		{
			get { return ""; }
		}

		/// <summary>
		/// For internal use.
		/// </summary>
		public override string ClassMapColumn
		{
			get { return null; }
		}

		/// <summary>
		/// Returns the unique index of this entity map.
		/// </summary>
		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		/// <summary>
		/// Used for retrieving unique index data
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			switch(uniqueIndex)
			{
				// No unique indexes exist, so every name gets null.
				default:
					return null;
			}
		}
	}
}
