#pragma warning disable 1591
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject {


	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    /// <summary>
    /// The class to create the EntityMap for the object ViewFindDpnAndUdt
    /// </summary>
    public class ViewFindDpnAndUdtMap : EntityMap
    {


		#region IEntityMap Members

		/// <summary>
		/// A null input yields an empty list rather than null, so callers can enumerate the result
		/// without a null check.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ViewFindDpnAndUdt> l = new EntityObjectList<ViewFindDpnAndUdt>();
			if (list != null)
			{
				l.AddRange(list);
			}
			return l;
		}
		#endregion


		#region EntityMap Members

		/// <summary>
		/// Returns the actual IEntityObject instance type
		/// </summary>
		public override Type ObjectType
		{
			get
			{
				return typeof(ViewFindDpnAndUdt);
			}
		}

		/// <summary>
		/// Returns the actual IEntityObjectList instance type
		/// </summary>
		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<ViewFindDpnAndUdt>);
			}
		}

		/// <summary>
		/// The name of the backing data table or sproc.
		/// </summary>
        public override string TableName { get { return "ViewFindDpnAndUdt"; } }
		/// <summary>
		/// This view is keyed on UId alone. Lookups that pass a key array, such as FindObject or
		/// ReloadObject, must therefore supply exactly one Guid.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "UId" };
		/// <summary>
		/// An array containing the primary key column or columns.
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}

		/// <summary>
		/// This list must stay in step with attributes, with the cases in GetPropertyType and
		/// GetPropertyTypeName, and with the columns added in WriteBasicSchema. A name that is
		/// missing from any of them is handled inconsistently.
		/// </summary>
		private static readonly string[] columns = new string[] { "UId", "ExternalID", "Name", "Inactive", "UserDefined", "Notes", "ForeignKeyIndex", "DpnType" };
		/// <summary>
		/// An array containing the columns.
		/// </summary>
		public override string[] Columns
		{
			get
			{
				// The same static array instance is returned on every call, so any change a caller
				// makes to it is seen by every user of this map.
				return columns;
			}
		}

		private static readonly string[] attributes = new string[] { "UId", "ExternalID", "Name", "Inactive", "UserDefined", "Notes", "ForeignKeyIndex", "DpnType" };
		/// <summary>
		/// An array containing the attributes.
		/// </summary>
		public override string[] Attributes
		{
			get
			{
				return attributes;
			}
		}

		private static readonly string[] relations = new string[0];

		/// <summary>
		/// An array containing the relations.
		/// </summary>
		public override string[] Relations
		{
			get
			{
				return relations;
			}
		}

		private static readonly string[] uniqueindexes = new string[] {  };
		/// <summary>
		/// An array containing all the unique indexes.
		/// </summary>
		public override string[] UniqueIndexes
		{
			get
			{
				return uniqueindexes;
			}
		}

		/// <summary>
		/// An array containing all the column names which compose the index with the given name.
		/// </summary>
		/// <param name="uniqueIndex">The unique index name.</param>
		/// <returns>An array containing all the column names which compose the index with the given name.</returns>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// This returns null rather than an empty array, because the map declares no unique
			// indexes. Callers must check for null before iterating.
			return null;
		}

		private static readonly string[] largeProperties = new string[0];
		/// <summary>
		/// An array containing names of potentially large(array,blob,text) properties.
		/// </summary>
		public override string[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}

		/// <summary>
        /// Gets the extended properties associated with this table.
        /// </summary>
        /// <returns></returns>
        public override System.Collections.Specialized.StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }

        private static readonly System.Collections.Specialized.StringDictionary extendedProperties =  new System.Collections.Specialized.StringDictionary();

		/// <summary>
		/// A subclass dictonary. Keys must be be a disjoint list across all the maps. 
		/// </summary>
		/// Can be null
		/// The key must not be null
		/// A key may be either a string or an object
		/// Returns a dictionary of primary key and subclass type.
		public override IDictionary<Object,Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}

		/// <summary>
		/// The value is null, meaning this view has no subclass mapping. ClassMapColumn is null for
		/// the same reason.
		/// </summary>
		private static readonly IDictionary<Object,Type> classMaps = null;


        /// <summary>
        /// The map is marked as a view, and all custom insert, update and delete commands are off.
        /// </summary>
        public override bool IsView { get { return true; } }

		/// <summary>
		/// Tells if this is a view based on one or more tables
		/// </summary>
        public override bool IsUDFView { get { return false; } }

        public override bool CustomUpdateCommand { get { return false; } }

        public override bool CustomInsertCommand { get { return false; } }

        public override bool CustomDeleteCommand { get { return false; } }

        /// <summary>
        /// The database suffix used for master-detail sets.
        /// </summary>
        /// Will be used by the runtime to find a a connection string name
        /// with this sufix.
        /// <example>
        /// if the connection name of the constructor is 
        /// "Connection_100_ConnString", and the DatabaseSufix is "100", then when executing
        /// database commands for this entity map, the "100" database will be used.
        /// </example>
        /// <returns>the string</returns>
        public override string DatabaseSuffix { get { return ""; } }

        /// <summary>
        /// Used for concreate implementation of the same base class
        /// </summary>
        public override string ClassMapColumn
        {
            // No discriminator column is used, which is consistent with ClassMaps being null.
            get { return null; }
        }

		/// <summary>
		/// This method is used by the BOG generated classes to populate the backing DataTable.
		/// </summary>
		/// <param name="table"></param>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			// UId is the only column marked Unique. The PrimaryKey assignment at the end of this
			// method also makes it non-nullable.
			column = table.Columns.Add("UId", typeof(System.Guid));
			 column.Unique = true;
			column = table.Columns.Add("ExternalID", typeof(string));
			 // ExternalID and Notes are the only nullable columns. This matches IsRequired, which
			 // lists every other column.
			 column.AllowDBNull = true;
			column = table.Columns.Add("Name", typeof(string));
			column = table.Columns.Add("Inactive", typeof(bool));
			// UserDefined is held as Int16, although the database type name is TINYINT with
			// precision 3. Values read from the view must fit Int16.
			column = table.Columns.Add("UserDefined", typeof(System.Int16));
			column = table.Columns.Add("Notes", typeof(string));
			 column.AllowDBNull = true;
			column = table.Columns.Add("ForeignKeyIndex", typeof(System.Int32));
			column = table.Columns.Add("DpnType", typeof(string));
			// The key is assigned after all columns exist, because it refers to the UId column by
			// name.
			table.PrimaryKey = new DataColumn[] { table.Columns["UId"] };

		}

		/// <summary>
		/// Test if a property exists.
		/// </summary>
		/// <param name="propName">The property name.</param>
		/// <returns>Returns true if the given column is included in this map otherwise false.</returns>
		public override bool HasColumn(string propName)
		{
			// This writes a debug line on every lookup, and only in Debug builds.
			System.Diagnostics.Debug.Write("map.HasColumn(" + propName + ")\n");
			foreach (string c in columns)
			{
				// The comparison is ordinal and case-sensitive, so "uid" does not match "UId".
				if (c == propName)
					return true;
			}
			return false;
		}


		/// <summary>
		/// Test if a property is required.
		/// </summary>
		/// <param name="propName">The property name.</param>
		/// <returns>Returns true if the given column is required otherwise false.</returns>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				// This list must mirror the columns left non-nullable in WriteBasicSchema.
				case "UId":
				case "Name":
				case "Inactive":
				case "UserDefined":
				case "ForeignKeyIndex":
				case "DpnType":
					return true;
				default:
					return false;
			}
		}


		/// <summary>
		/// Test if a property is hidden from generated code.
		/// </summary>
		/// <param name="propName">The property name.</param>
		/// <returns>Returns true if the given column is hidden from generated code otherwise false.</returns>
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				default:
					return false;
			}
		}


		/// <summary>
		/// Test if a property is a large property. (array, blob, text)
		/// </summary>
		/// <param name="propName">The property name.</param>
		/// <returns>Returns true if the given column is a large property otherwise false.</returns>
		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				default:
					return false;
			}
		}


		/// <summary>
		/// Gets the maximum size of the given property.
		/// </summary>
		/// <param name="propName">The property name.</param>
		/// <returns>Returns the maximum size in bytes of the given column.</returns>
		public override int GetPropertyMaxSize(string propName)
		{
			// Sizes are character limits of the VARCHAR columns. -1 means no size applies, for
			// example for Notes (TEXT) and for the numeric columns.
			switch (propName)
			{
				case "ExternalID":
					return 25;
				case "Name":
					return 100;
				case "DpnType":
					return 22;
				default:
					return -1;
			}
		}

		/// <summary>
		/// Gets the scale of the given property.
		/// </summary>
		/// <param name="propName">The property name.</param>
		/// <returns>Returns the decimal scale of the given column.</returns>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default:
					return -1;
			}

		}

		/// <summary>
		/// Gets the precision of the given property.
		/// </summary>
		/// <param name="propName">The property name.</param>
		/// <returns>Returns the decimal precision of the given column.</returns>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				// Only the integer columns carry a precision. For example, ForeignKeyIndex has
				// precision 10, which covers the full Int32 range of 10 digits.
				case "UserDefined":
					return 3;
				case "ForeignKeyIndex":
					return 10;
				default:
					return -1;
			}

		}

		/// <summary>
		/// Gets the datetime behavior of the given property.
		/// </summary>
		/// <param name="propName">The property name.</param>
		/// <returns>Returns the datetime behavior of the given column.</returns>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				default:
					return DateTimeBehavior.None;
			}

		}



        /// <summary>
		/// Gets the type name of the given property.
		/// </summary>
		/// <param name="propName">The property name.</param>
		/// <returns>Returns the TypeName of the given column.</returns>
		public override string GetPropertyTypeName(string propName)
		{
			// Unknown names throw here, whereas GetPropertyType falls back to the base class. A
			// misspelled name therefore fails in one method and not the other.
			switch (propName)
			{
				case "UId":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "Name":
					return "VARCHAR";
				case "Inactive":
					return "BIT";
				case "UserDefined":
					return "TINYINT";
				case "Notes":
					return "TEXT";
				case "ForeignKeyIndex":
					return "INTEGER";
				case "DpnType":
					return "VARCHAR";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}

		}

		/// <summary>
		/// Gets the type of the given property.
		/// </summary>
		/// <param name="propName">The property name.</param>
		/// <returns>Returns the Type of the given column.</returns>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "UId":
					return typeof(System.Guid);
				case "ExternalID":
					return typeof(string);
				case "Name":
					return typeof(string);
				case "Inactive":
					return typeof(bool);
				case "UserDefined":
					return typeof(System.Int16);
				case "Notes":
					return typeof(string);
				case "ForeignKeyIndex":
					return typeof(System.Int32);
				case "DpnType":
					return typeof(string);
				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Gets the relation info of the given property.
		/// </summary>
		/// <param name="propName">The property name.</param>
		/// <returns>Returns the RelationInfo of the given column.</returns>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				default:
					return null;
			}
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			// No property has an XML root name, so every call throws, including calls for valid
			// column names.
			switch (propName)
			{
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}


		#endregion


		#region EntityPersisterMap Members

	    public override IPkInitializer GetPkInitializer()
	    {
	        // New keys are generated as fresh Guids, which matches the Guid type of UId.
	        return new NewGuidPkInitializer(); 
	    }

	    protected override IDictionary GetRelationInfos()
		{
			// An empty table is returned because the view has no relations. This agrees with the
			// empty relations array.
			IDictionary det = new Hashtable(0);
			return det;
		}
		#endregion



    }

}
#pragma warning restore 1591
