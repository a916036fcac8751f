namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using System.Data;
	using Neo.Framework;
	using Neo.Core;
	using Neo.Core.Util;

	/// <summary>
	/// EntityMap class for UserSession.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class UserSessionMap : EntityMap
	{
		// Properties ------------------------------------------------------------

		private static readonly string[] pkcolumns = new string[]{"UserSessionUid"};

		/// <summary>
		/// The column order here matches the order of the attributes, and each column maps to the
		/// attribute at the same position.
		/// </summary>
		private static readonly string[] columns = new string[]{"UserSessionUid", "UserUid", "ComputerName", "SessionStartDate", "SessionInfo", "LastModifiedDate", "LastModifiedByUid"};

		private static readonly string[] attributes = new string[]{"UserSessionUid", "UserUid", "ComputerName", "SessionStartDate", "SessionInfo", "LastModifiedDate", "LastModifiedByUid"};

		private static readonly string[] relations = new string[]{"User"};

		private static readonly string[] uniqueindexes = new string[0];

		private static readonly string[] largeProperties = new string[0];

		private static readonly StringDictionary extendedProperties = new StringDictionary();

		private static readonly IDictionary<object, Type> classMaps = null;

		// Methods ---------------------------------------------------------------

		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// A null source list yields an empty list, not null.
			var aList = new EntityObjectList<UserSession>();
			if (list != null) aList.AddRange(list);
			return aList;
		}

		/// <summary>
		/// object type on why eMap is responsible
		/// </summary>
		public override Type ObjectType {get {return typeof(UserSession);}}

		/// <summary>
		/// object type list on why eMap is responsible
		/// </summary>
		public override Type ObjectTypeList {get {return typeof(EntityObjectList<UserSession>);}}

		/// <summary>
		/// the table name in the database
		/// </summary>
		public override string TableName {get {return "UserSession";}}

		/// <summary>
		/// All primary key columns
		/// </summary>
		public override string[] PrimaryKeyColumns {get {return pkcolumns;}}

		/// <summary>
		/// The field names of the row
		/// </summary>
		public override string[] Columns {get {return columns;}}

		/// <summary>
		/// The respctive attribute names
		/// </summary>
		public override string[] Attributes {get {return attributes;}}

		/// <summary>
		/// Names of tables with which this eo is related
		/// </summary>
		public override string[] Relations {get {return relations;}}

		/// <summary>
		/// List of large property (matching the properties defined in the schema)
		/// that should not be loaded unless requested
		/// </summary>
		public override string[] LargeProperties {get {return largeProperties;}}

		/// <summary>
		/// A Map of ClassMaps (property Name to entityobject class type mappings), 
		/// if defined, for polymorphism.
		/// </summary>
		public override IDictionary<object, Type> ClassMaps {get { return classMaps; }}

		/// <summary>
		/// true if this is a view
		/// </summary>
		public override bool IsView {get {return false;}}

		/// <summary>
		/// true if this is a view based on a User Defined Function
		/// </summary>
		public override bool IsUDFView {get {return false;}}

		/// <summary>
		/// Set to true if the custom stored procedure property for updates indicates use
		/// </summary>
		public override bool CustomUpdateCommand {get {return false;}}

		/// <summary>
		/// Set to true if the custom stored procedure property for updates indicates use
		/// </summary>
		public override bool CustomInsertCommand {get {return false;}}

		/// <summary>
		/// Set to true if the custom stored procedure property for updates indicates use
		/// </summary>
		public override bool CustomDeleteCommand {get {return false;}}

		/// <summary>
		/// The suffix used for sql for the object factory fetch for the database.
		/// This maps to the attributed DataBaseSuffix in the Schema
		/// </summary>
		public override string DatabaseSuffix {get {return "";}}

		/// <summary>
		/// For polymorphic objects, the table column referenced by the ClassMap of this class.
		/// </summary>
		public override string ClassMapColumn {get {return null;}}

		/// <summary>
		/// All the unique indexes
		/// </summary>
		public override string[] UniqueIndexes {get {return uniqueindexes;}}

		/// <summary>
		/// Unique index columns
		/// </summary>
		/// <param name="uniqueIndex">the unique index name</param>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// The table has no unique indexes, so there are never any columns to return.
			return null;
		}

		public override StringDictionary ExtendedProperties 
		{
			get{ return extendedProperties;}
		}

		protected override IDictionary GetRelationInfos()
		{
			IDictionary aDictionary = new Hashtable(1);
			// The parent key is UserPRM.PersonUid and the child key is UserSession.UserUid.
			aDictionary.Add("User", new RelationInfo(Factory, typeof(UserPRM), typeof(UserSession), "PersonUid", "UserUid"));
			return aDictionary;
		}

		public override IPkInitializer GetPkInitializer()
		{
			// New rows get a freshly generated Guid as their primary key.
			return new NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
			
			// The primary key column allows no nulls and no duplicates.
			col = table.Columns.Add("UserSessionUid", typeof(System.Guid));
			col.Unique = true;
			col = table.Columns.Add("UserUid", typeof(System.Guid));
			col = table.Columns.Add("ComputerName", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("SessionStartDate", typeof(System.DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("SessionInfo", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;

			table.PrimaryKey = new DataColumn[]{table.Columns["UserSessionUid"]};

		}

		protected override void WriteRelations(DataTable table)
		{
			// The relation is added only once and only when the UserPRM table is already in the
			// data set. If that table is missing, no constraint is created.
			if (table.DataSet.Relations["UserPRM*UserSession.UserUid"] == null && table.DataSet.Tables.Contains("UserPRM"))
			{
				var relation = table.DataSet.Relations.Add("UserPRM*UserSession.UserUid",
					table.DataSet.Tables["UserPRM"].Columns["PersonUid"],
					table.DataSet.Tables["UserSession"].Columns["UserUid"]);
				// Deleting a user cascades to that user's sessions, while key updates are not
				// propagated.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}

		public override bool HasColumn(string propName) 
		{
			foreach(var aColumn in columns)
				if (aColumn == propName) return true;
			return false;
		}

		/// <summary>
		/// The required columns here match the columns that do not allow DBNull in
		/// WriteBasicSchema.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			return propName switch
			{
				"UserSessionUid" => true,
				"UserUid" => true,
				"LastModifiedDate" => true,
				_ => false,
			};
		}

		public override bool IsHidden(string propName)
		{
			return propName switch
			{
				_ => false,
			};
		}

		public override bool IsLargeProperty(string propName)
		{
			return propName switch
			{
				_ => false,
			};
		}

		/// <summary>
		/// A result of -1 means no size limit applies. ComputerName is capped at 255 characters.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			return propName switch
			{
				"ComputerName" => 255,
				_ => -1,
			};
		}
		public override int GetPropertyScale(string propName)
		{
			return propName switch
			{
				_ => -1,
			};
		}
		public override int GetPropertyPrecision(string propName)
		{
			return propName switch
			{
				_ => -1,
			};
		}

		/// <summary>
		/// These two dates are stored in universal time, and every other property uses local time.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			return propName switch
			{
				"SessionStartDate" => DateTimeBehavior.Utc,
				"LastModifiedDate" => DateTimeBehavior.Utc,
				_ => DateTimeBehavior.Local,
			};
		}
		/// <summary>
		/// Returns database type.
		/// </summary>
		/// <param name="propName">Property whose type we want</param>
		/// <returns>Column type in the database</returns>
		public override string GetPropertyTypeName(string propName) 
		{
			// SessionInfo is stored as XML in the database but exposed as a string. Unknown names
			// throw an exception.
			return propName switch
			{
				"UserSessionUid" => "UNIQUEIDENTIFIER",
				"UserUid" => "UNIQUEIDENTIFIER",
				"ComputerName" => "VARCHAR",
				"SessionStartDate" => "DATETIME",
				"SessionInfo" => "XML",
				"LastModifiedDate" => "DATETIME",
				"LastModifiedByUid" => "UNIQUEIDENTIFIER",
				_ => throw new ApplicationException("Unable to find property " + propName),
			};
		}

		public override Type GetPropertyType(string propName)
		{
			return propName switch
			{
				"UserSessionUid" => typeof(System.Guid),
				"UserUid" => typeof(System.Guid),
				"ComputerName" => typeof(System.String),
				"SessionStartDate" => typeof(System.DateTime),
				"SessionInfo" => typeof(System.String),
				"LastModifiedDate" => typeof(System.DateTime),
				"LastModifiedByUid" => typeof(System.Guid),
				_ => base.GetPropertyType(propName)
			};
		}

		public override RelationInfo GetPropertyRelationInfo(string propName) 
		{
			return propName switch
			{
				"UserUid" => new RelationInfo(Factory, typeof(UserPRM), typeof(UserSession),
					"PersonUid", "UserUid"),
				_ => null
			};
		}

		/// <summary>
		/// Returns the property name used when a property of this class is used as the
		/// xml root node for xml serialization purposes.  Any columns marked as "array"
		/// will be returned as rootnode + "s" (e.g. OrderItem -> OrderItems) or the value
		/// of the attribute overridePluralXmlRootName.
		/// </summary>
		/// <param name="propName">Property which may or may not have a xmlrootname</param>
		/// <returns>Root node name or null if none available.</returns>
		public override string GetXmlPropertyRootName(string propName)
		{
			// No property of this entity has an XML root name, so every call throws.
			throw new ApplicationException("Unable to find property " + propName);
		}
	}
}
