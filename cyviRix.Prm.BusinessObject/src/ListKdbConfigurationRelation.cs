/*
 * Supplies the data-access pieces for the ListKdbConfiguration entity. A relation wrapper returns
 * typed lists of related configurations, a factory creates, reloads and queries entities, and a
 * map describes the table to the Neo framework. The map's static column, key and relation arrays
 * drive schema creation. WriteBasicSchema builds the DataTable columns and primary key, and
 * WriteRelations links the table to ListUserSetting, Provider and ProviderDefaultSIG on
 * KdbConfigurationUid. The relation names in GetRelationInfos are the same strings the entity
 * constructor uses to register its relation objects. The remaining overrides answer per-column
 * questions such as required flags, sizes, precision, SQL type names and UTC handling.
 */
namespace cyviRix.Prm.BusinessObject {
	using System;
	using System.Data;
	using System.Diagnostics.CodeAnalysis;

	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;

	#region BackReferenceObject - ListKdbConfigurationRelation

	[ExcludeFromCodeCoverage]
	public class ListKdbConfigurationRelation : Neo.Framework.ObjectRelationBase<ListKdbConfiguration> {
		public ListKdbConfigurationRelation(IEntityObject eo, string aRelation) :
				base(eo, aRelation) {
		}
		public ListKdbConfigurationRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) :
				base(eo, aRelation, updateRule, deleteRule) {
		}

		public new IEntityObjectList<ListKdbConfiguration> GetReadOnlyList() {
			// Builds an empty typed list through the context's entity map factory, then lets the
			// base class copy the related objects into it and mark it read-only, so the result is
			// typed without a cast.
			var targetList = ObjectContext.EntityMapFactory.CreateEntityList<ListKdbConfiguration>();
			CopyToListAndMakeReadOnly(targetList);
			return targetList;
		}

		/// <summary>
		/// The sorted variants follow the same pattern: create an empty typed list, then have the
		/// base copy and sort by one property name, several names or a comparer.
		/// </summary>
		public new IEntityObjectList<ListKdbConfiguration> GetSortedList(string propName, SortDirection dir) {
			var targetList = ObjectContext.EntityMapFactory.CreateEntityList<ListKdbConfiguration>();
			CopyToListAndSort(targetList, propName, dir);
			return targetList;
		}
		public new IEntityObjectList<ListKdbConfiguration> GetSortedList(string[] propertyNames, SortDirection dir) {
			var targetList = ObjectContext.EntityMapFactory.CreateEntityList<ListKdbConfiguration>();
			CopyToListAndSort(targetList, propertyNames, dir);
			return targetList;
		}
		public new IEntityObjectList<ListKdbConfiguration> GetSortedList(System.Collections.IComparer comparer) {
			var targetList = ObjectContext.EntityMapFactory.CreateEntityList<ListKdbConfiguration>();
			CopyToListAndSort(targetList, comparer);
			return targetList;
		}
		public new IEntityObjectList<ListKdbConfiguration> Find(string qualifierFormat, params object[] parameters) {
			// The base search result is cast to the typed list interface; the cast throws if the
			// base returns a list of another type.
			return (IEntityObjectList<ListKdbConfiguration>)base.Find(qualifierFormat, parameters);
		}
	}
	#endregion

	#region Factory - ListKdbConfigurationFactory

	[ExcludeFromCodeCoverage]
	public class ListKdbConfigurationFactory : Neo.Framework.ObjectFactoryTable<ListKdbConfiguration> {
		public ListKdbConfigurationFactory(ObjectContext context) : base(context) {}

		public ListKdbConfiguration CreateObject(System.Guid pkvalue) {
			return base.CreateObject(pkvalue);
		}

		/// <summary>
		/// Delegates to ReloadObject, so "replace" here means fetching the entity with the given
		/// key again.
		/// </summary>
		public ListKdbConfiguration ReplaceObject(System.Guid arg0) {
			return base.ReloadObject(arg0);
		}

		public ListKdbConfiguration FindObject(System.Guid arg0) {
			return (ListKdbConfiguration)base.FindObject(arg0);
		}

		public IEntityObjectList<ListKdbConfiguration> Find(Qualifier q) {
			return base.Find(q);
		}

		public IEntityObjectList<ListKdbConfiguration> Find(string qualifierFormat, params object[] parameters) {
			// The format string and parameters are combined into a Qualifier first, so this
			// overload and Find(Qualifier) share one search path.
			var q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Runs the named stored procedure with the given arguments and casts the returned list to
		/// the typed interface.
		/// </summary>
		public IEntityObjectList<ListKdbConfiguration> FetchEntityList(string sSPName, params object[] args) {
			return (IEntityObjectList<ListKdbConfiguration>)base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ListKdbConfiguration> FindAllObjects() {
			return (IEntityObjectList<ListKdbConfiguration>)base.FindAllObjects();
		}

		public IEntityObjectList<ListKdbConfiguration> ReplaceEntityList(string sSPName, params object[] args) {
			// Goes through the context rather than the factory table, unlike the other list
			// methods here.
			return (IEntityObjectList<ListKdbConfiguration>)base.Context.ReplaceEntityList(sSPName, args);
		}

		public IEntityObjectList<ListKdbConfiguration> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
			// Formats the qualifier as in Find, then asks the base for at most the given number of
			// matches.
			var q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListKdbConfiguration>)base.FindWithLimit(limit, q);
		}
	}

	#endregion

	#region Map - ListKdbConfigurationMap

	[ExcludeFromCodeCoverage]
	public class ListKdbConfigurationMap : Neo.Framework.EntityMap {
		private static readonly string[] pkcolumns = new string[] {"KdbConfigurationUid"};
		/// <summary>
		/// Columns and attributes hold the same eight names in the same order; HasColumn scans this
		/// array.
		/// </summary>
		private static readonly string[] columns = new string[] {"KdbConfigurationUid","ExternalID","Name","Notes","Inactive","UserDefined","LastModifiedByUid","LastModifiedDate"};
		private static readonly string[] attributes = new string[] {"KdbConfigurationUid","ExternalID","Name","Notes","Inactive","UserDefined","LastModifiedByUid","LastModifiedDate"};
		private static readonly string[] relations = new string[] {"ListUserSettingKdbConfiguration","ProviderKdbConfiguration","ProviderDefaultSIGKdbConfiguration"};
		private static readonly string[] uniqueindexes = new string[0];
		private static readonly string[] largeProperties = new string[0];
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		/// <summary>
		/// Left null; ClassMapColumn is also null, so no subclass mapping by a discriminator column
		/// is defined.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;

		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list) {
			var entityList = new EntityObjectList<ListKdbConfiguration>();
			// A null source gives an empty list instead of an exception.
			if (list != null)
				entityList.AddRange(list);
			return entityList;
		}

		public override System.Type ObjectType { 
			get { return typeof(ListKdbConfiguration); }
		}
		public override System.Type ObjectTypeList { 
			get { return typeof(EntityObjectList<ListKdbConfiguration>); }
		}
		public override string TableName {
			get { return "ListKdbConfiguration"; }
		}
		public override string[] PrimaryKeyColumns {
			get { return pkcolumns; }
		}
		public override string[] Columns {
			get { return columns; }
		}
		public override string[] Attributes {
			get { return attributes; }
		}
		public override string[] Relations {
			get { return relations; }
		}
		public override string[] LargeProperties { 
			get { return largeProperties;}
		}
		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps {
			get { return classMaps; }
		}
		public override bool IsView { 
			get { return false; }
		}
		public override bool IsUDFView {
			get { return false; }
		}
		public override bool CustomUpdateCommand {
			get { return false; }
		}
		public override bool CustomInsertCommand {
			get { return false; }
		}
		public override bool CustomDeleteCommand {
			get { return false; }
		}
		public override string DatabaseSuffix {
			get { return ""; }
		}
		public override string ClassMapColumn {
			get { return null; }
		}
		public override string[] UniqueIndexes {
			get { return uniqueindexes; }
		}
		public override string[] GetUniqueIndexColumns(string uniqueIndex) {
			return null;
		}
		public override System.Collections.Specialized.StringDictionary ExtendedProperties {
			get { return extendedProperties; }
		}
		/// <summary>
		/// Three entries, one per name in the relations array. Each joins this table's
		/// KdbConfigurationUid to the child table's KdbConfigurationUid. The ProviderDefaultSIG
		/// entry uses Rule.None for delete, while the other two use SetNull.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos() {
			var hash = new System.Collections.Hashtable(3);
			hash.Add("ListUserSettingKdbConfiguration", new Neo.Core.Util.RelationInfo(Factory, 
				typeof(ListKdbConfiguration), typeof(ListUserSetting), "KdbConfigurationUid", "KdbConfigurationUid", Rule.None, Rule.SetNull));
			hash.Add("ProviderKdbConfiguration", new Neo.Core.Util.RelationInfo(Factory, 
				typeof(ListKdbConfiguration), typeof(Provider), "KdbConfigurationUid", "KdbConfigurationUid", Rule.None, Rule.SetNull));
			hash.Add("ProviderDefaultSIGKdbConfiguration", new Neo.Core.Util.RelationInfo(Factory, 
				typeof(ListKdbConfiguration), typeof(ProviderDefaultSIG), "KdbConfigurationUid", "KdbConfigurationUid", Rule.None, Rule.None));
			return hash;
		}

		public override Neo.Core.IPkInitializer GetPkInitializer() {
			// New rows get their key from a newly generated Guid.
			return new Neo.Framework.NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(System.Data.DataTable table) {
			var col = table.Columns.Add("KdbConfigurationUid", typeof(System.Guid));
			// Setting PrimaryKey below also makes this column unique and disallows DBNull, as
			// System.Data does for key columns.
			col.Unique = true;
			col = table.Columns.Add("ExternalID", typeof(string));
				// ExternalID, Notes and LastModifiedByUid are the columns explicitly marked
				// nullable, matching the properties IsRequired reports as optional.
				col.AllowDBNull = true;
			col = table.Columns.Add("Name", typeof(string));
			col = table.Columns.Add("Notes", typeof(string));
				col.AllowDBNull = true;
			col = table.Columns.Add("Inactive", typeof(bool));
			col = table.Columns.Add("UserDefined", typeof(short));
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
				col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			table.PrimaryKey = new System.Data.DataColumn[] {table.Columns["KdbConfigurationUid"]};
		}
		protected override void WriteRelations(System.Data.DataTable table) {
			// Each relation is added only if no relation with that name exists yet and the child
			// table is already in the DataSet, so calling this repeatedly never adds a relation
			// twice. The name follows the pattern Parent*Child.Column.
			if (table.DataSet.Relations["ListKdbConfiguration*ListUserSetting.KdbConfigurationUid"] == null &&
				table.DataSet.Tables.Contains("ListUserSetting")) {

				var relation = table.DataSet.Relations.Add("ListKdbConfiguration*ListUserSetting.KdbConfigurationUid",
					table.DataSet.Tables["ListKdbConfiguration"].Columns["KdbConfigurationUid"],
					table.DataSet.Tables["ListUserSetting"].Columns["KdbConfigurationUid"]);

				// With SetNull on delete, deleting a configuration row sets KdbConfigurationUid to
				// DBNull in the matching ListUserSetting rows.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.SetNull;
			}
			if (table.DataSet.Relations["ListKdbConfiguration*Provider.KdbConfigurationUid"] == null &&
				table.DataSet.Tables.Contains("Provider")) {

				var relation = table.DataSet.Relations.Add("ListKdbConfiguration*Provider.KdbConfigurationUid",
					table.DataSet.Tables["ListKdbConfiguration"].Columns["KdbConfigurationUid"],
					table.DataSet.Tables["Provider"].Columns["KdbConfigurationUid"]);

				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.SetNull;
			}
			if (table.DataSet.Relations["ListKdbConfiguration*ProviderDefaultSIG.KdbConfigurationUid"] == null &&
				table.DataSet.Tables.Contains("ProviderDefaultSIG")) {

				var relation = table.DataSet.Relations.Add("ListKdbConfiguration*ProviderDefaultSIG.KdbConfigurationUid",
					table.DataSet.Tables["ListKdbConfiguration"].Columns["KdbConfigurationUid"],
					table.DataSet.Tables["ProviderDefaultSIG"].Columns["KdbConfigurationUid"]);

				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				// Rule.None leaves ProviderDefaultSIG rows untouched when their configuration row
				// is deleted or its key changes.
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		public override bool HasColumn(string propName) {
			// Linear, case-sensitive comparison against the static column list: "name" is not
			// found, "Name" is.
			foreach (var column in columns) {
				if (column == propName) return true;
			}
			return false;
		}

		public override bool IsRequired(string propName) {
			// These five columns are the ones marked Required on the entity properties; all other
			// names, including unknown ones, report false.
			switch (propName) {
				case "KdbConfigurationUid":
					return true;
				case "Name":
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
		public override bool IsHidden(string propName) {
			return false;
		}
		public override bool IsLargeProperty(string propName) {
			return false;
		}
		/// <summary>
		/// Limits match the StringLength attributes on the entity: ExternalID 25 and Name 100. -1
		/// means no limit is declared.
		/// </summary>
		public override int GetPropertyMaxSize(string propName) {
			switch (propName) {
				case "ExternalID":
					return 25;
				case "Name":
					return 100;
				default:
					return -1;
			}
		}
		public override int GetPropertyScale(string propName) {
			return -1;
		}
		public override int GetPropertyPrecision(string propName) {
			switch (propName) {
				case "UserDefined":
					// Three digits cover the TINYINT range, whose largest value, 255, has three
					// digits.
					return 3;
				default:
					return -1;
			}
		}
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) { 
			switch (propName) {
				case "LastModifiedDate":
					// Utc marks the one column that the entity stores in UTC and returns in local
					// time.
					return DateTimeBehavior.Utc;
				default:
					return DateTimeBehavior.None;
			}
		}

		public override string GetPropertyTypeName(string propName) {
			switch (propName) {
				case "KdbConfigurationUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "Name":
					return "VARCHAR";
				case "Notes":
					return "TEXT";
				case "Inactive":
					return "BIT";
				case "UserDefined":
					return "TINYINT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				default:
					// Unknown names throw here, while GetPropertyType falls back to the base class
					// instead.
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		public override System.Type GetPropertyType(string propName) {
			switch (propName) {
				case "KdbConfigurationUid":
					return typeof(System.Guid);
				case "ExternalID":
					return typeof(string);
				case "Name":
					return typeof(string);
				case "Notes":
					return typeof(string);
				case "Inactive":
					return typeof(bool);
				case "UserDefined":
					// Int16 matches the short property on the entity, although the SQL type name
					// above is TINYINT.
					return typeof(System.Int16);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				default:
					return base.GetPropertyType(propName);
			}
		}
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName ) {
			switch (propName) {
				default:
					// No property has relation info here, so every name returns null.
					return null;
			}
		}
		public override string GetXmlPropertyRootName(string propName) {
			switch (propName) {
				default:
					// Every name throws, since no property has an XML root name.
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
	}
	#endregion
}
