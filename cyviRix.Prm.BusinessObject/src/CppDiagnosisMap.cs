namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using System.Data;

	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;

    #region CppDiagnosisMap
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class CppDiagnosisMap : EntityMap
    {
		/// <summary>
		/// A null list gives an empty list, not null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			var entityObjectList = new EntityObjectList<CppDiagnosis>();

			if (list != null)
			{
				entityObjectList.AddRange(list);
			}

			return entityObjectList;
		}

		public override Type ObjectType 
		{ 
			get { return typeof(CppDiagnosis); }
		}

		public override Type ObjectTypeList
		{ 
			get { return typeof(EntityObjectList<CppDiagnosis>); }
		}

		/// <summary>
		/// #metadoc Gets the name of the table to which this EntityObject is mapped.
		/// </summary>
		public override string TableName 
		{ 
			get { return "CppDiagnosis"; }
		}

		/// <summary>
		/// Returns an array string of primary key columns
		/// </summary>
		public override string[] PrimaryKeyColumns
		{ 
			get { return pkcolumns; }
		}

		/// <summary>
		/// Returns an array string of all columns
		/// </summary>
		public override string[] Columns
		{ 
			get { return columns; }
		}

		/// <summary>
		/// Returns an array string of all attributes (same as the columns)
		/// </summary>
		public override string[] Attributes
		{ 
			get { return attributes; }
		}

		/// <summary>
		/// Returns an array string of all relations
		/// </summary>
		public override string[] Relations
		{ 
			get { return relations; }
		}

		/// <summary>
		/// Returns an array string of all large properties
		/// </summary>
		public override string[] LargeProperties
		{ 
			get { return largeProperties; }
		}
		/// <summary>
		/// Returns a generic dictionary of class types based on strings as keys
		/// </summary>
		public override IDictionary<object, Type> ClassMaps
		{ 
			get { return classMaps; }
		}

		/// <summary>
		/// Checks if the table is a view or not
		/// </summary>
		public override bool IsView 
		{ 
			get { return false; }
		}
		/// <summary>
		/// Active for map but do nothing
		/// </summary>
		public override bool IsUDFView 
		{ 
			get { return false; }
		}

        /// <summary>
        /// | Checks if a custom update is implemented by the class model.
        /// </summary>
        public override bool CustomUpdateCommand
        {
            get { return false; }
        }

        /// <summary>
        /// | Checks if a custom insert is implemented by the class model.
        /// </summary>
        public override bool CustomInsertCommand
        {
            get { return false; }
        }

        /// <summary>
        /// | Checks if a custom delete is implemented by the class model.
        /// </summary>
        public override bool CustomDeleteCommand
        {
            get { return false; }
        }

		/// <summary>
		/// Used by view models to possibly suffix the database reference
		/// </summary>
		public override string DatabaseSuffix
		{
			get { return System.String.Empty; }
		}

		/// <summary>
		/// Tells the specific column that maps the respective fields to the respective class
		/// </summary>
		public override string ClassMapColumn { get { return null; } }

		/// <summary>
		/// Returns an array of unique index fields/columns
		/// </summary>
		/// <returns>a string array of unique index fields/columns </returns>
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		/// <summary>
		/// 
		/// </summary>
		/// <param name="uniqueIndex"></param>
		/// <returns></returns>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}
		/// <summary>
		/// Return any extended properties of this entity as a hashtable of key-value pairs.
		/// These can be used for ancillary data that is not represented by simple columns or relations in the table.
		/// 
		/// These properties are usually defined in a manner specific to a particular database system.
		/// 
		/// The implementation of EntityMap in the Neo framework use the convention of prefixing the extended
		/// properties with "X" and storing a snapshot of the table schema in XML format.  The GetEntityMap() methods
		/// in ObjectContext will detect this schema and use it to modify the behavior of each EntityObject.
		/// These properties should NOT be returned by this method.
		/// 
		/// This method returns null if no extended properties are defined. 
		/// </summary>
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

		#region Private Strings
		private static readonly string[] pkcolumns = new string[]{"CppDiagnosisUid"};
		#endregion

		#region Protected Methods
		protected override IDictionary GetRelationInfos()
		{
			Hashtable relations = new Hashtable(1);
			// This is the same relation that the entity constructor registers and that
			// GetPropertyRelationInfo returns for "CppUid"; the names must stay in step.
			relations.Add("Cpp", new RelationInfo(Factory,typeof(ListCpp), typeof(CppDiagnosis), "CppUid", "CppUid"));
			return relations;
		}

		public override IPkInitializer GetPkInitializer()
		{
            // Primary keys come from new Guids, which matches the default set in the entity
            // constructor.
            return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Writes the column and key schema for this entity map into the provided table.
		/// </summary>
		/// <param name="table"></param>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn dcol = null;
			dcol = table.Columns.Add("CppDiagnosisUid", typeof(System.Guid));
			// The key column is unique but not set to disallow nulls. Non-null is enforced through
			// IsComplete and the constructor default.
			dcol.Unique = true;
			dcol = table.Columns.Add("CppUid", typeof(System.Guid));
			dcol.AllowDBNull = true;
			dcol = table.Columns.Add("Code9", typeof(System.String));
			dcol.AllowDBNull = true;
			dcol = table.Columns.Add("Code10", typeof(System.String));
			dcol.AllowDBNull = true;
			dcol = table.Columns.Add("CodeDescription", typeof(System.String));
			dcol.AllowDBNull = true;
			dcol = table.Columns.Add("Name", typeof(System.String));
			dcol.AllowDBNull = true;
			// DisplayOrder, LastModifiedDate and UserDefined keep the DataColumn default for
			// AllowDBNull, which is true, so the required rule is only enforced by IsRequired and
			// IsComplete.
			dcol = table.Columns.Add("DisplayOrder", typeof(System.Int32));
			dcol = table.Columns.Add("SnomedCTConceptId", typeof(System.Int64));
			dcol.AllowDBNull = true;
			dcol = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			dcol.AllowDBNull = true;
			dcol = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			// The UserDefined column is Int16 in memory and TINYINT in storage, so values must
			// stay between 0 and 255 to be saved.
			dcol = table.Columns.Add("UserDefined", typeof(System.Int16));

			table.PrimaryKey = new DataColumn[]
			{
				table.Columns["CppDiagnosisUid"]
			};
		}

		/// <summary>
		/// Writes the relation schema for this entity map into the provided table/schema.
		/// </summary>
		/// <param name="table"></param>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation drel = null;

			// The relation is added only once, and only if the parent table is already in the
			// DataSet. If this schema is written before ListCpp exists, no relation is created.
			if (table.DataSet.Relations["ListCpp*CppDiagnosis.CppUid"] == null && 
				table.DataSet.Tables.Contains("ListCpp"))
			{
				drel = table.DataSet.Relations.Add("ListCpp*CppDiagnosis.CppUid", 
					table.DataSet.Tables["ListCpp"].Columns["CppUid"], 
					table.DataSet.Tables["CppDiagnosis"].Columns["CppUid"]);

				drel.ChildKeyConstraint.UpdateRule = Rule.None;
				// Deleting a plan row cascades to its diagnoses in the DataSet. Changing the plan
				// key does not update the child rows.
				drel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}
		#endregion

		#region Metadata methods
		/// <summary>
		/// #metadoc Determines if the class has a property with the specified name.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string column in columns)
				if (column == propName) return true;

			return false;
		}
		/// <summary>
		/// #metadoc Determines if the specified property is required.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "CppDiagnosisUid": return true;
				case "DisplayOrder": return true;
				case "LastModifiedDate": return true;
				case "UserDefined": return true;
				default: return false;
			}
		}
		/// <summary>
		/// #metadoc Determines if the specified property is a hidden field.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				default: return false;
			}
		}
		/// <summary>
		/// #metadoc Determines if the specified property is a large property.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				default: return false;
			}
		}

		/// <summary>
		/// #metadoc Retrieves the maximum size for the specified property (if it is not a string property will return -1)
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				// These maximum lengths match the VARCHAR columns. Longer strings are not cut
				// here.
				case "Code9": return 25;
				case "Code10": return 25;
				case "CodeDescription": return 255;
				case "Name": return 200;
				default: return -1;
			}
		}
		/// <summary>
		/// #metadoc Retrieves the scale property of the specified property (if it is not a decimal property will return -1)
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default: return -1;
			}
		}

		/// <summary>
		/// #metadoc Retrieves the precision for the specified property (if it is not a decimal property will return -1)
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				// Precision here is the number of digits. UserDefined has 3 because TINYINT holds
				// at most 255.
				case "DisplayOrder": return 10;
				case "UserDefined": return 3;
				default: return -1;
			}
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				// Only LastModifiedDate is marked UtcSmart, which matches the UTC conversion done
				// by the entity's getter and setter.
				case "LastModifiedDate": return DateTimeBehavior.Utc;
				default: return DateTimeBehavior.None;
			}
		}
		/// <summary>
		/// #metadoc Retrieves the type name for underlying store for the specified property.
		/// </summary>
    /// <returns>The SQL type of the property.</returns>
    public override string GetPropertyTypeName(string propName)
		{
            switch (propName)
			{
				case "CppDiagnosisUid": return "UNIQUEIDENTIFIER";
				case "CppUid": return "UNIQUEIDENTIFIER";
				case "Code9": return "VARCHAR";
				case "Code10": return "VARCHAR";
				case "CodeDescription": return "VARCHAR";
				case "Name": return "VARCHAR";
				case "DisplayOrder": return "INTEGER";
				case "SnomedCTConceptId": return "BIGINT";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
				case "UserDefined": return "TINYINT";
				// Unknown names throw here, while GetPropertyType passes them to the base class.
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// #metadoc Retrieves the system type for specified property.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
            switch (propName)
			{
				case "CppDiagnosisUid": return typeof(System.Guid);
				case "CppUid": return typeof(System.Guid);
				case "Code9": return typeof(System.String);
				case "Code10": return typeof(System.String);
				case "CodeDescription": return typeof(System.String);
				case "Name": return typeof(System.String);
				case "DisplayOrder": return typeof(System.Int32);
				case "SnomedCTConceptId": return typeof(System.Int64);
				case "LastModifiedByUid": return typeof(System.Guid);
				case "LastModifiedDate": return typeof(System.DateTime);
				case "UserDefined": return typeof(System.Int16);
				default: return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// #metadoc Retrieves the RelationInfo (if any) for the specified property
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
                case "CppUid":
					// A new RelationInfo is built on every call. The arguments must match
					// GetRelationInfos.
					return new RelationInfo(Factory,typeof(ListCpp), typeof(CppDiagnosis), "CppUid", "CppUid");
				default:
					return null;
			}
		}

        /// <summary>
        /// #metadoc Retrieves the XML serialized propert name
        /// </summary>
        /// <param name="propName">#metadoc </param>
        /// <returns>#metadoc </returns>
        public override string GetXmlPropertyRootName(string propName)
        {
            switch (propName)
            {
                // There are no XML root names, so every name throws.
                default: throw new ApplicationException("Unable to find property " + propName);
            }
        }
        #endregion
        #region Private Strings
        /// <summary>
        /// The order of the names must match the columns added in WriteBasicSchema, and HasColumn
        /// searches this array.
        /// </summary>
        private static readonly string[] columns = new string[]
		{ 
			"CppDiagnosisUid","CppUid","Code9","Code10","CodeDescription","Name","DisplayOrder","SnomedCTConceptId","LastModifiedByUid","LastModifiedDate","UserDefined"
		};
		private static readonly string [] attributes = new string[]
		{
			"CppDiagnosisUid","CppUid","Code9","Code10","CodeDescription","Name","DisplayOrder","SnomedCTConceptId","LastModifiedByUid","LastModifiedDate","UserDefined"		};
		private static readonly string[] relations = new string[]
		{ 
			"Cpp"
		};
		private static readonly string[] uniqueindexes = new string[]
		{ 
			 
		};
		private static readonly string[] largeProperties = new string[]
		{
			 
		};
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		private static readonly IDictionary<object, Type> classMaps = null;
        #endregion
    }
    #endregion CppDiagnosisMap
}
