/*
 * Maps the ListObservationCustomUser entity onto a table of the same name by describing its eleven
 * columns, its Guid primary key and its four relations to ListClinicCenter, Provider,
 * ListObservationDefaultSetting and RelObservationCustomUser. The static arrays at the end back
 * the array-valued properties, and the switch-based methods answer questions about one property at
 * a time by exact, case-sensitive name match. WriteBasicSchema builds the DataTable columns and
 * key first. WriteRelations then needs that table already inside a DataSet, because it looks up
 * both ends of each relation by table name. GetRelationInfos, GetPropertyRelationInfo and
 * WriteRelations describe the same links and must be kept in step when a relation changes.
 */
using Neo.Core;
using Neo.Framework;
using System.Data;
using System.Collections;
using Neo.Core.Util;
#pragma warning disable 1591
namespace cyviRix.Prm.BusinessObject
{
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListObservationCustomUserMap : EntityMap
	{
		/// <summary>
		/// A null input gives an empty typed list rather than null, so callers can enumerate the
		/// result without checking.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ListObservationCustomUser> objectList = new EntityObjectList<ListObservationCustomUser>();
			if (list != null)
                objectList.AddRange(list);

			return objectList;
		}

		public override System.Type ObjectType { get { return typeof(ListObservationCustomUser); } }
		public override System.Type ObjectTypeList { get { return typeof(EntityObjectList<ListObservationCustomUser>); } }
		public override string TableName { get { return "ListObservationCustomUser"; } }
		/// <summary>
		/// These getters return the shared static arrays themselves rather than copies.
		/// </summary>
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps { get { return classMaps; } }

		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return "" ; } }
		public override string ClassMapColumn { get { return null; } }
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
        /// <summary>
        /// Returns null for any index name, in line with the empty uniqueindexes array.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }
		public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; }}

		/// <summary>
		/// Keys match the names in the relations array; Hashtable.Add throws on a duplicate key, so
		/// each relation name must stay distinct.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary relations = new Hashtable(4);
			relations.Add("ClinicCenter", new RelationInfo(this.Factory, typeof(ListClinicCenter), typeof(ListObservationCustomUser), "ClinicCenterUid", "ClinicCenterUid"));
			// The join columns differ here: the parent Provider side uses PersonUid and this
			// entity holds it as ProviderUid.
			relations.Add("Provider", new RelationInfo(this.Factory, typeof(Provider), typeof(ListObservationCustomUser), "PersonUid", "ProviderUid"));
			// The trailing rule pair matches the update and delete rules that WriteRelations sets
			// on the same DataSet relation.
			relations.Add("ListObservationDefaultSettingObservationCustomUser", new RelationInfo(this.Factory, typeof(ListObservationCustomUser), typeof(ListObservationDefaultSetting), "ObservationCustomUserUid", "ObservationCustomUserUid", Rule.None, Rule.None));
			// Unlike the default-setting link, this one cascades on delete, so removing a
			// custom-user row also removes its RelObservationCustomUser rows.
			relations.Add("RelObservationCustomUserObservationCustomUser", new RelationInfo(this.Factory, typeof(ListObservationCustomUser), typeof(RelObservationCustomUser), "ObservationCustomUserUid", "ObservationCustomUserUid", Rule.None, Rule.Cascade));
			return relations;
		}

		/// <summary>
		/// Each new entity gets a fresh Guid key, so the key never comes from the database.
		/// </summary>
		public override IPkInitializer GetPkInitializer() { return new NewGuidPkInitializer(); }
		/// <summary>
		/// Columns are added in the same order as the columns array. Setting PrimaryKey at the end
		/// makes ADO.NET enforce uniqueness and disallow nulls on ObservationCustomUserUid.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			column = table.Columns.Add("ObservationCustomUserUid", typeof(System.Guid));
			column.Unique = true;
			column = table.Columns.Add("ExternalID", typeof(string));
			// The five columns explicitly marked nullable are exactly the ones IsRequired reports
			// as not required.
			column.AllowDBNull = true;
			column = table.Columns.Add("Inactive", typeof(bool));
			column = table.Columns.Add("Name", typeof(string));
			column = table.Columns.Add("Notes", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("IncludeDividingLine", typeof(bool));
			column = table.Columns.Add("ProviderUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("ClinicCenterUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			// CLR Int16 is used for a TINYINT column, and it comfortably holds the 0 to 255 range.
			column = table.Columns.Add("UserDefined", typeof(short));
			table.PrimaryKey = new DataColumn[]
			{
				table.Columns["ObservationCustomUserUid"]
			};
		}

		/// <summary>
		/// Each block runs only when the named relation is absent and the other table is already in
		/// the DataSet, so repeated calls add nothing twice. Tables missing now are skipped, not
		/// deferred.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation datarel;
			// Relation names follow the form Parent*Child.ChildColumn, and the parent is the first
			// table passed to Add.
			if (table.DataSet.Relations["ListClinicCenter*ListObservationCustomUser.ClinicCenterUid"] == null && table.DataSet.Tables.Contains("ListClinicCenter"))
			{
				datarel = table.DataSet.Relations.Add("ListClinicCenter*ListObservationCustomUser.ClinicCenterUid", table.DataSet.Tables["ListClinicCenter"].Columns["ClinicCenterUid"], table.DataSet.Tables["ListObservationCustomUser"].Columns["ClinicCenterUid"]);
				// Relations.Add creates a foreign-key constraint on the child table by default,
				// which is why ChildKeyConstraint can be set here.
				datarel.ChildKeyConstraint.UpdateRule =  Rule.None;
				datarel.ChildKeyConstraint.DeleteRule =  Rule.None;
			}

			if (table.DataSet.Relations["Provider*ListObservationCustomUser.ProviderUid"] == null && table.DataSet.Tables.Contains("Provider"))
			{
				datarel = table.DataSet.Relations.Add("Provider*ListObservationCustomUser.ProviderUid", table.DataSet.Tables["Provider"].Columns["PersonUid"], table.DataSet.Tables["ListObservationCustomUser"].Columns["ProviderUid"]);
				datarel.ChildKeyConstraint.UpdateRule =  Rule.None;
				datarel.ChildKeyConstraint.DeleteRule =  Rule.None;
			}

			if (table.DataSet.Relations["ListObservationCustomUser*ListObservationDefaultSetting.ObservationCustomUserUid"] == null && table.DataSet.Tables.Contains("ListObservationDefaultSetting"))
			{
				datarel = table.DataSet.Relations.Add("ListObservationCustomUser*ListObservationDefaultSetting.ObservationCustomUserUid", table.DataSet.Tables["ListObservationCustomUser"].Columns["ObservationCustomUserUid"], table.DataSet.Tables["ListObservationDefaultSetting"].Columns["ObservationCustomUserUid"]);
				datarel.ChildKeyConstraint.UpdateRule =  Rule.None;
				datarel.ChildKeyConstraint.DeleteRule =  Rule.None;
			}

			if (table.DataSet.Relations["ListObservationCustomUser*RelObservationCustomUser.ObservationCustomUserUid"] == null && table.DataSet.Tables.Contains("RelObservationCustomUser"))
			{
				datarel = table.DataSet.Relations.Add("ListObservationCustomUser*RelObservationCustomUser.ObservationCustomUserUid", table.DataSet.Tables["ListObservationCustomUser"].Columns["ObservationCustomUserUid"], table.DataSet.Tables["RelObservationCustomUser"].Columns["ObservationCustomUserUid"]);
				datarel.ChildKeyConstraint.UpdateRule =  Rule.None;
				// Rule.Cascade deletes matching RelObservationCustomUser rows when the parent row
				// is deleted; Rule.None elsewhere takes no action on child rows.
				datarel.ChildKeyConstraint.DeleteRule =  Rule.Cascade;
			}
		}

		/// <summary>
		/// Does a linear, ordinal scan of the columns array; a null or differently cased name
		/// returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string column in columns)
				if (column == propName)
					return true;

			return false;
		}

		/// <summary>
		/// The six names listed here are the schema columns that are not marked AllowDBNull.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "ObservationCustomUserUid": return true;
				case "Inactive": return true;
				case "Name": return true;
				case "IncludeDividingLine": return true;
				case "LastModifiedDate": return true;
				case "UserDefined": return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// Returns false for every name, so no property of this entity is hidden.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				default:
					return false;
			}
		}

		/// <summary>
		/// Returns false for every name, in line with the empty largeProperties array.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				default:
					return false;
			}
		}

		/// <summary>
		/// ExternalID allows 25 characters and Name allows 20. Every other name gets -1, including
		/// Notes, which is a TEXT column.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "ExternalID": return 25;
				case "Name": return 20;
				default:
					return -1;
			}
		}

		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default:
					return -1;
			}
		}

		/// <summary>
		/// Three digits covers the full TINYINT range, up to 255.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "UserDefined": return 3;
				default:
					return -1;
			}
		}

		/// <summary>
		/// Returns DateTimeBehavior.None for every name, LastModifiedDate included.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate": return DateTimeBehavior.None;
				default:
					return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Gives the SQL type name for each of the eleven columns.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "ObservationCustomUserUid": return "UNIQUEIDENTIFIER";
				case "ExternalID": return "VARCHAR";
				case "Inactive": return "BIT";
				case "Name": return "VARCHAR";
				case "Notes": return "TEXT";
				case "IncludeDividingLine": return "BIT";
				case "ProviderUid": return "UNIQUEIDENTIFIER";
				case "ClinicCenterUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
				case "UserDefined": return "TINYINT";
			}
			// An unknown name throws rather than deferring to the base class as GetPropertyType
			// does; for "Foo" the message is "Unable to find property Foo".
			throw new System.ApplicationException("Unable to find property " + propName);
		}

		public override System.Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "ObservationCustomUserUid": return typeof(System.Guid);
				case "ExternalID": return typeof(string);
				case "Inactive": return typeof(System.Boolean);
				case "Name": return typeof(string);
				case "Notes": return typeof(string);
				case "IncludeDividingLine": return typeof(System.Boolean);
				case "ProviderUid": return typeof(System.Guid);
				case "ClinicCenterUid": return typeof(System.Guid);
				case "LastModifiedByUid": return typeof(System.Guid);
				case "LastModifiedDate": return typeof(System.DateTime);
				case "UserDefined": return typeof(System.Int16);
			}
			return base.GetPropertyType(propName);
		}

		/// <summary>
		/// Only the two foreign-key columns held on this entity resolve to a relation, and a new
		/// RelationInfo is built on each call. The two child-side links in GetRelationInfos are not
		/// reachable through this method.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				case "ClinicCenterUid": return new RelationInfo(this.Factory, typeof(ListClinicCenter), typeof(ListObservationCustomUser), "ClinicCenterUid", "ClinicCenterUid");
				case "ProviderUid": return new RelationInfo(this.Factory, typeof(Provider), typeof(ListObservationCustomUser), "PersonUid", "ProviderUid");
			}
			return null;
		}

		/// <summary>
		/// Throws for every property name, so this entity defines no XML root names.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new System.ApplicationException("Unable to find property " + propName);
		}

		private static readonly string[] pkcolumns = new string[] { "ObservationCustomUserUid" };
		/// <summary>
		/// columns and attributes list the same eleven names in schema order; HasColumn searches
		/// columns.
		/// </summary>
		private static readonly string[] columns = new string[] { "ObservationCustomUserUid", "ExternalID", "Inactive", "Name", "Notes", "IncludeDividingLine", "ProviderUid", "ClinicCenterUid", "LastModifiedByUid", "LastModifiedDate", "UserDefined" };
		private static readonly string[] attributes = new string[] { "ObservationCustomUserUid", "ExternalID", "Inactive", "Name", "Notes", "IncludeDividingLine", "ProviderUid", "ClinicCenterUid", "LastModifiedByUid", "LastModifiedDate", "UserDefined" };
		/// <summary>
		/// These names are the keys that GetRelationInfos uses.
		/// </summary>
		private static readonly string[] relations = new string[] { "ClinicCenter", "Provider", "ListObservationDefaultSettingObservationCustomUser", "RelObservationCustomUserObservationCustomUser" };
		private static readonly string[] uniqueindexes = new string[] {  };
		private static readonly string[] largeProperties = new string[] {  };
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		/// <summary>
		/// Null here, together with the null ClassMapColumn, means the map declares no class
		/// mapping.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
	}
}
#pragma warning restore 1591
