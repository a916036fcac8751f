/*
 * Describes the ProviderObservationItem table to the Neo framework: its columns and their types,
 * the Guid primary key, the unique index, the two parent relations and metadata for each property.
 * WriteBasicSchema adds the columns and key to the in-memory DataTable. WriteRelations then finds
 * those columns by name to link the table to any Provider or RelObservationObservationItem table
 * in the same DataSet, so the schema has to be written first. Each per-property lookup is keyed by
 * the same eight column names held in the static arrays below, so adding a column means updating
 * every switch along with the arrays.
 */
namespace cyviRix.Prm.BusinessObject
{	
	using System;
	using System.Data;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	

	/// <summary>
	/// Schema and metadata for the ProviderObservationItem table.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ProviderObservationItemMap : EntityMap
	{
		/// <summary>
		/// A null input yields an empty list rather than throwing.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// A new list is built on every call, so the caller can change it without affecting
			// other lists.
			EntityObjectList<ProviderObservationItem> rv = new EntityObjectList<ProviderObservationItem>();
			if (list != null) rv.AddRange(list);
			return rv;
		}

		/// <summary>
		/// The entity type is reported, not ProviderObservationItemBase, so lists and instances are
		/// created as the derived class.
		/// </summary>
		public override System.Type ObjectType {
			get { return typeof(ProviderObservationItem); }
		}
		public override System.Type ObjectTypeList {
			get { return typeof(EntityObjectList<ProviderObservationItem>); }
		}

		public override string TableName { get { return "ProviderObservationItem"; } }
		/// <summary>
		/// These properties return the same static arrays on every call, not copies.
		/// </summary>
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
		public override IDictionary<Object, Type> ClassMaps { get { return classMaps; } }
		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return ""; } }
		/// <summary>
		/// Both the class-map column and ClassMaps are null, so this map declares no column-based
		/// choice between subclasses.
		/// </summary>
		public override string ClassMapColumn { get { return null; } }
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		/// <summary>
		/// Any name other than IX_ProviderObservationItem returns null, not an empty array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			switch (uniqueIndex)
			{
				// One clinician may hold at most one setting per observation item.
				case "IX_ProviderObservationItem": return new string[] { "ProviderUid", "RelObservationObservationItemUid" };
				default: return null;
			}
		}
		private static readonly string[] pkcolumns = new string[] { "ProviderObservationItemUid" };
		/// <summary>
		/// columns and attributes list the same eight names in the same order. HasColumn searches
		/// only columns.
		/// </summary>
		private static readonly string[] columns = new string[] { 
			"ProviderObservationItemUid", "ProviderUid", "RelObservationObservationItemUid", "Name", "Hide", "DisplayOrder", "LastModifiedByUid", "LastModifiedDate" };
		private static readonly string[] attributes = new string[] { 
			"ProviderObservationItemUid", "ProviderUid", "RelObservationObservationItemUid", "Name", "Hide", "DisplayOrder", "LastModifiedByUid", "LastModifiedDate" };
		private static readonly string[] relations = new string[] {
			"Provider", "RelObservationObservationItem" };
		private static readonly string[] uniqueindexes = new string[] { "IX_ProviderObservationItem" };
		private static readonly string[] largeProperties = new string[0];
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		private static readonly IDictionary<Object, Type> classMaps = null;
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }
		/// <summary>
		/// Provider joins on Provider.PersonUid, not a column named ProviderUid.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			// The keys must be the same strings as in relations, because the entity constructor
			// passes those names to AddRelation.
			IDictionary info = new Hashtable(2);
			// The parent column comes before the child column, as in WriteRelations:
			// Provider.PersonUid is the parent key and ProviderUid is the child.
			info.Add("Provider", new RelationInfo(base.Factory, typeof(Provider), typeof(ProviderObservationItem), "PersonUid", "ProviderUid"));
			info.Add("RelObservationObservationItem", new RelationInfo(base.Factory, typeof(RelObservationObservationItem), typeof(ProviderObservationItem), "RelObservationObservationItemUid", "RelObservationObservationItemUid"));
			return info;
		}

		/// <summary>
		/// New rows get a fresh Guid key. This matches the constructor default for
		/// ProviderObservationItemUid.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
			// col is reused for each column and only matters where a flag is set right after an
			// Add.
			col = table.Columns.Add("ProviderObservationItemUid", typeof(System.Guid));

			// The primary key column is also marked unique in the in-memory table.
			col.Unique = true;
			col = table.Columns.Add("ProviderUid", typeof(System.Guid));
			col = table.Columns.Add("RelObservationObservationItemUid", typeof(System.Guid));
			col = table.Columns.Add("Name", typeof(System.String));
			// Only Name and LastModifiedByUid are explicitly marked nullable here.
			col.AllowDBNull = true;
			// Hide, DisplayOrder and LastModifiedDate keep the DataColumn default, which also
			// allows DBNull. Their required status comes from IsRequired and IsComplete, not from
			// the table.
			col = table.Columns.Add("Hide", typeof(System.Boolean));
			col = table.Columns.Add("DisplayOrder", typeof(System.Int32));
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));

			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));

			// In ADO.NET, assigning PrimaryKey also disallows DBNull on this column, which the key
			// column needs.
			table.PrimaryKey = new DataColumn[] { table.Columns["ProviderObservationItemUid"] };
		}

		protected override void WriteRelations(DataTable table)
		{
			DataRelation rel;
			// Each relation is added only once per DataSet, and only when the parent table is
			// loaded. With no Provider table, no constraint is created.
			if (table.DataSet.Relations["Provider*ProviderObservationItem.ProviderUid"] == null && table.DataSet.Tables.Contains("Provider")) 
			{
				// The relation name doubles as the key for the duplicate check above. The two
				// strings must stay identical, or a second call would add the relation again and
				// the DataSet would reject the duplicate name.
				rel = table.DataSet.Relations.Add("Provider*ProviderObservationItem.ProviderUid"
					, table.DataSet.Tables["Provider"].Columns["PersonUid"]
					, table.DataSet.Tables["ProviderObservationItem"].Columns["ProviderUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				// Deleting a Provider or an observation item cascades to delete these settings in
				// the DataSet. Key updates are not propagated.
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			// Each relation is checked on its own, so one can be created while the other's parent
			// table is absent.
			if (table.DataSet.Relations["RelObservationObservationItem*ProviderObservationItem.RelObservationObservationItemUid"] == null && table.DataSet.Tables.Contains("RelObservationObservationItem")) 
			{
				rel = table.DataSet.Relations.Add("RelObservationObservationItem*ProviderObservationItem.RelObservationObservationItemUid"
					, table.DataSet.Tables["RelObservationObservationItem"].Columns["RelObservationObservationItemUid"]
					, table.DataSet.Tables["ProviderObservationItem"].Columns["RelObservationObservationItemUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}

		public override bool HasColumn(string propName)
		{
			// The comparison is exact and case-sensitive. Relation names such as Provider are not
			// in columns, so they return false.
			foreach (string col in columns) if (col == propName) return true;
			return false;
		}
		
		/// <summary>
		/// LastModifiedDate counts as required here, though IsComplete does not check it.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			// Name, LastModifiedByUid, relation names and unknown names all return false.
			switch (propName)
			{
				case "ProviderObservationItemUid": return true;
				case "ProviderUid": return true;
				case "RelObservationObservationItemUid": return true;
				case "Hide": return true;
				case "DisplayOrder": return true;
				case "LastModifiedDate": return true;
				default: return false;
			}
		}

		public override bool IsHidden(string propName)
		{
			// No property is hidden, so every name returns false.
			switch (propName)
			{
				default: return false;
			}
		}

		public override bool IsLargeProperty(string propName)
		{
			// largeProperties is empty, and this returns false for every name in the same way.
			switch (propName)
			{
				default: return false;
			}
		}

		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				// Name is limited to 100 characters.
				case "Name": return 100;
				// Every other name returns -1, whether or not it is a column.
				default: return -1;
			}
		}
		
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default: return -1;
			}
		}
		
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				// A precision of 10 matches the ten digits of Int32.MaxValue, 2147483647.
				case "DisplayOrder": return 10;
				default: return -1;
			}
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				// Both branches return None. The UTC and local conversion for LastModifiedDate is
				// handled in the entity's property, not through this setting.
				case "LastModifiedDate": return DateTimeBehavior.None;
				default: return DateTimeBehavior.None;
			}
		}
		
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				// These SQL type names sit alongside GetPropertyType. The VARCHAR for Name goes
				// with its 100-character limit in GetPropertyMaxSize.
				case "ProviderObservationItemUid": return "UNIQUEIDENTIFIER";
				case "ProviderUid": return "UNIQUEIDENTIFIER";
				case "RelObservationObservationItemUid": return "UNIQUEIDENTIFIER";
				case "Name": return "VARCHAR";
				case "Hide": return "BIT";
				case "DisplayOrder": return "INTEGER";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
			}
			// Unknown names throw here, whereas GetPropertyType defers to the base class.
			throw new ApplicationException("Unable to find property " + propName);
		}

		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "ProviderObservationItemUid": return typeof(System.Guid);
				case "ProviderUid": return typeof(System.Guid);
				case "RelObservationObservationItemUid": return typeof(System.Guid);
				case "Name": return typeof(System.String);
				case "Hide": return typeof(System.Boolean);
				case "DisplayOrder": return typeof(System.Int32);
				case "LastModifiedByUid": return typeof(System.Guid);
				case "LastModifiedDate": return typeof(System.DateTime);
			}
			return base.GetPropertyType(propName);
		}
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				// A new RelationInfo is built on every call, with the same arguments
				// GetRelationInfos uses, so the two must be changed together. The lookup is keyed
				// by the foreign-key column, not by the relation name.
				case "ProviderUid": return new RelationInfo(base.Factory, typeof(Provider), typeof(ProviderObservationItem), "PersonUid", "ProviderUid");
				case "RelObservationObservationItemUid": return new RelationInfo(base.Factory, typeof(RelObservationObservationItem), typeof(ProviderObservationItem), "RelObservationObservationItemUid", "RelObservationObservationItemUid");
			}
			// Every other name, including Provider and RelObservationObservationItem themselves,
			// returns null.
			return null;
		}

		/// <summary>
		/// No property of this entity has an XML root name, so every call throws.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}
	}
}
