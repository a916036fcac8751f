/*
 * Supplies the Neo framework with the table name, columns, keys, relations and per-property
 * metadata for RelProviderIntegrationPartner rows. The static arrays are shared by every instance
 * and are returned directly by the overriding properties. GetRelationInfos and
 * GetPropertyRelationInfo describe the same two parent links, one keyed by relation name and the
 * other by foreign-key property. WriteBasicSchema builds the DataTable columns and primary key.
 * WriteRelations then links the table to its parent tables, but only to parents already present in
 * the same DataSet.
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

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelProviderIntegrationPartnerMap : EntityMap
	{
		/// <summary>
		/// The single key column; WriteBasicSchema marks it unique and makes it the table's primary
		/// key.
		/// </summary>
		private static readonly string[] pkcolumns = {"RelProviderIntegrationPartnerUid"};
		/// <summary>
		/// columns and attributes hold the same six names in the same order, but HasColumn searches
		/// only columns.
		/// </summary>
		private static readonly string[] columns = {"RelProviderIntegrationPartnerUid", "ProviderUid", "IntegrationPartnerUid", "Identifier", "LastModifiedByUid", "LastModifiedDate"};
		private static readonly string[] attributes = {"RelProviderIntegrationPartnerUid", "ProviderUid", "IntegrationPartnerUid", "Identifier", "LastModifiedByUid", "LastModifiedDate"};
		/// <summary>
		/// These names match the keys that GetRelationInfos adds to its table.
		/// </summary>
		private static readonly string[] relations = {"IntegrationPartner", "Provider"};
		/// <summary>
		/// GetUniqueIndexColumns resolves this name to its column list.
		/// </summary>
		private static readonly string[] uniqueindexes = {"IX_RelProviderIntegrationPartner"};
		private static readonly string[] largeProperties = new string[]{};
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Stays null and is returned as is by ClassMaps, in line with ClassMapColumn returning
		/// null.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			var eos = new EntityObjectList<RelProviderIntegrationPartner>();
			// A null input yields an empty typed list rather than null.
			if (list != null)
				eos.AddRange(list);
			return eos;
		}
		public override Type ObjectType { get {return typeof(RelProviderIntegrationPartner);} }
		public override Type ObjectTypeList { get {return typeof(EntityObjectList<RelProviderIntegrationPartner>);} }
		public override string TableName { get {return "RelProviderIntegrationPartner";} }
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
        /// Any unknown index name returns null instead of throwing.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			switch (uniqueIndex)
			{
								// A provider can be linked to the same partner more than once only
								// with different Identifier values.
								case "IX_RelProviderIntegrationPartner": return new string[]{"IntegrationPartnerUid", "ProviderUid", "Identifier"};
				default:
					return null;
			}
		}
		public override StringDictionary ExtendedProperties {get {return extendedProperties;}}

		protected override IDictionary GetRelationInfos()
		{
			// The Provider relation joins the parent's PersonUid to this table's ProviderUid, so
			// the two column names differ.
			var ht = new Hashtable(2);
			ht.Add("IntegrationPartner", new RelationInfo(Factory, typeof(ListIntegrationPartner), typeof(RelProviderIntegrationPartner), "IntegrationPartnerUid", "IntegrationPartnerUid"));
			ht.Add("Provider", new RelationInfo(Factory, typeof(Provider), typeof(RelProviderIntegrationPartner), "PersonUid", "ProviderUid"));
			return ht;
		}

		public override IPkInitializer GetPkInitializer()
		{
			// Each new entity gets a freshly generated Guid as its key.
			return new NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn c;
			c = table.Columns.Add("RelProviderIntegrationPartnerUid", typeof(Guid));
			  c.Unique = true;
			c = table.Columns.Add("ProviderUid", typeof(Guid));
			c = table.Columns.Add("IntegrationPartnerUid", typeof(Guid));
			c = table.Columns.Add("Identifier", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			// In ADO.NET, assigning PrimaryKey also makes that column unique and non-nullable.
			table.PrimaryKey = new DataColumn[] { table.Columns["RelProviderIntegrationPartnerUid"] };
		} 

		protected override void WriteRelations(DataTable table)
		{
			DataRelation r;
			// The relation name is checked before adding because DataRelationCollection.Add throws
			// on a duplicate name. The Tables.Contains test skips the link when
			// ListIntegrationPartner is not loaded in this DataSet.
			if( table.DataSet.Relations["ListIntegrationPartner*RelProviderIntegrationPartner.IntegrationPartnerUid"] == null && table.DataSet.Tables.Contains("ListIntegrationPartner") )
			{
				r = table.DataSet.Relations.Add("ListIntegrationPartner*RelProviderIntegrationPartner.IntegrationPartnerUid",
					table.DataSet.Tables["ListIntegrationPartner"].Columns["IntegrationPartnerUid"],
					table.DataSet.Tables["RelProviderIntegrationPartner"].Columns["IntegrationPartnerUid"]);
				// Rule.None stops a parent key change or parent delete from cascading into these
				// rows.
				r.ChildKeyConstraint.UpdateRule = Rule.None;
				r.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// Like the block above, but the parent column is Provider.PersonUid rather than a
			// column named ProviderUid.
			if( table.DataSet.Relations["Provider*RelProviderIntegrationPartner.ProviderUid"] == null && table.DataSet.Tables.Contains("Provider") )
			{
				r = table.DataSet.Relations.Add("Provider*RelProviderIntegrationPartner.ProviderUid",
					table.DataSet.Tables["Provider"].Columns["PersonUid"],
					table.DataSet.Tables["RelProviderIntegrationPartner"].Columns["ProviderUid"]);
				r.ChildKeyConstraint.UpdateRule = Rule.None;
				r.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		/// <summary>
		/// An exact, case-sensitive linear match over the six names; for example, "identifier"
		/// returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(var c in columns)
				if(c == propName)
					return true;
			return false;
		}

		/// <summary>
		/// Identifier, LastModifiedByUid and any unknown name return false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "RelProviderIntegrationPartnerUid": return true;
				case "ProviderUid": return true;
				case "IntegrationPartnerUid": return true;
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
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				// Only Identifier has a size limit; every other name, including unknown ones, gets
				// -1.
				case "Identifier": return 255;
				default: return -1;
			}
		}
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
				// Both branches return None, so every property gets the same behavior.
				case "LastModifiedDate": return DateTimeBehavior.None;
			       default: return DateTimeBehavior.None;
			}
		}
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "RelProviderIntegrationPartnerUid": return "UNIQUEIDENTIFIER";
				case "ProviderUid": return "UNIQUEIDENTIFIER";
				case "IntegrationPartnerUid": return "UNIQUEIDENTIFIER";
				case "Identifier": return "VARCHAR";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
				// Unknown names throw here, whereas GetPropertyType falls back to the base class.
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "RelProviderIntegrationPartnerUid": return typeof(Guid);
				case "ProviderUid": return typeof(Guid);
				case "IntegrationPartnerUid": return typeof(Guid);
				case "Identifier": return typeof(string);
				case "LastModifiedByUid": return typeof(Guid);
				case "LastModifiedDate": return typeof(DateTime);
  				default: return base.GetPropertyType(propName);
			}
		}
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				// Uses the same arguments as GetRelationInfos but creates a new instance on every
				// call.
				case "IntegrationPartnerUid": return new RelationInfo(Factory, typeof(ListIntegrationPartner), typeof(RelProviderIntegrationPartner), "IntegrationPartnerUid", "IntegrationPartnerUid");
				case "ProviderUid": return new RelationInfo(Factory, typeof(Provider), typeof(RelProviderIntegrationPartner), "PersonUid", "ProviderUid");
				default: return null;
			}
		}
		public override string GetXmlPropertyRootName(string propName)
		{
			// Throws for every name, because no property of this map has an XML root name.
			throw new ApplicationException("Unable to find property " + propName);
		}
	}
}
