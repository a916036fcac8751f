/*
 * Describes the RelObservationViewOptionDefaultProvider table to the entity framework: its seven
 * columns, their .NET and SQL types, which are required, its Guid primary key and its two links to
 * ListObservationViewOption and UserPRM. The column arrays, WriteBasicSchema, IsRequired,
 * GetPropertyType and GetPropertyTypeName each repeat the same seven column names, so adding or
 * renaming a column means editing every one of them. The two relations are also declared in three
 * places: GetRelationInfos, GetPropertyRelationInfo and WriteRelations. All shared state is static
 * and read-only, so every instance of this map reports the same schema.
 */
namespace cyviRix.Prm.BusinessObject {
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using System.Data;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;

	/// <summary>
	/// RelObservationViewOptionDefaultProvider EntityObject mapper
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelObservationViewOptionDefaultProviderMap : EntityMap {
		/// <summary>
		/// Create an entity list
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
			// Wraps any entity sequence in a list typed to this entity; a null input gives an
			// empty list, not null.
			EntityObjectList<RelObservationViewOptionDefaultProvider> entityCachedList = new EntityObjectList<RelObservationViewOptionDefaultProvider>();
			if (list != null) {
				entityCachedList.AddRange(list);
			}
			return entityCachedList;
		}

		/// <summary>
		/// These properties expose the static arrays declared further down, so callers share those
		/// instances rather than receiving copies.
		/// </summary>
		public override Type ObjectType { get { return typeof(RelObservationViewOptionDefaultProvider); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<RelObservationViewOptionDefaultProvider>); } }
		public override string TableName { get { return "RelObservationViewOptionDefaultProvider"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }

		/// <summary>
		/// Marks the mapping as a plain table, not a view or UDF view, and declares no custom
		/// insert, update or delete commands.
		/// </summary>
		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		/// <summary>
		/// Returns null for any index name, which agrees with the empty uniqueindexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

		/// <summary>
		/// The Hashtable is sized for the two entries added below, and its keys match the names in
		/// the relations array. ObservationViewOption joins
		/// ListObservationViewOption.ObservationViewOptionUid to the column of the same name here.
		/// </summary>
		protected override IDictionary GetRelationInfos() {
			IDictionary relationInfos = new Hashtable(2);
			relationInfos.Add(
					"ObservationViewOption", 
					new RelationInfo(
							Factory, 
							typeof(ListObservationViewOption), 
							typeof(RelObservationViewOptionDefaultProvider), 
							"ObservationViewOptionUid", 
							"ObservationViewOptionUid"
					)
			);
			// Provider joins UserPRM's PersonUid to this table's ProviderUid, so the parent and
			// child column names differ.
			relationInfos.Add(
					"Provider", 
					new RelationInfo(
							Factory, 
							typeof(UserPRM), 
							typeof(RelObservationViewOptionDefaultProvider), 
							"PersonUid", 
							"ProviderUid"
					)
			);
			return relationInfos;
		}

		/// <summary>
		/// Gets the primary key initializer.
		/// </summary>
		public override IPkInitializer GetPkInitializer() {
			// New rows get a freshly generated Guid as their primary key value.
			return new NewGuidPkInitializer();
		}

		private static readonly string[] pkcolumns = {"RelObservationViewOptionDefaultProviderUid"};
		/// <summary>
		/// The columns and attributes arrays hold the same seven names; HasColumn searches only
		/// columns.
		/// </summary>
		private static readonly string[] columns = { "RelObservationViewOptionDefaultProviderUid", "ObservationViewOptionUid", "ProviderUid", "DisplayOrder", "Inactive", "LastModifiedByUid", "LastModifiedDate"};
		private static readonly string[] attributes = { "RelObservationViewOptionDefaultProviderUid", "ObservationViewOptionUid", "ProviderUid", "DisplayOrder", "Inactive", "LastModifiedByUid", "LastModifiedDate"};
		private static readonly string[] relations = { "ObservationViewOption", "Provider"};
		private static readonly string[] uniqueindexes = { } ;
		private static readonly string[] largeProperties = {  };
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		private static readonly IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// Write the basic, un-typed schema of the data tables.
		/// </summary>
		/// <param name="table"></param>
		protected override void WriteBasicSchema(DataTable table) {
			// Keep these column types in line with GetPropertyType. ProviderUid and
			// LastModifiedByUid are the two columns explicitly allowed to be null, and they are
			// the two that IsRequired does not list.
			DataColumn dataColumn;
			dataColumn = table.Columns.Add("RelObservationViewOptionDefaultProviderUid", typeof(System.Guid));
			dataColumn.Unique = true;
			dataColumn = table.Columns.Add("ObservationViewOptionUid", typeof(System.Guid));
			dataColumn = table.Columns.Add("ProviderUid", typeof(System.Guid));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("DisplayOrder", typeof(int));
			dataColumn = table.Columns.Add("Inactive", typeof(bool));
			dataColumn = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			// Sets RelObservationViewOptionDefaultProviderUid as the table's key column, in
			// addition to the Unique flag set on it above.
			table.PrimaryKey = new DataColumn[] { table.Columns["RelObservationViewOptionDefaultProviderUid"] };
		}

		/// <summary>
		/// Write the relations for this entity.
		/// </summary>
		/// <param name="table"></param>
		protected override void WriteRelations(DataTable table) {
			DataRelation dataRelation;
			// A relation is added only when it does not already exist and the parent table is
			// already in the DataSet. If this table's schema is written before
			// ListObservationViewOption is loaded, the link is skipped here. Relation names follow
			// the pattern "Parent*Child.Column".
			if (table.DataSet.Relations["ListObservationViewOption*RelObservationViewOptionDefaultProvider.ObservationViewOptionUid"] == null
							&& table.DataSet.Tables.Contains("ListObservationViewOption")) {
				// With Rule.Cascade, deleting a parent row in the DataSet also deletes its child
				// rows here. With Rule.None, changing the parent key does not update the child
				// rows.
				dataRelation = table.DataSet.Relations.Add("ListObservationViewOption*RelObservationViewOptionDefaultProvider.ObservationViewOptionUid", 
								table.DataSet.Tables["ListObservationViewOption"].Columns["ObservationViewOptionUid" ], 
								table.DataSet.Tables["RelObservationViewOptionDefaultProvider"].Columns["ObservationViewOptionUid"]);
				((ForeignKeyConstraint)dataRelation.ChildKeyConstraint).UpdateRule = Rule.None;
				((ForeignKeyConstraint)dataRelation.ChildKeyConstraint).DeleteRule = Rule.Cascade;
			}
			// Same guard and rules as above, linking UserPRM.PersonUid to ProviderUid.
			if (table.DataSet.Relations["UserPRM*RelObservationViewOptionDefaultProvider.ProviderUid"] == null
							&& table.DataSet.Tables.Contains("UserPRM")) {
				dataRelation = table.DataSet.Relations.Add("UserPRM*RelObservationViewOptionDefaultProvider.ProviderUid", 
								table.DataSet.Tables["UserPRM"].Columns["PersonUid" ], 
								table.DataSet.Tables["RelObservationViewOptionDefaultProvider"].Columns["ProviderUid"]);
				((ForeignKeyConstraint)dataRelation.ChildKeyConstraint).UpdateRule = Rule.None;
				((ForeignKeyConstraint)dataRelation.ChildKeyConstraint).DeleteRule = Rule.Cascade;
			}
		}
		/// <summary>
		/// Uses an exact, case-sensitive comparison against the seven column names. For example,
		/// "displayorder" returns false.
		/// </summary>
		public override bool HasColumn(string propName) {
			foreach (string column in columns) {
				if (column == propName)
					return true;
			}
			return false;
		}
		/// <summary>
		/// Returns true for the five columns the schema leaves non-nullable; ProviderUid,
		/// LastModifiedByUid and any unknown name return false.
		/// </summary>
		public override bool IsRequired(string propName) {
			switch(propName) {
				case "RelObservationViewOptionDefaultProviderUid":
					return true;
				case "ObservationViewOptionUid":
					return true;
				case "DisplayOrder":
					return true;
				case "Inactive":
					return true;
				case "LastModifiedDate":
					return true;
				default:
					return false;
			}
		}

		public override bool IsHidden(string propName) { return false;	}
		public override bool IsLargeProperty(string propName) { return false; }
		public override int GetPropertyMaxSize(string propName) { return -1; }

		public override int GetPropertyScale(string propName) { return -1; }

		/// <summary>
		/// Only DisplayOrder reports a precision. A value of 10 matches the ten digits of
		/// int.MaxValue (2147483647).
		/// </summary>
		public override int GetPropertyPrecision(string propName) { 
			switch(propName) {
				case "DisplayOrder":
					return 10;
				default:
					return -1;
			}
		 }

		/// <summary>
		/// LastModifiedDate is flagged as stored in UTC; every other property reports no date-time
		/// handling.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			switch(propName) {
				case "LastModifiedDate":
					return DateTimeBehavior.Utc;
				default:
					return DateTimeBehavior.None;
			}
		}
		
		/// <summary>
		/// Unlike GetPropertyType, an unknown name throws here instead of deferring to the base
		/// class.
		/// </summary>
		public override string GetPropertyTypeName(string propName) {
			switch(propName) {
				case "RelObservationViewOptionDefaultProviderUid":
					return "UNIQUEIDENTIFIER";
				case "ObservationViewOptionUid":
					return "UNIQUEIDENTIFIER";
				case "ProviderUid":
					return "UNIQUEIDENTIFIER";
				case "DisplayOrder":
					return "INTEGER";
				case "Inactive":
					return "BIT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		public override Type GetPropertyType(string propName) {
			switch(propName) {
				case "RelObservationViewOptionDefaultProviderUid":
					return typeof(System.Guid);
				case "ObservationViewOptionUid":
					return typeof(System.Guid);
				case "ProviderUid":
					return typeof(System.Guid);
				case "DisplayOrder":
					return typeof(int);
				case "Inactive":
					return typeof(bool);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Keyed by foreign-key column rather than by relation name, this builds a new RelationInfo
		/// on each call. Its arguments match those in GetRelationInfos. Any other property,
		/// including the two relation names themselves, returns null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName) {
			switch(propName) {
				case "ObservationViewOptionUid":
					return new RelationInfo(
							Factory, 
							typeof(ListObservationViewOption), 
							typeof(RelObservationViewOptionDefaultProvider), 
							"ObservationViewOptionUid", 
							"ObservationViewOptionUid"
					);
				case "ProviderUid":
					return new RelationInfo(
							Factory, 
							typeof(UserPRM), 
							typeof(RelObservationViewOptionDefaultProvider), 
							"PersonUid", 
							"ProviderUid"
					);
				default:
					return null;
			}
		}

		/// <summary>
		/// The switch has only a default branch, so every call throws ApplicationException.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName) {
			switch(propName) {
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
	}
}
