namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Entity map for the "CppExercise" table.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class CppExerciseMap : Neo.Framework.EntityMap
	{
		#region Private Static Members

		/// <summary>
		/// A single-column key; the factory methods above pass one Guid wrapped in an array to
		/// match it.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {
			"CppExerciseUid"
		};

		/// <summary>
		/// Column order matches the order of the columns added in WriteBasicSchema.
		/// </summary>
		private static readonly string[] columns = new string[] {
			"CppExerciseUid",
			"CppUid",
			"ExerciseUid",
			"Name",
			"DisplayOrder",
			"UserDefined",
			"LastModifiedByUid",
			"LastModifiedDate"
		};

		/// <summary>
		/// Attribute names are identical to the column names, so property names and column names
		/// can be used interchangeably.
		/// </summary>
		private static readonly string[] attributes = new string[] {
			"CppExerciseUid",
			"CppUid",
			"ExerciseUid",
			"Name",
			"DisplayOrder",
			"UserDefined",
			"LastModifiedByUid",
			"LastModifiedDate"
		};

		private static readonly string[] relations = new string[] {
			"Cpp",
			"Exercise"
		};

		private static readonly string[] uniqueindexes = new string[] {
		};

		private static readonly string[] largeProperties = new string[] {
		};

		private static readonly global::System.Collections.Specialized.StringDictionary extendedProperties = new global::System.Collections.Specialized.StringDictionary();

		/// <summary>
		/// Null disables polymorphic mapping; every row maps to CppExercise.
		/// </summary>
		private static readonly global::System.Collections.Generic.IDictionary<object, global::System.Type> classMaps = null;
		#endregion

		#region New Methods

		/// <summary>
		/// Creates a child Entity List based on this EntityMap.
		/// </summary>
		/// <param name="list">The list to wrap in an IEntityObjectList.</param>
		/// <returns>A new IEntityObjectList.</returns>
		public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
		{
			var emoList = new Neo.Framework.EntityObjectList<CppExercise>();
			// A null input gives an empty list, not null.
			if(list != null)
				emoList.AddRange(list);
			return emoList;
		}

		/// <summary>
		/// Type that is being mapped.
		/// </summary>
		/// <value>Returns the type of the CppExercise.</value>
		public override global::System.Type ObjectType
		{
			get
			{
				return typeof(CppExercise);
			}
		}

		/// <summary>
		/// Type that is the list.
		/// </summary>
		/// <value>Returns the type of the CppExercise list.</value>
		public override global::System.Type ObjectTypeList
		{
			get
			{
				return typeof(Neo.Framework.EntityObjectList<CppExercise>);
			}
		}

		/// <summary>
		/// Name of the database object that is being mapped to.
		/// </summary>
		/// <value>Returns the name of the database table called "CppExercise".</value>
		public override string TableName
		{
			get
			{
				return "CppExercise";
			}
		}

		/// <summary>
		/// The primary key columns for this "CppExercise" table.
		/// </summary>
		/// <value>Returns the primary key columns for the "CppExercise" table.</value>
		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}

		/// <summary>
		/// List of the database columns within the "CppExercise" table.
		/// </summary>
		/// <value>Returns an array of the columns for the CppExercise found within the "CppExercise" table.</value>
		public override string[] Columns
		{
			get
			{
				return columns;
			}
		}

		/// <summary>
		/// List of attributes within the biz object.
		/// </summary>
		/// <value>Returns an array of the attributes within the CppExercise.</value>
		public override string[] Attributes
		{
			get
			{
				return attributes;
			}
		}

		/// <summary>
		/// List of relations the given biz object has.
		/// </summary>
		/// <value>Returns an array of the relations the CppExercise has.</value>
		public override string[] Relations
		{
			get
			{
				return relations;
			}
		}

		/// <summary>
		/// List large properites within the given biz object.
		/// </summary>
		/// <value>Returns an array of the large properties within the CppExercise.</value>
		/// <remarks>Large properties are comsumer defined. These properties are not loaded as part of the column set and 
		/// must be lazy loaded when the property is accessed.</remarks>
		public override string[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}

		/// <summary>
		/// Collection of polymorphic mappings for this entity.
		/// </summary>
		/// <value>A collection of mappings. Default is null.</value>
		/// <remarks>A collection of these mappings, if this collection is not null, the EngMaps IdentifyMap functionality
		/// is used to determine the actual table being requested. Note that the detault value for this property
		/// is null. If the default value is given using a simple map is performed using the value in the DataRow. The name 
		/// used here is suffixed to the ObjectType name to try to find a matching BusinessObject to create instead using the otherwise
		/// simple mapping.</remarks>
		public override global::System.Collections.Generic.IDictionary<object, global::System.Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}

		/// <summary>
		/// Indicates whether the "CppExercise" table is considered a view instead of a table.
		/// </summary>
		/// <value>Returns true if the given biz object is mapped to a view, otherwise false.</value>
		public override bool IsView
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Indicates whether the "CppExercise" table is a user-defined view instead of a table.
		/// </summary>
		/// <value>Returns true if the given biz object is mapped to a user-defined view , otherwise false.</value>
		public override bool IsUDFView
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Indicates whether the "CppExercise" table is uses a custom update command.
		/// </summary>
		/// <value>Returns true if the given biz object has a custom update command, otherwise false.</value>
		/// <remarks>If this property returns true, then the persistence mapping needs to create a custom update command using 
		/// the "{ObjectName}_Update" naming convention. For example the ObjectName "Person" would result in the
		/// method name "Person_Update". This can  be done withstored procedure that is named "Person_Update"
		/// for applications that use SQL, for other persistence mechanisms a method is needed in the given SqlServerMap, an
		/// OracleMap, or other specific database mapping.</remarks>
		public override bool CustomUpdateCommand
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Indicates whether the "CppExercise" table is uses a custom insert command.
		/// </summary>
		/// <value>Returns true if the given biz object has a custom insert command, otherwise false.</value>
		/// <remarks>If this property returns true, then the persistence mapping needs to create a custom insert command using 
		/// the "{ObjectName}_Insert" naming convention. For example the ObjectName "Person" would result in the
		/// method name "Person_Insert". This can  be done withstored procedure that is named "Person_Insert"
		/// for applications that use SQL, for other persistence mechanisms a method is needed in the given SqlServerMap, an
		/// OracleMap, or other specific database mapping.</remarks>
		public override bool CustomInsertCommand
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Indicates whether the "CppExercise" table is uses a custom delete command.
		/// </summary>
		/// <value>Returns true if the given biz object has a custom delete command, otherwise false.</value>
		/// <remarks>If this property returns true, then the persistence mapping needs to create a custom delete command using 
		/// the "{ObjectName}_Delete" naming convention. For example the ObjectName "Person" would result in the
		/// method name "Person_Delete". This can  be done withstored procedure that is named "Person_Delete"
		/// for applications that use SQL, for other persistence mechanisms a method is needed in the given SqlServerMap, an
		/// OracleMap, or other specific database mapping.</remarks>
		public override bool CustomDeleteCommand
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Gets a string that needs to be suffixed to the table name.
		/// </summary>
		/// <value>Returns the database suffix of the "CppExercise" table.</value>
		/// <remarks>Only certain databases will want to add a suffix, for this reason the default implementation will return an empty
		/// string.</remarks>
		public override string DatabaseSuffix
		{
			get
			{
				return "";
			}
		}

		/// <summary>
		/// Gets the name of the ClassMap column on the "CppExercise" table.
		/// </summary>
		/// <value>Returns the name of the column in the "CppExercise" table that is used for polmorphic maps. Return null if this property
		/// has no meaning for the given EntityMap.</value>
		/// <remarks>This column name is used to identify the given object's type. This column would typically
		/// be a string, for example the column type would be CHAR(1). </remarks>
		public override string ClassMapColumn
		{
			get
			{
				return null;
			}
		}

		/// <summary>
		/// List of the unique indexes within the "CppExercise" table.
		/// </summary>
		/// <value>Returns an array of the unique index names found within the "CppExercise" table.</value>
		/// <remarks> Unique index informationcheck with the given data store to make sure the index exists
		/// and that it still uses the same number and order of columns.</remarks>
		public override string[] UniqueIndexes
		{
			get
			{
				return uniqueindexes;
			}
		}

		/// <summary>
		/// Returns the list of columns for the given unique index.
		/// </summary>
		/// <param name="uniqueIndex">The name of the unique index.</param>
		/// <returns>A list of columns for the given unique index.</returns>
		/// <remarks> If the <paramref name="uniqueIndex">name</paramref> is valid and the number and order
		/// of the columns has not changed in the DataStore, this list will match the index. While the name of an
		/// index can change even if the columns have not changed, getting an exception in List is an indication
		/// that the index needs to be regenerated.</remarks>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// Returns null for every name, since uniqueindexes is empty.
			return null;
		}

		/// <summary>
		/// The dictionary of out-of-band data for the "CppExercise" table.
		/// </summary>
		/// <value>Returns a dictionary of extended properties about the "CppExercise" table.</value>
		public override global::System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}
		#endregion

		#region Override Methods
		/// <summary>
		/// List of relations within the biz object.
		/// </summary>
		/// <returns>Returns an array of the relations within the CppExercise.</returns>
		protected override global::System.Collections.IDictionary GetRelationInfos()
		{
			// Initial capacity 2 matches the two relations added below.
			global::System.Collections.IDictionary relations = new global::System.Collections.Hashtable(2);

			// The names "Cpp" and "Exercise" must match the relations array and the AddRelation
			// calls in the constructor.
			relations.Add("Cpp", new Neo.Core.Util.RelationInfo(Factory, typeof(ListCpp), typeof(CppExercise), "CppUid", "CppUid"));
			relations.Add("Exercise", new Neo.Core.Util.RelationInfo(Factory, typeof(ListExercise), typeof(CppExercise), "ExerciseUid", "ExerciseUid"));
			return relations;
		}
		
		/// <summary>
		/// PK initalizer associated with this entity map.
		/// </summary>
		/// <returns>IPkInitializer for this EntityMap or null if there is no initializer.</returns>
		public override Neo.Core.IPkInitializer GetPkInitializer() 
		{
			// Primary keys for new objects come from newly generated Guids.
			return new Neo.Framework.NewGuidPkInitializer(); 
		}
				
		/// <summary>
		/// Builds the basic schema for the "CppExercise" table.
		/// </summary>
		/// <param name="table">The DataTable that will be updated with the schema. The table will be empty when this
		/// method is called.</param>
		protected override void WriteBasicSchema(global::System.Data.DataTable table)
		{
			global::System.Data.DataColumn column;

			column = table.Columns.Add("CppExerciseUid", typeof(global::System.Guid));
			// Unique in addition to being the primary key; the Guid column enforces one row per
			// link.
			column.Unique = true;
			column = table.Columns.Add("CppUid", typeof(global::System.Guid));
			column = table.Columns.Add("ExerciseUid", typeof(global::System.Guid));
			column = table.Columns.Add("Name", typeof(string));
			// Only Name and LastModifiedByUid are made nullable here.
			column.AllowDBNull = true;
			column = table.Columns.Add("DisplayOrder", typeof(int));
			column = table.Columns.Add("UserDefined", typeof(short));
			column = table.Columns.Add("LastModifiedByUid", typeof(global::System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedDate", typeof(global::System.DateTime));
			// The primary key is set after all columns exist, since it refers to the column by
			// name.
			table.PrimaryKey = new global::System.Data.DataColumn [] { table.Columns["CppExerciseUid"] };
		}

		/// <summary>
		/// Builds the relations for the "CppExercise" table. This is called when running concurrently.
		/// </summary>
		/// <param name="table">An empty DataTable that is ready to be prepared for concurrent read/write for CppExercise 
		/// objects.</param>
		protected override void WriteRelations(global::System.Data.DataTable table)
		{
			global::System.Data.DataRelation relation;
			
			// The relation is added only once per DataSet, and only if the parent table is already
			// loaded; otherwise it is skipped with no error.
			if((table.DataSet.Relations["ListCpp*CppExercise.CppUid"] == null) && (table.DataSet.Tables.Contains("ListCpp")))
			{
				relation = table.DataSet.Relations.Add("ListCpp*CppExercise.CppUid", table.DataSet.Tables["ListCpp"].Columns["CppUid"], table.DataSet.Tables["CppExercise"].Columns["CppUid"]);
				relation.ChildKeyConstraint.UpdateRule = global::System.Data.Rule.None;
				// Deleting a ListCpp row in the DataSet cascades to its CppExercise rows; key
				// updates are not propagated.
				relation.ChildKeyConstraint.DeleteRule = global::System.Data.Rule.Cascade;
			}

			if((table.DataSet.Relations["ListExercise*CppExercise.ExerciseUid"] == null) && (table.DataSet.Tables.Contains("ListExercise")))
			{
				relation = table.DataSet.Relations.Add("ListExercise*CppExercise.ExerciseUid", table.DataSet.Tables["ListExercise"].Columns["ExerciseUid"], table.DataSet.Tables["CppExercise"].Columns["ExerciseUid"]);
				relation.ChildKeyConstraint.UpdateRule = global::System.Data.Rule.None;
				// Deleting a ListExercise row does not cascade; the constraint stops it while
				// CppExercise rows still refer to it.
				relation.ChildKeyConstraint.DeleteRule = global::System.Data.Rule.None;
			}

		}
		
		/// <summary>
		/// Determines whether or not the "CppExercise" table has the given column.
		/// </summary>
		/// <param name="propName">The name of the property to check.</param>
		/// <returns>Returns true if the given column is within the "CppExercise" table, otherwise false.</returns>
		/// <remarks> You would never need to call this method from the client but inside the EntityMap.</remarks>
		public override bool HasColumn(string propName)
		{
			foreach(var prop in columns)
			{
				// Comparison is ordinal and case-sensitive, so "cppuid" is not found.
				if(prop == propName) 
					return true;
			}
			return false;
		}

		/// <summary>
		/// Determines whether or not the given column is a requiured property.
		/// </summary>
		/// <param name="propName">The name of column to check.</param>
		/// <returns>Returns true if the given column is required, otherwise false.</returns>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "CppExerciseUid":
					return true;
				case "CppUid":
					return true;
				case "ExerciseUid":
					return true;
				case "DisplayOrder":
					return true;
				case "UserDefined":
					return true;
				// Required here while IsComplete leaves it out; the constructor default keeps new
				// rows from failing either check.
				case "LastModifiedDate":
					return true;
			}
			return false;
		}

		/// <summary>
		/// Determines whether or not the given column is a hidden property.
		/// </summary>
		/// <param name="propName">The name of column to check.</param>
		/// <returns>Returns true if the given column is hidden, otherwise false.</returns>
		public override bool IsHidden(string propName)
		{
			return false;
		}

		/// <summary>
		/// Determines whether or not the given column is a large property.
		/// </summary>
		/// <param name="propName">The name of column to check.</param>
		/// <returns>Returns true if the given column is a large, otherwise false.</returns>
		public override bool IsLargeProperty(string propName)
		{
			return false;
		}

		/// <summary>
		/// Returns the maximum size of the given column.
		/// </summary>
		/// <param name="propName">The name of the property.</param>
		/// <returns>The maximum size for the prop, will return -1 if the max size doesn't apply.</returns>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "Name":
					// At most 100 characters; no other column has a size limit.
					return 100;
			}
			return -1;
		}

		/// <summary>
		/// Returns the scale of the given column.
		/// </summary>
		/// <param name="propName">The name of the property.</param>
		/// <returns>The scale for the prop, will return -1 if the scale doesn't apply.</returns>
		/// <remarks>The scale is typically used on numeric and timestamp values. Scale refers to how many digits will be 
		/// used to represent the fractional part of the number or timestamp.</remarks>
		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
			}
			return -1;
		}

		/// <summary>
		/// Returns the precision of the given column.
		/// </summary>
		/// <param name="propName">The name of the property.</param>
		/// <returns>The precison for the prop, will return -1 if the precision doesn't apply.</returns>
		/// <remarks>The precision is typically used on numeric and timestamp values. Precision refers to total number of 
		/// digits used to represent the given property. Scale is also used to determine the fractional value of the given 
		/// property.</remarks>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				case "DisplayOrder":
					// Precision 10 covers the full Int32 range of DisplayOrder.
					return 10;
				case "UserDefined":
					// Precision 3 for the TINYINT column, though the property type is Int16.
					return 3;
			}
			return -1;
		}

		/// <summary>
		/// Returns the date time behavior of the given property.
		/// </summary>
		/// <param name="propName">The property name.</param>
		/// <returns>The date time behavior for prop.</returns>
		/// <remarks>See Neo.Core.DateTimeBehavior for the list of available date time behaviors.</remarks>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "LastModifiedDate":
					return Neo.Core.DateTimeBehavior.Utc;
			}
			return  Neo.Core.DateTimeBehavior.None;
		}

		/// <summary>
		/// Returns the type of the given column within the database.
		/// </summary>
		/// <param name="propName">The name of the property.</param>
		/// <returns>The default type name of the given property.</returns>
		/// <remarks>This value is typically used only when creating properties for the EntityMap. This information is also 
		/// used when mapping to other datastore types.</remarks>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "CppExerciseUid":
					return "UNIQUEIDENTIFIER";
				case "CppUid":
					return "UNIQUEIDENTIFIER";
				case "ExerciseUid":
					return "UNIQUEIDENTIFIER";
				case "Name":
					return "VARCHAR";
				case "DisplayOrder":
					return "INTEGER";
				case "UserDefined":
					return "TINYINT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
			}
			// Unknown names throw here, while GetPropertyType falls back to the base class.
			throw new global::System.ApplicationException("Unable to find property " + propName);
		}

		/// <summary>
		/// Returns the type of the given column.
		/// </summary>
		/// <param name="propName">The name of the column.</param>
		/// <returns>The type of the given column.</returns>
		public override global::System.Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "CppExerciseUid":
					return typeof(global::System.Guid);
				case "CppUid":
					return typeof(global::System.Guid);
				case "ExerciseUid":
					return typeof(global::System.Guid);
				case "Name":
					return typeof(global::System.String);
				case "DisplayOrder":
					return typeof(global::System.Int32);
				case "UserDefined":
					return typeof(global::System.Int16);
				case "LastModifiedByUid":
					return typeof(global::System.Guid);
				case "LastModifiedDate":
					return typeof(global::System.DateTime);
			}
			return base.GetPropertyType(propName);
		}

		/// <summary>
		/// Returns the relation info of the given property, ie. the relation between two BOs
		/// </summary>
		/// <param name="propName">The name of the property.</param>
		/// <returns>A RelationInfo class if the actall prop has an info, null if it does not exist</returns>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				case "CppUid":
					return new Neo.Core.Util.RelationInfo(Factory, typeof(ListCpp), typeof(CppExercise), "CppUid", "CppUid");
				case "ExerciseUid":
					return new Neo.Core.Util.RelationInfo(Factory, typeof(ListExercise), typeof(CppExercise), "ExerciseUid", "ExerciseUid");
			}
			// Only the two foreign-key columns carry relation info; all other names give null.
			return null;
		}


		/// <summary>
		/// Returns the xml root name of the given column. Only used when the xml root name needs to be different from the
		/// default column name.
		/// </summary>
		/// <param name="propName">The name of the property.</param>
		/// <returns>The default root name of the element for the given property.</returns>
		public override string GetXmlPropertyRootName(string propName)
		{
			// Every name throws, so no column has its own XML root name.
			throw new global::System.ApplicationException("Unable to find property " + propName);
		}
		#endregion
	}
}
