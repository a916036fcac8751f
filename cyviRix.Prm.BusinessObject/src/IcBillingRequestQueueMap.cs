/*
 * Describes one database table to the Neo mapping layer: its name, key, column list and per-column
 * metadata. Generic framework code uses these answers to build DataTables, check values and create
 * lists of IcBillingRequestQueue entities without knowing the type. Every answer comes from static
 * arrays or from switch statements on the property name, matched case-sensitively. The same twelve
 * names must therefore stay consistent across columns, attributes, WriteBasicSchema, IsRequired,
 * GetPropertyType and GetPropertyTypeName. The entity has no relations, no unique indexes, no
 * large or hidden properties and no class hierarchy, so those members return empty or fixed
 * results.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Collections;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	#region IcBillingRequestQueueMap Class

	/// <summary>
	/// Map for IcBillingRequestQueue
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class IcBillingRequestQueueMap: EntityMap
	{
		#region CreateEntityList
		/// <summary>
		/// CreateEntityList
		/// </summary>
		/// <param name="list"></param>
		/// <returns>IEntityObject</returns>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// Builds a list typed to this entity. A null input yields an empty list rather than
			// null, so callers can enumerate the result without checking it first.
			EntityObjectList<IcBillingRequestQueue> eList = new EntityObjectList<IcBillingRequestQueue>();

			if (list != null)
			{
				eList.AddRange(list);
			}

			return eList;
		}
		#endregion
		#region Type
		/// <summary>
		/// Type
		/// </summary>
		public override Type ObjectType
		{
			get { return typeof(IcBillingRequestQueue); }
		}
		/// <summary>
		/// Type
		/// </summary>
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<IcBillingRequestQueue>); }
		}
		#endregion
		#region TableName
/// <summary>
/// TableName
/// </summary>
public override string TableName
{
	get { return "IcBillingRequestQueue"; }
}	
		#endregion
		#region PrimaryKeyColumns
		/// <summary>
		/// PrimaryKeyColumns
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}
		#endregion
		#region PrimaryKeyColumns
	/// <summary>
	/// Single-column key. WriteBasicSchema creates this column as a Guid and makes it the
	/// DataTable's primary key.
	/// </summary>
	private static readonly string[] pkcolumns = 
		new string[] {
			"IcBillingRequestQueueUid",
		};
		#endregion
        #region Columns
        /// <summary>
        /// Columns
        /// </summary>
        public override string[] Columns
        {
            get { return columns; }
        }
        #endregion
        #region Attributes
        /// <summary>
        /// Attributes
        /// </summary>
        public override string[] Attributes
        {
            get { return attributes; }
        }
        #endregion
        #region Attributes
	/// <summary>
	/// The property names exposed by the entity. It holds the same twelve names, in the same order,
	/// as columns, because every property maps straight to one column; a new column must be added
	/// to both arrays.
	/// </summary>
	private static readonly string[] attributes = 
		new string[] {
			"IcBillingRequestQueueUid",
			"Name",
			"RequestParameters",
			"IsProcessed",
			"IsFailed",
			"ProcessedDate",
			"RetryAttempts",
			"MaxRetryAttempts",
			"DiagnosticMessage",
			"Error",
			"LastModifiedDate",
			"LastModifiedByUid",
		};
	#endregion
        #region Columns
	/// <summary>
	/// Backs both Columns and HasColumn. Its order matches the order in which WriteBasicSchema
	/// creates the DataTable columns.
	/// </summary>
	private static readonly string[] columns = 
		new string[] {
			"IcBillingRequestQueueUid",
			"Name",
			"RequestParameters",
			"IsProcessed",
			"IsFailed",
			"ProcessedDate",
			"RetryAttempts",
			"MaxRetryAttempts",
			"DiagnosticMessage",
			"Error",
			"LastModifiedDate",
			"LastModifiedByUid",
		};
	#endregion
		#region Relations
		/// <summary>
		/// Relations
		/// </summary>
		public override string[] Relations
		{
			get { return relations; }
		}
		#endregion
		#region Relations
	/// <summary>
	/// Empty. GetRelationInfos and GetPropertyRelationInfo likewise report no relations, so this
	/// entity has no foreign-key navigation.
	/// </summary>
	private static readonly string[] relations = 
		new string[] {
		};
	#endregion
		#region LargeProperties
		/// <summary>
		/// LargeProperties is relevant for value objects
		/// </summary>
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}
		#endregion
		#region LargeProperties
	/// <summary>
	/// Empty, which agrees with IsLargeProperty returning false for every name.
	/// </summary>
	private static readonly string[] largeProperties = 
		new string[] {
		};
	#endregion
		#region ClassMaps
		/// <summary>
		/// ClassMaps
		/// </summary>
		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}
		#endregion
	// Hide class maps.  This entity is not a member of a hierarchy.
	private static readonly IDictionary<object, Type> classMaps = null;
		#region IsView
		/// <summary>
		/// IsView
		/// </summary>
		public override bool IsView
		{
			get { return false; }
		}
		#endregion
		#region IsUDFView
		/// <summary>
		/// IsUDFView
		/// </summary>
		public override bool IsUDFView
		{
			get { return false; }
		}
		#endregion
	#region CustomUpdateCommand
	/// <summary>
	/// CustomUpdateCommand
	/// </summary>
	public override bool CustomUpdateCommand
	{
		get { return false; }
	}
	#endregion
	#region CustomInsertCommand
	/// <summary>
	/// CustomInsertCommand
	/// </summary>
	public override bool CustomInsertCommand
	{
		get { return false; }
	}
	#endregion
	#region CustomDeleteCommand
	/// <summary>
	/// CustomDeleteCommand
	/// </summary>
	public override bool CustomDeleteCommand
	{
		get { return false; }
	}
	#endregion


		#region DatabaseSuffix
		/// <summary>
		/// DatabaseSuffix
		/// </summary>
		public override string DatabaseSuffix
		{
			get { return ""; }
		}
		#endregion

		#region ClassMapColumn
		/// <summary>
		/// ClassMapColumn
		/// </summary>
		public override string ClassMapColumn
		{
			get { return null;}
		}
		#endregion
		#region UniqueIndexes
		/// <summary>
		/// UniqueIndexes
		/// </summary>
		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}
		#endregion
		#region uniqueindexes
	/// <summary>
	/// No unique indexes besides the key, which is why GetUniqueIndexColumns returns null for any
	/// index name.
	/// </summary>
	private static readonly string[] uniqueindexes = 
		new string[] {
		};
		#endregion
		#region GetUniqueIndexColumns
		/// <summary>
		/// GetUniqueIndexColumns
		/// </summary>
		/// <param name="uniqueIndex"></param>
		/// <returns>string[]</returns>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}
		#endregion
		#region ExtendedProperties
		/// <summary>
		/// ExtendedProperties
		/// </summary>
		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}
		/// <summary>
		/// A single static dictionary shared by all instances of this map, so anything added to it
		/// is seen by every user of the map.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		#endregion
		#region GetRelationInfos
		/// <summary>
		/// GetRelationInfos
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			// Creates a new empty table on every call, so callers cannot rely on getting the same
			// instance twice.
			IDictionary dict = new Hashtable(0);
			return dict;
		}
		#endregion
		#region GetPkInitializer
		/// <summary>
		/// GetPkInitializer
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			// Returns a fresh initializer on every call; NewGuidPkInitializer decides what key
			// value it produces.
			return new NewGuidPkInitializer();
		}
		#endregion
		#region WriteBasicSchema
		/// <summary>
		/// WriteBasicSchema
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
			// The key column. It is marked Unique here, and the PrimaryKey assignment at the end
			// of this method also applies to it.
			col = table.Columns.Add("IcBillingRequestQueueUid", typeof(System.Guid));
			col.Unique = true;
			col = table.Columns.Add("Name", typeof(System.String));
			col = table.Columns.Add("RequestParameters", typeof(System.String));
			// AllowDBNull is set on exactly the five columns that IsRequired reports as optional:
			// RequestParameters, ProcessedDate, DiagnosticMessage, Error and LastModifiedByUid.
			// Keep the schema and IsRequired in step when adding a column.
			col.AllowDBNull = true;
			col = table.Columns.Add("IsProcessed", typeof(System.Boolean));
			col = table.Columns.Add("IsFailed", typeof(System.Boolean));
			col = table.Columns.Add("ProcessedDate", typeof(System.DateTime));
			col.AllowDBNull = true;
			// Both retry counters are held as a .NET short here and in GetPropertyType, while
			// GetPropertyTypeName reports TINYINT and GetPropertyPrecision reports 3 for them.
			col = table.Columns.Add("RetryAttempts", typeof(short));
			col = table.Columns.Add("MaxRetryAttempts", typeof(short));
			col = table.Columns.Add("DiagnosticMessage", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("Error", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;
			// Assigning PrimaryKey makes ADO.NET treat the key column as unique and non-nullable,
			// so a row without IcBillingRequestQueueUid cannot be added to the table.
			table.PrimaryKey = new DataColumn[]{table.Columns["IcBillingRequestQueueUid"]};
		}
		#endregion

	#region IEntityMap Members
		#region HasColumn
		/// <summary>
		/// HasColumn
		/// </summary>
		/// <param name="propName"></param>
		/// <returns>bool</returns>
		public override bool HasColumn(string propName)
		{
			// A linear, case-sensitive scan of the twelve column names. For example, "Name"
			// returns true, while "name" or a null propName returns false.
			foreach (string col in columns)
			{
				if (col == propName)
					return true;
			}
			return false;
		}
		#endregion
		#region IsRequired
		/// <summary>
		/// IsRequired
		/// </summary>
		/// <param name="propName"></param>
		/// <returns>bool</returns>
		public override bool IsRequired(string propName)
		{
			// Seven properties are required: the key, Name, the two flags, the two retry counters
			// and LastModifiedDate. Any other name, including an unknown one, falls through to
			// false rather than raising an error.
			switch(propName)
			{
			case "IcBillingRequestQueueUid":
				return true;
			case "Name":
				return true;
			case "IsProcessed":
				return true;
			case "IsFailed":
				return true;
			case "RetryAttempts":
				return true;
			case "MaxRetryAttempts":
				return true;
			case "LastModifiedDate":
				return true;
			}
			return false;
		}
		#endregion
		#region IsHidden

		/// <summary>
		/// IsHidden
        /// This property allows an Entity to have properties that are hidden
        /// from serialization and are therefore able to be added to the entity later at run time.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns>bool</returns>
		public override bool IsHidden(string propName)
		{
			// There are no case labels, so every property, known or unknown, is reported as not
			// hidden.
			switch(propName)
			{
			default:
				return false;
			}
		}
		#endregion
		#region IsLargeProperty
		/// <summary>
		/// IsLargeProperty
		/// </summary>
		/// <param name="propName"></param>
		/// <returns>bool</returns>
		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
			default:
				return false;
			}
		}
		#endregion
		#region GetPropertyMaxSize
		/// <summary>
		/// GetPropertyMaxSize
		/// </summary>
		/// <param name="propName"></param>
		/// <returns>int</returns>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
            // Name is the only property with a length limit, matching its VARCHAR type. The TEXT
            // columns and all non-string columns get -1.
            case "Name": return 100;
			default: 
				return -1;
			}
		}
		#endregion
		#region GetPropertyScale
		/// <summary>
		/// GetPropertyScale
		/// </summary>
		/// <param name="propName"></param>
		/// <returns>int</returns>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
			default: 
				return -1;
			}
		}
		#endregion
		#region GetPropertyPrecision
		/// <summary>
		/// GetPropertyPrecision
		/// </summary>
		/// <param name="propName"></param>
		/// <returns>int</returns>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
            // Only the two retry counters report a precision; every other name, including unknown
            // ones, gets -1.
            case "RetryAttempts": return 3;
            case "MaxRetryAttempts": return 3;
			default: 
				return -1;
			}
		}
		#endregion
		#region GetPropertyDateTimeBehavior
		/// <summary>
		/// GetPropertyDateTimeBehavior
		/// </summary>
		/// <param name="propName"></param>
		/// <returns>DateTimeBehavior</returns>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
			// Both date columns are marked Utc; every other name, including non-date ones, gets
			// None.
			case "ProcessedDate": 
				return DateTimeBehavior.Utc;
			case "LastModifiedDate": 
				return DateTimeBehavior.Utc;
			default: 
				return DateTimeBehavior.None;
			}
		}
		#endregion
		#region GetPropertyTypeName
		/// <summary>
		///GetPropertyTypeName
		/// </summary>
		/// <param name="propName"></param>
		/// <returns>string</returns>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
			// Returns the database type name for each column. Unlike GetPropertyType, an unknown
			// name is not passed to the base class but raises an ApplicationException that names
			// the property.
			case "IcBillingRequestQueueUid":
				return "UNIQUEIDENTIFIER";
			case "Name":
				return "VARCHAR";
			case "RequestParameters":
				return "TEXT";
			case "IsProcessed":
				return "BIT";
			case "IsFailed":
				return "BIT";
			case "ProcessedDate":
				return "DATETIME";
			case "RetryAttempts":
				return "TINYINT";
			case "MaxRetryAttempts":
				return "TINYINT";
			case "DiagnosticMessage":
				return "TEXT";
			case "Error":
				return "TEXT";
			case "LastModifiedDate":
				return "DATETIME";
			case "LastModifiedByUid":
				return "UNIQUEIDENTIFIER";
			default: 
				throw new ApplicationException("Unable to find property " + propName);
			}
		}
		#endregion
		#region GetPropertyType
		/// <summary>
		/// GetPropertyType
		/// </summary>
		/// <param name="propName"></param>
		/// <returns>Type</returns>
		public override Type GetPropertyType(string propName) 
		{
			switch (propName)
			{
			case "IcBillingRequestQueueUid":
				return typeof(System.Guid);
			case "Name":
				return typeof(System.String);
			case "RequestParameters":
				return typeof(System.String);
			case "IsProcessed":
				return typeof(System.Boolean);
			case "IsFailed":
				return typeof(System.Boolean);
			case "ProcessedDate":
				return typeof(System.DateTime);
			case "RetryAttempts":
				return typeof(short);
			case "MaxRetryAttempts":
				return typeof(short);
			case "DiagnosticMessage":
				return typeof(System.String);
			case "Error":
				return typeof(System.String);
			case "LastModifiedDate":
				return typeof(System.DateTime);
			case "LastModifiedByUid":
				return typeof(System.Guid);
			default: 
				// Names outside the twelve columns are resolved by the EntityMap base class
				// instead of failing here.
				return base.GetPropertyType(propName);
			}
		}
		#endregion
		#region GetPropertyRelationInfo
		/// <summary>
		/// GetPropertyRelationInfo
		/// </summary>
		/// <param name="propName"></param>
		/// <returns>RelationInfo</returns>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
			default: 
				// No property carries relation info, so every name, known or unknown, yields null.
				return null;
			}
	 	}
		#endregion
		#region GetXmlPropertyRootName
		/// <summary>
		/// GetXmlPropertyRootName
		/// </summary>
		/// <param name="propName"></param>
		/// <returns>string</returns>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
			default: 
				// With no case labels, this throws for every property name and includes the name
				// in the message.
				throw new ApplicationException("Unable to find property " + propName);
			}
		}
		#endregion
	#endregion
	}

	#endregion
}
