using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// EntityMap for <see cref="UserTileConfiguration"/>. (Never use this class directly.)
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class UserTileConfigurationMap: EntityMap
	{
		/// <summary>
		/// Builds the typed list for this entity; a null input yields an empty list rather than an
		/// exception.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<UserTileConfiguration> eol = new EntityObjectList<UserTileConfiguration>();
			// The cast reaches AddRange on the collection base; each item must be a
			// UserTileConfiguration or the add fails.
			if (list != null) ((EntityObjectCollection<UserTileConfiguration>)eol).AddRange(list);
			return eol;
		}
		
		/// <summary>
		/// Returns System.Type typeof(<see cref="UserTileConfiguration"/>).
		/// </summary>
		public override Type ObjectType
		{
			get { return typeof(UserTileConfiguration); }
		}
		
		/// <summary>
		/// Returns System.Type typeof(EntityObjectList&lt;<see cref="UserTileConfiguration"/>&gt;).
		/// </summary>
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<UserTileConfiguration>); }
		}
		
		/// <summary>
		/// Returns "UserTileConfiguration" as both the EntityObject name and the table name.
		/// </summary>
		public override string TableName
		{
			get { return "UserTileConfiguration"; }
		}
		
		/// <summary>
		/// Returns a string[] { "UserTileConfigurationUid" }. These are the column names that make up the primary key for UserTileConfiguration.
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}
		/// <summary>
		/// Kept as a single static array shared by every caller, so callers must not modify the
		/// returned array.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {"UserTileConfigurationUid"};
		
		/// <summary>
		/// Returns a string[]. These are the column names as they exist on UserTileConfiguration.
		/// </summary>
		public override string[] Columns
		{
			get { return columns; }
		}
		/// <summary>
		/// Column order here matches attributes below position for position; adding a column means
		/// updating both arrays and every switch in this map.
		/// </summary>
		private static readonly string[] columns = new string[] { "UserTileConfigurationUid", "TileConfigurationUid", "UserUid", "Data", "Inactive", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
		
		/// <summary>
		/// Returns a string[]. These are the property names as they exist on UserTileConfiguration.
		/// </summary>
		public override string[] Attributes
		{
			get { return attributes; }
		}
		private static readonly string[] attributes = new string[] { "UserTileConfigurationUid", "TileConfigurationUid", "UserUid", "Data", "Inactive", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };

		/// <summary>
		/// Returns a string[] of all relations added by calling AddRelation on the UserTileConfiguration map.
		/// </summary>
		public override string[] Relations
		{
			get { return relations; }
		}
		/// <summary>
		/// These names must match the keys added in GetRelationInfos, or relation lookups by name
		/// will miss.
		/// </summary>
		private static readonly string[] relations = {"TileConfiguration", "User"};

		private static readonly string[] uniqueindexes = new string[] {};
		
		private static readonly string[] largeProperties = new string[] {};
		
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		
		/// <summary>
		/// Returns a string[] of all large properties
		/// </summary>
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}
		
		/// <summary>
		/// System.Collections.IDictionary GetRelationInfos ()
		/// </summary>		
		protected override IDictionary GetRelationInfos() 
		{
			// Capacity 2 matches the two relations listed in the relations array.
			IDictionary dict = new Hashtable(2);
							// The UserTileConfiguration row's TileConfigurationUid points at
							// ListTileConfiguration.TileConfigurationUid.
							dict.Add("TileConfiguration", new RelationInfo(Factory, typeof(ListTileConfiguration), typeof(UserTileConfiguration), "TileConfigurationUid", "TileConfigurationUid"));
				// UserUid joins to PersonUid on UserPRM, so the key names differ on the two sides
				// of this relation.
				dict.Add("User", new RelationInfo(Factory, typeof(UserPRM), typeof(UserTileConfiguration), "PersonUid", "UserUid"));
	
			return dict;
		}
		
		
		/// <summary>
		/// Null means no subclass mapping; it agrees with ClassMapColumn returning null.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
		/// <summary>
		/// Returns the System.Collections.Generic.IDictionary of Classes that map to this entity.
		/// </summary>
		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}
		
		/// <summary>
		/// Returns false since this EntityMap is not a view.
		/// </summary>
		public override bool IsView
		{
			get { return false; }
		}
		
		/// <summary>
		/// Returns false since this is not a user defined view.
		/// </summary>
		public override bool IsUDFView
		{
			get { return false; }
		}
		
		/// <summary>
		/// Returns false since this EntityMap does not require a custom Update command.
		/// </summary>
		public override bool CustomUpdateCommand
		{
			get { return false; }
		}
		
		/// <summary>
		/// Returns false since this EntityMap does not require a custom Insert command.
		/// </summary>
		public override bool CustomInsertCommand
		{
			get { return false; }
		}
		
		/// <summary>
		/// Returns false since this EntityMap does not require a custom Delete command.
		/// </summary>
		public override bool CustomDeleteCommand
		{
			get { return false; }
		}

		/// <summary>
		/// Returns "" since table names in the database do not have suffixes
		/// </summary>
		public override string DatabaseSuffix
		{
			get { return ""; }
		}
		
		/// <summary>
		/// Returns null because there is no class map column for UserTileConfigurations
		/// </summary>
		public override string ClassMapColumn
		{
			get { return null; }
		}
		
		/// <summary>
		/// Returns a string[] of unique indexes on the related database table
		/// </summary>
		public override string[] UniqueIndexes 
		{
			get { return uniqueindexes; }
		}

		/// <summary>
		/// Returns a string[] of column names for a given unique index
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		/// <summary>
		/// Returns the <see cref="UserTileConfiguration"/> Extended Properties.
		/// </summary>		
		public override StringDictionary ExtendedProperties 
		{
			get { return extendedProperties; }
		}
		
		/// <summary>
		/// Returns an initializer for this entity based on the Pk Strategy specified in the Model.
		/// </summary>
		public override IPkInitializer GetPkInitializer() 
		{
			// New rows get a fresh Guid key on creation, so callers need not supply
			// UserTileConfigurationUid.
			return new NewGuidPkInitializer();
		}
		
		/// <summary>
		/// Used during schema generation
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn dc;
							// The key column is also marked unique, so a duplicate Guid in the
							// DataTable throws on add.
							dc = table.Columns.Add("UserTileConfigurationUid", typeof(Guid));
				dc.Unique = true;
				
								dc = table.Columns.Add("TileConfigurationUid", typeof(Guid));
								
								dc = table.Columns.Add("UserUid", typeof(Guid));
								
								// Data and LastModifiedByUid are the only nullable columns; the
								// rest default to AllowDBNull true in ADO.NET but are listed as
								// required in IsRequired.
								dc = table.Columns.Add("Data", typeof(string));
					dc.AllowDBNull = true;
				
								dc = table.Columns.Add("Inactive", typeof(bool));
								
								dc = table.Columns.Add("UserDefined", typeof(Int16));
								
								dc = table.Columns.Add("LastModifiedByUid", typeof(Guid));
					dc.AllowDBNull = true;
				
								dc = table.Columns.Add("LastModifiedDate", typeof(DateTime));
					// The primary key is set after all columns exist, since it refers to a column
					// by name.
					table.PrimaryKey = new DataColumn[] { table.Columns["UserTileConfigurationUid"] };
		}
		
		/// <summary>
		/// Used during schema generation
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation dr;
						// Each relation is added only once per DataSet and only when the parent
						// table is already loaded; without the guard a second call would throw on
						// a duplicate relation name.
						if (table.DataSet.Relations["ListTileConfiguration*UserTileConfiguration.TileConfigurationUid"] == null && table.DataSet.Tables.Contains("ListTileConfiguration")) 
			{
				dr = table.DataSet.Relations.Add("ListTileConfiguration*UserTileConfiguration.TileConfigurationUid", 
				                                 table.DataSet.Tables["ListTileConfiguration"].Columns["TileConfigurationUid"],
				                                 table.DataSet.Tables["UserTileConfiguration"].Columns["TileConfigurationUid"]);
				// Changing a parent key does not flow to child rows, but deleting the parent
				// removes its tile settings.
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			// Same guard as above, for the link from UserPRM.PersonUid to UserUid.
			if (table.DataSet.Relations["UserPRM*UserTileConfiguration.UserUid"] == null && table.DataSet.Tables.Contains("UserPRM")) 
			{
				dr = table.DataSet.Relations.Add("UserPRM*UserTileConfiguration.UserUid", 
				                                 table.DataSet.Tables["UserPRM"].Columns["PersonUid"],
				                                 table.DataSet.Tables["UserTileConfiguration"].Columns["UserUid"]);
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}
		
		/// <summary>
		/// Returns true if the property propName is a column on the UserTileConfiguration table.
		/// </summary>
		/// <param name="propName">The property name to check for the matching column</param>
		public override bool HasColumn(string propName)
		{
			// Linear scan with a case-sensitive match, so "userUid" is not found.
			foreach (string s in columns) 
			{
				if (s == propName ) return true;
			}
			return false;
		}
		
		/// <summary>
		/// Returns true if the column matching the given propName is specified as Required in the model, false if not.
		/// </summary>
		/// <param name="propName">The name of the property to check</param>
		public override bool IsRequired(string propName)
		{
			// Matches the non-nullable columns in WriteBasicSchema; unknown names are reported as
			// not required.
			switch (propName)
			{
								case "UserTileConfigurationUid":
					return true;
								case "TileConfigurationUid":
					return true;
								case "UserUid":
					return true;
								case "Inactive":
					return true;
								case "UserDefined":
					return true;
								case "LastModifiedDate":
					return true;
				default:
				    return false;
			}
		}
		
		/// <summary>
		/// Returns true if the column is marked with Hidden=true in the entity map (never displayed to user, even on PlayPen)
		/// </summary>
		/// <param name="propName">The name of the property to check</param>
		public override bool IsHidden(string propName)
		{
			return false;
		}		
		
		/// <summary>
		/// Returns true if the property should not be included on generic views over UserTileConfiguration.
		/// </summary>
		/// <param name="propName">The name of the property to check</param>
		public override bool IsLargeProperty(string propName)
		{
			return false;
		}
		
		/// <summary>
		/// Generated function that returns the MaxSize of the datatype for the provided column
		/// </summary>
		/// <param name="propName">The property to get the MaxSize for</param>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				default: return -1;
			}
		}

		/// <summary>
		/// Generated function that returns the Scale of the datatype for the provided column
		/// </summary>
		/// <param name="propName">The property to get the Scale for</param>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default: return -1;
			}
		}
		
		/// <summary>
		/// Generated function that returns the Precision of the datatype for the provided column
		/// </summary>
		/// <param name="propName">The property to get the Precision for</param>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
								// Precision 3 fits the TINYINT range of 0 to 255 held in an Int16.
								case "UserDefined": return 3;
				default: return -1;
			}
		}

		/// <summary>
		/// Returns the enum DateTimeBehavior of the datatype for the provided column
		/// </summary>
		/// <param name="propName">The property to get the DateTimeBehavior for</param>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
								// Marks LastModifiedDate for automatic stamping on save.
								case "LastModifiedDate": return DateTimeBehavior.None;
				default: return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Returns the string name of the datatype for the provided column
		/// </summary>
		/// <param name="propName">The property to get the type for</param>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
								case "UserTileConfigurationUid": return "UNIQUEIDENTIFIER";
								case "TileConfigurationUid": return "UNIQUEIDENTIFIER";
								case "UserUid": return "UNIQUEIDENTIFIER";
								case "Data": return "TEXT";
								case "Inactive": return "BIT";
								case "UserDefined": return "TINYINT";
								case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
								case "LastModifiedDate": return "DATETIME";
				// Unknown names throw here, unlike GetPropertyType which defers to the base.
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}
		
		/// <summary>
		/// Returns the .NET System.Type for the provided column
		/// </summary>
		/// <param name="propName">The property to get the Type for</param>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
								case "UserTileConfigurationUid": return typeof(System.Guid);
								case "TileConfigurationUid": return typeof(System.Guid);
								case "UserUid": return typeof(System.Guid);
								case "Data": return typeof(System.String);
								case "Inactive": return typeof(System.Boolean);
								case "UserDefined": return typeof(System.Int16);
								case "LastModifiedByUid": return typeof(System.Guid);
								case "LastModifiedDate": return typeof(System.DateTime);
				default: return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Returns a <see cref="RelationInfo"/> if propName corresponds to a property defined on this type that is a reference to another object,
		/// null is returned for all other property types.
		/// </summary>
		/// <param name="propName">The property to get the RelationInfo for</param>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			// Only the two foreign-key columns give a relation; every other property returns null.
			if (propName == "TileConfigurationUid")
				return new RelationInfo(Factory, typeof(ListTileConfiguration), typeof(UserTileConfiguration), "TileConfigurationUid", "TileConfigurationUid");
			if (propName == "UserUid")
				return new RelationInfo(Factory, typeof(UserPRM), typeof(UserTileConfiguration), "PersonUid", "UserUid");
			return null;
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				// No property has an XML root name, so every call throws.
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}
	}
}
