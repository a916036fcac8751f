/*
 * Describes the RelCDSCatalogProvider table to the Neo framework: its six columns, their .NET and
 * SQL types, which are required, the Guid primary key and the two relations to CDSCatalog and
 * Provider. The static arrays at the top back Columns, Attributes and similar properties, and
 * HasColumn scans the same columns array. WriteBasicSchema builds the in-memory DataTable columns
 * and key, and WriteRelations then links that table to CDSCatalog and Provider tables when they
 * are present in the same DataSet. Per-property lookups switch on column names and either return a
 * default, defer to the base class or throw for unknown names.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject {
	[ExcludeFromCodeCoverage]
	public class RelCDSCatalogProviderMap : EntityMap {
		// BEGIN STATIC METADATA

		private static readonly string[] pkcolumns = { "RelCDSCatalogProviderUid" };
		/// <summary>
		/// Columns and attributes list the same six names in the same order; the properties below
		/// return these shared array instances directly on every call.
		/// </summary>
		private static readonly string[] columns = { "RelCDSCatalogProviderUid", "CDSCatalogUid", "ProviderUid", "Inactive", "LastModifiedByUid", "LastModifiedDate" };
		private static readonly string[] attributes = { "RelCDSCatalogProviderUid", "CDSCatalogUid", "ProviderUid", "Inactive", "LastModifiedByUid", "LastModifiedDate" };
		private static readonly string[] relations = { "CDSCatalog", "Provider" };
		private static readonly string[] uniqueindexes = { };
		private static readonly string[] largeProperties = { };
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;

		// END STATIC METADATA

		#region META INFO

	public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list) {
		// A null source yields an empty typed list rather than null.
		EntityObjectList<RelCDSCatalogProvider> l = new EntityObjectList<RelCDSCatalogProvider>();
		if(list != null) {
			l.AddRange(list);
		}
		return l;
	}

		// TYPE METADATA

		public override System.Type ObjectType { get { return typeof(RelCDSCatalogProvider); } }
		public override System.Type ObjectTypeList { get { return typeof(EntityObjectList<RelCDSCatalogProvider>); } }
		public override string TableName { get { return "RelCDSCatalogProvider"; } }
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
		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }

		// UNIQUE INDEXES

		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		/// <summary>
		/// No unique indexes are declared besides the key, so every name returns null.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }

		// EXTENDED PROPERTIES

		public override System.Collections.Specialized.StringDictionary ExtendedProperties{ get{return extendedProperties;}}

		/// <summary>
		/// Define relationships between tables
		/// </summary>
		/// <returns>A Hashtable instance containing all relation obects</returns>
		protected override System.Collections.IDictionary GetRelationInfos() {
			// The Provider relation pairs the provider's PersonUid with this table's ProviderUid,
			// whereas the catalog relation uses CDSCatalogUid on both sides; the entity's relation
			// getters and setters use these same column pairs.
			System.Collections.IDictionary relationInfos = new System.Collections.Hashtable(2);
			relationInfos.Add("CDSCatalog", new RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.CDSCatalog), typeof(cyviRix.Prm.BusinessObject.RelCDSCatalogProvider), "CDSCatalogUid", "CDSCatalogUid"));
			relationInfos.Add("Provider", new RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.Provider), typeof(cyviRix.Prm.BusinessObject.RelCDSCatalogProvider), "PersonUid", "ProviderUid"));
			return relationInfos;
		}

		public override IPkInitializer GetPkInitializer() {
			// New rows get a fresh Guid key, matching the Guid.NewGuid() default the entity
			// constructor writes.
			return new NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(DataTable table) {
			DataColumn c;
			// Unique is set here, and assigning PrimaryKey below also makes this column
			// non-nullable.
			c = table.Columns.Add("RelCDSCatalogProviderUid", typeof(System.Guid)); c.Unique = true;
			c = table.Columns.Add("CDSCatalogUid", typeof(System.Guid));
			c = table.Columns.Add("ProviderUid", typeof(System.Guid));
			c = table.Columns.Add("Inactive", typeof(bool));
			c = table.Columns.Add("LastModifiedByUid", typeof(System.Guid)); c.AllowDBNull = true;
			c = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));

			table.PrimaryKey = new DataColumn[] { 
				table.Columns["RelCDSCatalogProviderUid"],
			};
		}

		protected override void WriteRelations(DataTable table) {
			DataRelation r;
			// Each relation is added only when no relation of that name exists yet and the parent
			// table is already in the DataSet, so repeated calls and a missing parent table both
			// leave the schema unchanged. Names follow the pattern Parent*Child.ChildColumn.
			if((table.DataSet.Relations["CDSCatalog*RelCDSCatalogProvider.CDSCatalogUid"] == null) && (table.DataSet.Tables.Contains("CDSCatalog"))) {
				r = table.DataSet.Relations.Add(
					"CDSCatalog*RelCDSCatalogProvider.CDSCatalogUid",
					table.DataSet.Tables["CDSCatalog"].Columns["CDSCatalogUid"],
					table.DataSet.Tables["RelCDSCatalogProvider"].Columns["CDSCatalogUid"]
				);
				// Rule.None keeps updates or deletes of a parent row from cascading to these link
				// rows.
				r.ChildKeyConstraint.UpdateRule = Rule.None;
				r.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if((table.DataSet.Relations["Provider*RelCDSCatalogProvider.ProviderUid"] == null) && (table.DataSet.Tables.Contains("Provider"))) {
				r = table.DataSet.Relations.Add(
					"Provider*RelCDSCatalogProvider.ProviderUid",
					table.DataSet.Tables["Provider"].Columns["PersonUid"],
					table.DataSet.Tables["RelCDSCatalogProvider"].Columns["ProviderUid"]
				);
				r.ChildKeyConstraint.UpdateRule = Rule.None;
				r.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		/// <summary>
		/// Uses ordinal, case-sensitive comparison against the six column names, so relation names
		/// such as Provider return false.
		/// </summary>
		public override bool HasColumn(string propName) {
			foreach(string c in columns) { if(c == propName) { return true; } }
			return false;
		}

		/// <summary>
		/// Every column except LastModifiedByUid is required; unknown names return false.
		/// </summary>
		public override bool IsRequired(string propName) {
			switch(propName) {
				case "RelCDSCatalogProviderUid": return true;
				case "CDSCatalogUid": return true;
				case "ProviderUid": return true;
				case "Inactive": return true;
				case "LastModifiedDate": return true;
				default: break;
			}
			return false;
		}

		public override bool IsHidden(string propName) {
			return false;
		}

		public override bool IsLargeProperty(string propName) {
			return false;
		}

		/// <summary>
		/// Returns -1 for every property, as do the scale and precision lookups below.
		/// </summary>
		public override int GetPropertyMaxSize(string propName) {
			return -1;
		}

		public override int GetPropertyScale(string propName) {
			return -1;
		}

		public override int GetPropertyPrecision(string propName) {
			return -1;
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			switch(propName) {
				// Marks the column as UTC, matching the entity's conversion to UTC on write and
				// back to local time on read.
				case "LastModifiedDate": return DateTimeBehavior.Utc;
				default: break;
			}
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// Returns SQL type names; unlike GetPropertyType, an unknown name throws
		/// ApplicationException instead of deferring to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName) {
			switch(propName) {
				case "RelCDSCatalogProviderUid": return "UNIQUEIDENTIFIER";
				case "CDSCatalogUid": return "UNIQUEIDENTIFIER";
				case "ProviderUid": return "UNIQUEIDENTIFIER";
				case "Inactive": return "BIT";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
				default: throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		public override System.Type GetPropertyType(string propName) {
			switch(propName) {
				case "RelCDSCatalogProviderUid": return typeof(System.Guid);
				case "CDSCatalogUid": return typeof(System.Guid);
				case "ProviderUid": return typeof(System.Guid);
				case "Inactive": return typeof(bool);
				case "LastModifiedByUid": return typeof(System.Guid);
				case "LastModifiedDate": return typeof(System.DateTime);
				default: break;
			}
			return base.GetPropertyType(propName);
		}

		/// <summary>
		/// Keyed by foreign-key column rather than relation name, and builds a new RelationInfo on
		/// each call; other names, including the relation names themselves, give null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName) {
			switch(propName) {
				case "CDSCatalogUid": return new RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.CDSCatalog), typeof(cyviRix.Prm.BusinessObject.RelCDSCatalogProvider), "CDSCatalogUid", "CDSCatalogUid");
				case "ProviderUid": return new RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.Provider), typeof(cyviRix.Prm.BusinessObject.RelCDSCatalogProvider), "PersonUid", "ProviderUid");
				default: break;
			}
			return null;
		}

		public override string GetXmlPropertyRootName(string propName) {
			// Throws for every name, so no property of this map has an XML root name.
			throw new System.ApplicationException("Unable to find property " + propName);
		}
		#endregion
	}
}
