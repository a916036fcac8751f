/*
 * Describes the RelProviderMapping table to the entity layer: its column and attribute lists,
 * primary key, DataTable schema, per-property metadata and the two relations that tie it to
 * Provider. Both relations use Provider.PersonUid as the parent key, one joined from ProviderUid
 * and one from MapToProviderUid, and GetRelationInfos, WriteRelations and GetPropertyRelationInfo
 * each repeat that pairing, so they must stay in step. WriteBasicSchema builds the columns, and
 * WriteRelations then works on the table's DataSet, adding each relation only when Provider is
 * present there. Name-based lookups switch over the same five column names.
 */
#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using System.Collections;
	using System.Collections.Specialized;
	using System.Collections.Generic;

	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;

	/// <summary>
	/// Schema map for RelProviderMapping, which links one Provider to another Provider it maps to.
	/// Both links point at the same Provider table.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelProviderMappingMap : EntityMap
	{
		/// <summary>
		/// A single Guid key; GetPkInitializer supplies a new Guid for it, and the entity
		/// constructor also fills one when a row is created.
		/// </summary>
		private static readonly string[] pkcolumns = {"RelProviderMappingUid"};
		/// <summary>
		/// Columns and attributes hold the same five names in the same order, so HasColumn can test
		/// a property name against columns directly.
		/// </summary>
		private static readonly string[] columns = {"RelProviderMappingUid", "ProviderUid", "MapToProviderUid", "LastModifiedByUid", "LastModifiedDate"};
		private static readonly string[] attributes = {"RelProviderMappingUid", "ProviderUid", "MapToProviderUid", "LastModifiedByUid", "LastModifiedDate"};
		/// <summary>
		/// These name the links rather than the columns: MapToProvider pairs with MapToProviderUid
		/// and Provider with ProviderUid.
		/// </summary>
		private static readonly string[] relations = {"MapToProvider", "Provider"};
		/// <summary>
		/// This table has no unique index, so duplicate provider pairs are not rejected by this
		/// map.
		/// </summary>
		private static readonly string[] uniqueindexes = {};
		private static readonly string[] largeProperties = new string[]{};
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// No class maps are defined, so ClassMaps returns null and ClassMapColumn is null as well.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// A null input gives an empty list rather than null; otherwise every item is added to a
		/// list typed for RelProviderMapping.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			var eos = new EntityObjectList<RelProviderMapping>();
			if (list != null)
				eos.AddRange(list);
			return eos;
		}
		public override Type ObjectType { get {return typeof(RelProviderMapping);} }
		public override Type ObjectTypeList { get {return typeof(EntityObjectList<RelProviderMapping>);} }
		public override string TableName { get {return "RelProviderMapping";} }
		public override string[] PrimaryKeyColumns { get {return pkcolumns;} }
		public override string[] Columns { get {return columns;} }
		public override string[] Attributes { get {return attributes;} }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get {return largeProperties;} }
		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
		public override bool IsView { get {return false;} }
		public override bool IsUDFView { get {return false;} }
		public override bool CustomUpdateCommand { get {return false;} }
		public override bool CustomInsertCommand { get { return false; } }
        public override bool CustomDeleteCommand { get { return false; } }
        public override string DatabaseSuffix { get { return ""; } }
        public override string ClassMapColumn { get { return null; } }
        public override string[] UniqueIndexes { get { return uniqueindexes; } }
        /// <summary>
        /// With no unique indexes, every name, known or not, gives null.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			switch (uniqueIndex)
			{
				default:
					return null;
			}
		}
		public override StringDictionary ExtendedProperties {get {return extendedProperties;}}

		protected override IDictionary GetRelationInfos()
		{
			// The capacity of 2 matches the two relations added below.
			var ht = new Hashtable(2);
			// Both relations target Provider.PersonUid and differ only in the child column.
			ht.Add("MapToProvider", new RelationInfo(Factory, typeof(Provider), typeof(RelProviderMapping), "PersonUid", "MapToProviderUid"));
			ht.Add("Provider", new RelationInfo(Factory, typeof(Provider), typeof(RelProviderMapping), "PersonUid", "ProviderUid"));
			return ht;
		}

		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn c;
			c = table.Columns.Add("RelProviderMappingUid", typeof(Guid));
			  // Only the key column is marked Unique; the provider links are not, so several
			  // mappings may share the same provider.
			  c.Unique = true;
			c = table.Columns.Add("ProviderUid", typeof(Guid));
			// Both provider links are nullable, so a mapping row may exist with either side empty.
			c.AllowDBNull = true;
			c = table.Columns.Add("MapToProviderUid", typeof(Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			c.AllowDBNull = true;
			// LastModifiedDate has no explicit AllowDBNull, so it keeps the DataColumn default of
			// true; only IsRequired marks it as needed.
			c = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			// Assigning the primary key also sets AllowDBNull to false on the key column, making
			// it the only column that rejects DBNull in this schema.
			table.PrimaryKey = new DataColumn[] { table.Columns["RelProviderMappingUid"] };
		} 

		/// <summary>
		/// This needs table.DataSet to be set, because every lookup and Add below goes through it.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation r;
			// Both relations depend on the same Provider table, but each is named by its child
			// column so the two can exist side by side.
			if( table.DataSet.Relations["Provider*RelProviderMapping.MapToProviderUid"] == null && table.DataSet.Tables.Contains("Provider") )
			{
				// Adding the relation this way also creates a foreign key constraint on the child
				// column, and the next two lines set that constraint's rules.
				r = table.DataSet.Relations.Add("Provider*RelProviderMapping.MapToProviderUid",
					table.DataSet.Tables["Provider"].Columns["PersonUid"],
					table.DataSet.Tables["RelProviderMapping"].Columns["MapToProviderUid"]);
				// No cascade is set, so deleting a Provider leaves these mapping rows in place.
				r.ChildKeyConstraint.UpdateRule = Rule.None;
				r.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// This uses the same Provider table under a different relation name, so it is still
			// added after the MapToProvider relation exists.
			if( table.DataSet.Relations["Provider*RelProviderMapping.ProviderUid"] == null && table.DataSet.Tables.Contains("Provider") )
			{
				r = table.DataSet.Relations.Add("Provider*RelProviderMapping.ProviderUid",
					table.DataSet.Tables["Provider"].Columns["PersonUid"],
					table.DataSet.Tables["RelProviderMapping"].Columns["ProviderUid"]);
				r.ChildKeyConstraint.UpdateRule = Rule.None;
				r.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		/// <summary>
		/// This is an ordinal, case-sensitive scan of the five columns, so "provideruid" gives
		/// false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(var c in columns)
				if(c == propName)
					return true;
			return false;
		}

		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "RelProviderMappingUid": return true;
				// Only the key and the date are required; the provider links are optional, which
				// matches AllowDBNull.
				case "LastModifiedDate": return true;
  				default: return false;
			}
		}
     		public override bool IsHidden(string propName)
     		{
     			  switch(propName)
     			  {
                		  default: return false;
     			  }
     		}
            public override bool IsLargeProperty(string propName)
            {
				switch(propName)
				{
					default: return false;
				}
            }
		/// <summary>
		/// No property has a recorded size limit, so every name gives -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				default: return -1;
			}
		}
		/// <summary>
		/// Scale and precision are not recorded for any property here, so both methods give -1 for
		/// every name.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				default: return -1;
			}
		}
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				default: return -1;
			}
		}
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				// LastModifiedDate treats the epoch as null; other dates throw on MinValue.
				case "LastModifiedDate": return DateTimeBehavior.None;
			       default: return DateTimeBehavior.None;
			}
		}
		/// <summary>
		/// Any name outside the five columns throws, relation names such as Provider included,
		/// whereas GetPropertyType passes such names to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "RelProviderMappingUid": return "UNIQUEIDENTIFIER";
				case "ProviderUid": return "UNIQUEIDENTIFIER";
				case "MapToProviderUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "RelProviderMappingUid": return typeof(Guid);
				case "ProviderUid": return typeof(Guid);
				case "MapToProviderUid": return typeof(Guid);
				case "LastModifiedByUid": return typeof(Guid);
				case "LastModifiedDate": return typeof(DateTime);
  				default: return base.GetPropertyType(propName);
			}
		}
		/// <summary>
		/// The lookup is by child column, not by relation name: "MapToProviderUid" gives the link
		/// to Provider.PersonUid, while "MapToProvider" gives null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				case "MapToProviderUid": return new RelationInfo(Factory, typeof(Provider), typeof(RelProviderMapping), "PersonUid", "MapToProviderUid");
				case "ProviderUid": return new RelationInfo(Factory, typeof(Provider), typeof(RelProviderMapping), "PersonUid", "ProviderUid");
				default: return null;
			}
		}
		/// <summary>
		/// Every name throws, since this map gives no property an XML root name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}
	}
}
