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
	/// Provides metadata of the ViewRPNAttachment business object.
	/// Do not instantiate or call methods in this class explicitly, use the instance in <see cref="Neo.Core.ObjectContext.EntityMapFactory"/> instead.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewRPNAttachmentMap : EntityMap
	{
		/// <summary>
		/// Creates a new <see cref="EntityList{T}"/> of type ViewRPNAttachment.
		/// </summary>
		/// <param name="list">(Optional) A list of objects to add to the list.</param>
		/// <returns>A <see cref="EntityList{T}"/> containing ViewRPNAttachment objects.</returns>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// A null argument yields an empty list rather than an exception.
			EntityObjectList<ViewRPNAttachment> entityList = new EntityObjectList<ViewRPNAttachment>();
			if (list != null)
				entityList.AddRange(list);
			return entityList;
		}
		
		/// <summary>
        /// Gets the type map for this bus objects
        /// </summary>
		public override Type ObjectType
		{
			get
			{
				return typeof(ViewRPNAttachment);
			}
		}

		/// <summary>
        /// Gets the list type map for this bus object
        /// </summary>
		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<ViewRPNAttachment>);
			}
		}
		
		/// <summary>
        /// Gets the tablename map for this bus object
        /// </summary>
		public override string TableName
		{
			get
			{
				return "ViewRPNAttachment";
			}
		}

		/// <summary>
		/// Key order must match the argument order used by FindObject and ReplaceObject in the
		/// factory.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { 
			"RelAttachmentGroupUid"
		};

		/// <summary>
        /// Gets the primary key column names
        /// </summary>
		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}

		/// <summary>
		/// Order and names must match WriteBasicSchema and the row accessors in
		/// ViewRPNAttachmentBase; HasColumn searches this array.
		/// </summary>
		private static readonly string[] columns = new string[] { 
			"RelAttachmentGroupUid",
			"PatientUid",
			"VisitDate",
			"VisitTypeUid",
			"AttachmentTypeName",
			"AttachmentGroupName",
			"LastModifiedDate"
		};

		/// <summary>
        /// Gets the property names map to columns for this object
        /// </summary>
		public override string[] Columns
		{
			get
			{
				return columns;
			}
		}
		
		/// <summary>
		/// Attributes are the same as columns because every property maps one to one to a view
		/// column.
		/// </summary>
		private static readonly string[] attributes = new string[] { 
			"RelAttachmentGroupUid",
			"PatientUid",
			"VisitDate",
			"VisitTypeUid",
			"AttachmentTypeName",
			"AttachmentGroupName",
			"LastModifiedDate"
		};
			
		/// <summary>
        /// Gets the property names map to attributes for this object
        /// </summary>
		public override string[] Attributes
		{
			get
			{
				return attributes;
			}
		}
		
		/// <summary>
		/// Gets the array of relation strings
		/// </summary>
		private static readonly string[] relations = new string[0];

		/// <summary>
        /// Gets the relations for this object
        /// </summary>
		public override string[] Relations
		{
			get
			{
				return relations;
			}
		}
		
		/// <summary>
		/// Gets the array of names of large properties
		/// </summary>
		private static readonly string[] largeProperties = new string[0];

		/// <summary>
        /// Gets the names of large properties
        /// </summary>
		public override string[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}
		
		/// <summary>
		/// Gets the unique value indexes. 
        /// </summary>
		private static readonly string[] uniqueindexes = new string[0];

		/// <summary>
		/// Gets the unique value indexes. 
        /// </summary>
		public override string[] UniqueIndexes
		{
			get
			{
				return uniqueindexes;
			}
		}

		/// <summary>
        /// Gets the columns of a unique index.
        /// </summary>
        /// <param name="uniqueIndex">The name of the unique index.</param>
        /// <returns>Always null, as this object has no unique indexes.</returns>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
            // Null rather than an empty array, so callers must check for null.
            return null;
		}
		
		private static readonly StringDictionary extendedProperties = new StringDictionary();

        /// <summary>
        /// Gets the ExtendedProperties map to columns for this object
        /// </summary>
		public override StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}

        /// <summary>
        /// Gets the relation infos of this object.
        /// </summary>
		/// <returns>An empty dictionary, as this object has no relations.</returns>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			IDictionary relationInfos = new Hashtable(0);
			return relationInfos;
		}
		
		/// <summary>
        /// Gets the primary key initializer of this object.
        /// </summary>
		/// <returns>A primary key initializer creating new guids.</returns>
		public override IPkInitializer GetPkInitializer()
		{
			// Makes new keys from new Guids, which matches the Guid primary key, even though the
			// view is read-only.
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Creates a datatable containing columns of this object.
		/// </summary>
		/// <param name="table">The DataTable to create the columns in.</param>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
					
			// Unique is set so the DataTable rejects two rows with the same key, ahead of the
			// PrimaryKey being set below.
			column = table.Columns.Add("RelAttachmentGroupUid", typeof(System.Guid));
			column.Unique = true;
			column = table.Columns.Add("PatientUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("VisitDate", typeof(System.DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("VisitTypeUid", typeof(System.Guid));
			column.AllowDBNull = true;
			// AllowDBNull is left at its DataColumn default, and IsRequired reports this column as
			// required.
			column = table.Columns.Add("AttachmentTypeName", typeof(System.String));
			column = table.Columns.Add("AttachmentGroupName", typeof(System.String));
			column.AllowDBNull = true;
			// LastModifiedDate also keeps the default AllowDBNull and is required, matching
			// IsRequired.
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			
			// The primary key is set after all columns exist; DataTable.Rows.Find depends on it.
			table.PrimaryKey = new DataColumn[] { table.Columns["RelAttachmentGroupUid"] };
		}
		
		#region GetPropertyInfo methods
		/// <summary>
		/// Returns true if the entity (table) contains the property(column) specified. 
		/// </summary>
		/// <param name="propName">The name of the property to check for.</param>
		/// <returns>True if the entity has the property. False otherwise.</returns>
		public override bool HasColumn(String propName)
		{
			// This is a linear, case-sensitive search; the array has seven entries.
			foreach (string test in columns)
			{
				if (test == propName)
					return true;
			}
			return false;
		}
		
		/// <summary>
		/// Gets whether the property is required or not.
		/// </summary>
		/// <param name="propName">The name of the property</param>
		/// <returns>A boolean value, true if the property is required or false if not.</returns>
		public override bool IsRequired(String propName)
		{
			switch (propName)
			{
				case "RelAttachmentGroupUid":
					return true;
				case "AttachmentTypeName":
					return true;
				case "LastModifiedDate":
					return true;
			}
			return false;
		}
		
		/// <summary>
		/// Gets whether the property is hidden or not.
		/// </summary>
		/// <param name="propName">The name of the property to check.</param>
		/// <returns>A boolean value, true if the property is hidden or false if not.</returns>
		public override bool IsHidden(String propName)
		{
			return false;
		}
		
		/// <summary>
		/// Gets whether the property is part of a large property.
		/// </summary>
		/// <param name="propName">The name of the property to check</param>
		/// <returns>A boolean value, true if the property is stored in another table or false if not.</returns>
		public override bool IsLargeProperty(String propName)
		{
			return false;
		}

        /// <summary>
        /// Gets max size of the property if one is defined (there is only defined sizes on some types of strings), otherwise -1.
        /// </summary>
        /// <param name="propName">The name of the property</param>
        /// <returns>An int that tells max size of the property. -1 if it is not specified.</returns>
        public override int GetPropertyMaxSize(String propName)
		{
			switch (propName)
			{
				case "AttachmentTypeName":
					// 50 is the only size limit; every other property returns -1, meaning no limit
					// is defined.
					return 50;
			}
			return -1;
		}
		
		/// <summary>
        /// Gets the scale of the property if it is defined, otherwise -1.
        /// </summary>
        /// <param name="propName">The name of the property</param>
        /// <returns>An int that gives the decimals in a float type.</returns>
        public override int GetPropertyScale(String propName)
		{
			return -1;
		}
		
		/// <summary>
        /// Gets the precision of the property if it is defined, otherwise -1.
        /// </summary>
        /// <param name="propName">The property to find the scale of.</param>
        /// <returns>An int that gives the total number of significant digits in the number.</returns>
        public override int GetPropertyPrecision(String propName)
		{
			return -1;
		}

        /// <summary>
        /// Returns the DateTimeBehavior for the specified property.
        /// </summary>
        /// <param name="propName">The name of the property</param>
        /// <returns>A DateTimeBehavior value that is either DateTimeBehavior.DateOnly, DateTimeBehavior.None or DateTimeBehavior.None</returns>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(String propName)
		{
			switch (propName)
			{
				case "LastModifiedDate":
					return DateTimeBehavior.None;
			}
			// Every property other than LastModifiedDate reports Date, including non-date columns;
			// the behavior only matters for date properties.
			return DateTimeBehavior.DateOnly;
		}

		/// <summary>
		/// Gets the DataType for the specified property.
		/// </summary>
		/// <param name="propName">The name of the property</param>
		/// <returns>A string representing the type of the property.</returns>
		public override string GetPropertyTypeName(String propName)
		{
			switch (propName)
			{
				case "RelAttachmentGroupUid":
					return "UNIQUEIDENTIFIER";
				case "PatientUid":
					return "UNIQUEIDENTIFIER";
				case "VisitDate":
					return "DATE";
				case "VisitTypeUid":
					return "UNIQUEIDENTIFIER";
				case "AttachmentTypeName":
					return "VARCHAR";
				case "AttachmentGroupName":
					return "TEXT";
				case "LastModifiedDate":
					return "DATETIME";
			}
			// Unknown names throw here, whereas GetPropertyType passes them to the base.
			throw new ApplicationException("Unable to find property " +  propName);
		}

		/// <summary>
        /// Gets the Type for the specified property.
        /// </summary>
        /// <param name="propName">The name of the property</param>
        /// <returns>A type that tells the type of the property.</returns>
		public override Type GetPropertyType(String propName)
		{
			switch (propName)
			{
				case "RelAttachmentGroupUid":
					return typeof(System.Guid);
				case "PatientUid":
					return typeof(System.Guid);
				case "VisitDate":
					// VisitDate is NeoDate at the property level and DateTime in the DataTable
					// schema.
					return typeof(NeoDate);
				case "VisitTypeUid":
					return typeof(System.Guid);
				case "AttachmentTypeName":
					return typeof(System.String);
				case "AttachmentGroupName":
					return typeof(System.String);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Gets the typemap for a class map.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// Gets a dictionary of all the available class maps.
		/// </summary>
		public override IDictionary<object, Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}

        /// <summary>
        /// Return info on relation for the propertyname
        /// </summary>
        /// <param name="propName">Name of the object</param>
        /// <returns>Null if no relation</returns>
        public override RelationInfo GetPropertyRelationInfo(String propName)
        {
            return null;
        }

        /// <summary>
        /// Returns if the table is a view
        /// </summary>
        public override bool IsView
        {
            get 
            {
                // Marks the object as a view, so the data layer treats it as read-only rather than
                // a table it can insert into or update.
                return true;
            }
        }

        /// <summary>
        /// Returns if the table is a udf view
        /// </summary>
        public override bool IsUDFView
        {
            get 
            {
                return false;
            }
        }
		
		/// <summary>
        /// Returns if the object has a custom update command
        /// </summary>
        public override bool CustomUpdateCommand
        {
            get 
            {
                return false;
            }
        }

        /// <summary>
        /// Returns if the object has a custom insert command
        /// </summary>
        public override bool CustomInsertCommand
        {
			get
			{
				return false;
			}
        }

        /// <summary>
        /// Returns if the object has a custom delete command
        /// </summary>
		public override bool CustomDeleteCommand
		{
			get
			{
				return false;
			}
		}

        /// <summary>
        /// Returns if the object has been defined in a schema
        /// containing a database suffix
        /// </summary>
		public override string DatabaseSuffix
		{
			get
			{
				// An empty suffix means the view is resolved in the default database.
				return "";
			}
		}
        
        /// <summary>
        /// Returns a classmap column name if classmaps exists
        /// </summary>
        public override string ClassMapColumn
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Method to get XML root name for class map objects
        /// </summary>
        /// <param name="propName">The property name</param>
        /// <returns>Root name as a string</returns>
		public override string GetXmlPropertyRootName(string propName)
		{
			// There are no class-map XML properties, so every name is treated as unknown.
			throw new ApplicationException("Unable to find property " +  propName);
		}
        #endregion
	}
}
