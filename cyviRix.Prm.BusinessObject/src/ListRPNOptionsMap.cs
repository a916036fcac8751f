/*
 * Describes how ListRPNOptions entities map onto the ListRPNOptions table: its columns, its Guid
 * primary key, its two relations and each column's database type, size, precision and whether it
 * is required. The EntityMap overrides are lookups over fixed static arrays or switches on the
 * property name. WriteBasicSchema adds the nine columns to a DataTable and sets its key.
 * WriteRelations then links that table to the UserPRM and RelRPNOptionsUserPRM tables, but only if
 * they are in the same DataSet. GetRelationInfos describes the same two links for the entity
 * layer.
 */
namespace cyviRix.Prm.BusinessObject
{
#pragma warning disable 1591

	using System;
	using System.Data;

	using System.Collections;
	using System.Collections.Specialized;
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;

	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;

	/// <summary>
	/// ListRPNOptionsMap strongly typed EntityMap.</summary>
	[ExcludeFromCodeCoverage]
	public class ListRPNOptionsMap : EntityMap
	{
		// method: CreateEntityList
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// A null list gives an empty typed list rather than null, so callers can always
			// iterate the result.
			EntityObjectList<ListRPNOptions> a = new EntityObjectList<ListRPNOptions>();
			if (list != null)
				a.AddRange(list);
			return a;
		}

		// property: ObjectType
		public override Type ObjectType
		{
			get { return typeof(ListRPNOptions); }
		}

		// property: ObjectTypeList
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ListRPNOptions>); }
		}

		// property: TableName
		public override string TableName
		{
			get { return @"ListRPNOptions"; }
		}

		// property: PrimaryKeyColumns
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		/// <summary>
		/// The single key column is a Guid; WriteBasicSchema makes it unique and the DataTable
		/// primary key.
		/// </summary>
		static readonly string[] pkcolumns = {"RPNOptionsUid"};

		// property: Columns
		public override string[] Columns
		{
			get { return columns; }
		}

		/// <summary>
		/// HasColumn scans this array, and WriteBasicSchema adds the same nine names in the same
		/// order; attributes below repeats them.
		/// </summary>
		static readonly string[] columns = {
			"RPNOptionsUid",
			"ExternalID",
			"Inactive",
			"Name",
			"Settings",
			"UserPRMUid",
			"LastModifiedByUid",
			"LastModifiedDate",
			"UserDefined"
		};

		// property: Attributes
		public override string[] Attributes
		{
			get { return attributes; }
		}

		static readonly string[] attributes = {
			"RPNOptionsUid",
			"ExternalID",
			"Inactive",
			"Name",
			"Settings",
			"UserPRMUid",
			"LastModifiedByUid",
			"LastModifiedDate",
			"UserDefined"
		};

		// property: Relations
		public override string[] Relations
		{
			get { return relations; }
		}

		/// <summary>
		/// These names must match the keys added in GetRelationInfos.
		/// </summary>
		static readonly string[] relations = {
			"UserPRM",
			"RelRPNOptionsUserPRMRPNOptions"
		};

		// property: LargeProperties
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		// property: UniqueIndexes
		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		/// <summary>
		/// Returns null for every name, in line with uniqueindexes being empty.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		static readonly string[] uniqueindexes = new string[0];
		static readonly string[] largeProperties = new string[0];

		// property: ClassMaps
		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}

		/// <summary>
		/// Holds null rather than an empty dictionary, so callers of ClassMaps get null;
		/// ClassMapColumn is null as well.
		/// </summary>
		static readonly IDictionary<object, Type> classMaps = null;

		// property: IsView
		public override bool IsView
		{
			get { return false; }
		}

		// property: IsUDFView
		public override bool IsUDFView
		{
			get { return false; }
		}

		// property: CustomUpdateCommand
		public override bool CustomUpdateCommand
		{
			get { return false; }
		}

		// property: CustomInsertCommand
		public override bool CustomInsertCommand
		{
			get { return false; }
		}

		// property: CustomDeleteCommand
		public override bool CustomDeleteCommand
		{
			get { return false; }
		}

		// property: DatabaseSuffix
		public override string DatabaseSuffix
		{
			get { return ""; }
		}

		// property: ClassMapColumn
		public override string ClassMapColumn
		{
			get { return null; }
		}

		/// <summary>
		/// Every instance returns the same static StringDictionary, so anything added through one
		/// map is seen by all of them.
		/// </summary>
		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		static readonly StringDictionary extendedProperties = new StringDictionary();

		// method: GetRelationInfos
		protected override IDictionary GetRelationInfos()
		{
			// The capacity of 2 matches the two entries; Hashtable.Add throws if a name is added
			// twice.
			IDictionary r = new Hashtable(2);
			// Parent link: UserPRMUid points to UserPRM.PersonUid. Since UserPRMUid allows nulls,
			// an options row may have no user.
			r.Add(@"UserPRM", 	// name
					new RelationInfo(
						Factory,
						typeof(UserPRM), // end 1
						typeof(ListRPNOptions), // end 2
						"PersonUid", // PK
						"UserPRMUid" // FK
						));
			// children
			r.Add(@"RelRPNOptionsUserPRMRPNOptions", new RelationInfo(
												Factory,
												typeof (ListRPNOptions), // end 1
												typeof (RelRPNOptionsUserPRM), // end 2
												@"RPNOptionsUid", // end 1 PK
												@"RPNOptionsUid", // end 2 FK
												Rule.None, // update action
												Rule.Cascade)); // delete action
			return r;
		}

		// method: GetPkInitializer
		public override IPkInitializer GetPkInitializer()
		{
			// Supplies the key initializer used for the Guid key RPNOptionsUid.
			return new NewGuidPkInitializer();
		}

		// method: WriteBasicSchema
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;

			// Only the nullable columns get AllowDBNull set; the other five match the names
			// IsRequired reports as required.
			column = table.Columns.Add("RPNOptionsUid", typeof(Guid));
			column.Unique = true;
			column = table.Columns.Add("ExternalID", typeof(String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Inactive", typeof(Boolean));
			column = table.Columns.Add("Name", typeof(String));
			column = table.Columns.Add("Settings", typeof(String));
			column.AllowDBNull = true;
			column = table.Columns.Add("UserPRMUid", typeof(Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			column = table.Columns.Add("UserDefined", typeof(Int16));
			// Set after all columns are added, because the key column must already exist in the
			// table.
			table.PrimaryKey = new DataColumn[] { table.Columns["RPNOptionsUid"] };
		}

		protected override void WriteRelations(DataTable table)
		{
			DataRelation relation;

			// Both checks keep this from adding a second relation with the same name to the
			// DataSet. They also skip the link if UserPRM is not loaded yet, and a later call adds
			// it once that table is present. Names follow "Parent*Child.Column".
			if (table.DataSet.Relations["UserPRM*ListRPNOptions.UserPRMUid"] == null &&
				table.DataSet.Tables.Contains("UserPRM"))
			{
				relation = table.DataSet.Relations.Add("UserPRM*ListRPNOptions.UserPRMUid",
					table.DataSet.Tables["UserPRM"].Columns["PersonUid"],
					table.DataSet.Tables["ListRPNOptions"].Columns["UserPRMUid"]);
				// Neither update nor delete cascades from UserPRM rows to these rows in the
				// DataSet.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListRPNOptions*RelRPNOptionsUserPRM.RPNOptionsUid"] == null &&
			    table.DataSet.Tables.Contains("RelRPNOptionsUserPRM"))
			{
				relation = table.DataSet.Relations.Add("ListRPNOptions*RelRPNOptionsUserPRM.RPNOptionsUid",
					table.DataSet.Tables["ListRPNOptions"].Columns["RPNOptionsUid"],
					table.DataSet.Tables["RelRPNOptionsUserPRM"].Columns["RPNOptionsUid"]);
				// The cascading delete matches Rule.Cascade in GetRelationInfos, so removing an
				// options row in the DataSet also removes its RelRPNOptionsUserPRM rows.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}

		// method: HasColumn
		public override bool HasColumn(string propName)
		{
			// A linear, case-sensitive match; a null or unknown name returns false.
			foreach (string str in columns)
				if (str == propName)
					return true;
			return false;
		}

		// method: IsRequired
		public override bool IsRequired(string propName)
		{
			// Only the five columns without AllowDBNull are required; any other name, including
			// unknown ones, gives false.
			switch (propName)
			{
			case "RPNOptionsUid":
				return true;
			case "Inactive":
				return true;
			case "Name":
				return true;
			case "LastModifiedDate":
				return true;
			case "UserDefined":
				return true;
			default:
				return false;
			}
		}

		// method: IsHidden
		public override bool IsHidden(string propName)
		{
			return false;
		}

		// method: IsLargeProperty
		public override bool IsLargeProperty(string propName)
		{
			return false;
		}

		// method: GetPropertyMaxSize
		public override int GetPropertyMaxSize(string propName)
		{
			// -1 means no size is given. For example, Name is limited to 50 characters and
			// ExternalID to 25.
			switch (propName)
			{
			case "ExternalID":
				return 25;
			case "Name":
				return 50;
			default:
				return -1;
			}
		}

		// method: GetPropertyScale
		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		// method: GetPropertyPrecision
		public override int GetPropertyPrecision(string propName)
		{
			// Three digits cover the TINYINT range of 0 to 255 that GetPropertyTypeName reports
			// for UserDefined.
			switch (propName)
			{
			case "UserDefined":
				return 3;
			default:
				return -1;
			}
		}

		/// <summary>
		/// Both branches return None, so every property has the same date behavior.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
			case "LastModifiedDate":
				return DateTimeBehavior.None;
			default:
				return DateTimeBehavior.None;
			}
		}

		// method: GetPropertyTypeName
		public override string GetPropertyTypeName(string propName)
		{
			// An unknown name throws here, while GetPropertyType passes unknown names on to the
			// base class.
			switch (propName)
			{
			case "RPNOptionsUid":
				return @"UNIQUEIDENTIFIER";
			case "ExternalID":
				return @"VARCHAR";
			case "Inactive":
				return @"BIT";
			case "Name":
				return @"VARCHAR";
			case "Settings":
				return @"TEXT";
			case "UserPRMUid":
				return @"UNIQUEIDENTIFIER";
			case "LastModifiedByUid":
				return @"UNIQUEIDENTIFIER";
			case "LastModifiedDate":
				return @"DATETIME";
			case "UserDefined":
				return @"TINYINT";
			default:
				throw new ApplicationException("Unable to find property " + propName);
			}
		}

		// method: GetPropertyType
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
			case "RPNOptionsUid":
				return typeof(Guid);
			case "ExternalID":
				return typeof(String);
			case "Inactive":
				return typeof(Boolean);
			case "Name":
				return typeof(String);
			case "Settings":
				return typeof(String);
			case "UserPRMUid":
				return typeof(Guid);
			case "LastModifiedByUid":
				return typeof(Guid);
			case "LastModifiedDate":
				return typeof(DateTime);
			case "UserDefined":
				return typeof(Int16);
			default:
				return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Only UserPRMUid is a foreign key. Each call builds a new RelationInfo with the same ends
		/// and keys as the "UserPRM" entry in GetRelationInfos.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
			case "UserPRMUid":
				return new RelationInfo(
						Factory,
						typeof (UserPRM), // end 1
						typeof (ListRPNOptions), // end 2
						"PersonUid", // PK
						"UserPRMUid" // FK
						);
			default:
				return null;
			}
		}

		// method: GetXmlPropertyRootName
		public override string GetXmlPropertyRootName(string propName)
		{
			// Throws for every name, since no property of this entity has an XML root name.
			throw new ApplicationException("Unable to find property " + propName);
		}

#pragma warning restore 1591
	}
}
