/*
 * Describes the RelInsuranceCarrierProviderExclusion table to the mapping framework. It lists the
 * table name, the primary key, the columns and the two relations to InsuranceCarrier and Provider.
 * It builds the matching in-memory DataTable schema and adds DataSet relations. It also answers
 * per-property questions about type, requiredness, size and date handling. The column arrays are
 * static and shared by every instance, and the string-switch methods repeat the same five column
 * names.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Collections;
	using System.Collections.Specialized;
	using System.Data;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;

	/// <summary>
	///		This class maps fields in the database to properties in the object.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelInsuranceCarrierProviderExclusionMap : EntityMap
	{
		/// <summary>
		/// A null source gives an empty typed list instead of an exception.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			EntityObjectList<RelInsuranceCarrierProviderExclusion> newList = new EntityObjectList<RelInsuranceCarrierProviderExclusion>();
			if(list != null)
				newList.AddRange(list);
			return newList;
		}

		public override Type ObjectType => typeof(RelInsuranceCarrierProviderExclusion);

		public override Type ObjectTypeList => typeof(EntityObjectList<RelInsuranceCarrierProviderExclusion>);

		public override string TableName => "RelInsuranceCarrierProviderExclusion";

		/// <summary>
		/// The table has a single GUID primary key, filled for new rows by the NewGuidPkInitializer
		/// returned by GetPkInitializer.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { 
				"RelInsuranceCarrierProviderExclusion"
		};
		public override string[] PrimaryKeyColumns => pkcolumns;

		/// <summary>
		/// Columns and attributes hold the same five names in the same order, so each property maps
		/// one-to-one onto a column.
		/// </summary>
		private static readonly string[] columns = new string[] { 
				"RelInsuranceCarrierProviderExclusion",
				"CorporationUid",
				"ProviderUid",
				"LastModifiedByUid",
				"LastModifiedDate"
		};
		public override string[] Columns => columns;

		private static readonly string[] attributes = new string[] { 
				"RelInsuranceCarrierProviderExclusion",
				"CorporationUid",
				"ProviderUid",
				"LastModifiedByUid",
				"LastModifiedDate"
		};
		public override string[] Attributes => attributes;

		private static readonly string[] relations = new string[] {
				"Corporation",
				"Provider"
		};
		public override string[] Relations => relations;

		/// <summary>
		/// There are no unique indexes, and GetUniqueIndexColumns returns null for any index name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[] {
		};
		public override string[] UniqueIndexes => uniqueindexes;

		public override string[] GetUniqueIndexColumns(string uniqueIndex) => null;

		private static readonly string[] largeProperties = new string[] {
		};
		public override string[] LargeProperties => largeProperties;

		private static readonly StringDictionary extendedProperties =  new StringDictionary();
		public override StringDictionary ExtendedProperties => extendedProperties;

		private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;
		public override System.Collections.Generic.IDictionary<object, Type> ClassMaps => classMaps;

		public override bool IsView => false;

		public override bool IsUDFView => false;

		public override bool CustomUpdateCommand => false;

		public override bool CustomInsertCommand => false;

		public override bool CustomDeleteCommand => false;

		public override string DatabaseSuffix => "";

		public override string ClassMapColumn => null;

		protected override IDictionary GetRelationInfos() 
		{
			// Each RelationInfo lists the related type, this type, the related column and then the
			// local column. Corporation pairs CorporationUid with CorporationUid, and Provider
			// pairs PersonUid with ProviderUid. The keys must match the names in the Relations
			// array and in the entity's AddRelation calls.
			IDictionary relationInfos = new Hashtable(2);
			relationInfos.Add("Corporation", new RelationInfo(base.Factory, typeof(InsuranceCarrier), typeof(RelInsuranceCarrierProviderExclusion), "CorporationUid", "CorporationUid"));
			relationInfos.Add("Provider", new RelationInfo(base.Factory, typeof(Provider), typeof(RelInsuranceCarrierProviderExclusion), "PersonUid", "ProviderUid"));
			return relationInfos;
		}

		public override IPkInitializer GetPkInitializer() => new NewGuidPkInitializer();

		protected override void WriteBasicSchema(System.Data.DataTable table) 
		{
			DataColumn column;
			// Columns
			column = table.Columns.Add("RelInsuranceCarrierProviderExclusion", typeof(Guid)); column.Unique = true;
			column = table.Columns.Add("CorporationUid", typeof(Guid));
			column = table.Columns.Add("ProviderUid", typeof(Guid));
			// LastModifiedByUid is the only column explicitly marked nullable, which matches
			// IsRequired leaving it out. Setting PrimaryKey below also makes the key column
			// non-null in ADO.NET.
			column = table.Columns.Add("LastModifiedByUid", typeof(Guid)); column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			// Primary Key Constraint
			table.PrimaryKey = new DataColumn[] { table.Columns["RelInsuranceCarrierProviderExclusion"] };
		}

		protected override void WriteRelations(System.Data.DataTable table) 
		{
			DataRelation relation;
			// A relation is added only when it does not already exist and its parent table is
			// already in the DataSet. This makes repeated calls harmless, and a missing parent
			// table is simply skipped.
			if( table.DataSet.Relations["InsuranceCarrier*RelInsuranceCarrierProviderExclusion.CorporationUid"] == null && table.DataSet.Tables.Contains("InsuranceCarrier"))
			{
                relation = table.DataSet.Relations.Add("InsuranceCarrier*RelInsuranceCarrierProviderExclusion.CorporationUid", table.DataSet.Tables["InsuranceCarrier"].Columns["CorporationUid"], table.DataSet.Tables["RelInsuranceCarrierProviderExclusion"].Columns["CorporationUid"]);
                // With Rule.None, changing or deleting a parent key does not cascade to the
                // exclusion rows.
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if( table.DataSet.Relations["Provider*RelInsuranceCarrierProviderExclusion.ProviderUid"] == null && table.DataSet.Tables.Contains("Provider"))
			{
                relation = table.DataSet.Relations.Add("Provider*RelInsuranceCarrierProviderExclusion.ProviderUid", table.DataSet.Tables["Provider"].Columns["PersonUid"], table.DataSet.Tables["RelInsuranceCarrierProviderExclusion"].Columns["ProviderUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
		}

		/// <summary>
		/// The comparison is an exact, case-sensitive match against the five column names.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			// Quick check to see if the property is actually on this map
			foreach( string attribute in columns )
				if( attribute == propName )
					return true;
			return false;
		}

		/// <summary>
		/// Four columns are required. LastModifiedByUid is optional, in line with its AllowDBNull
		/// schema setting.
		/// </summary>
		public override bool IsRequired(string propName) =>
			propName == "RelInsuranceCarrierProviderExclusion" ? true :
			propName == "CorporationUid" ? true :
			propName == "ProviderUid" ? true :
			propName == "LastModifiedDate" ? true :
			false;

		public override bool IsHidden(string propName) =>
			false;

		public override bool IsLargeProperty(string propName) => false;

		/// <summary>
		/// -1 is returned for every property, since none of these GUID or DATETIME columns carries
		/// a size, scale or precision here.
		/// </summary>
		public override int GetPropertyMaxSize(string propName) => -1;

		public override int GetPropertyScale(string propName) => -1;

		public override int GetPropertyPrecision(string propName) => -1;

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			// Only LastModifiedDate is flagged UTC, matching the entity's UTC storage and
			// local-time getter. Any other name, including unknown ones, gets Local.
			return propName == "LastModifiedDate"
				? DateTimeBehavior.Utc
				: DateTimeBehavior.Local;
		}

		public override string GetPropertyTypeName(string propName)
		{
			// An unknown name throws ApplicationException here, whereas GetPropertyType falls back
			// to the base class.
			return
				propName == "RelInsuranceCarrierProviderExclusion" ? "UNIQUEIDENTIFIER" :
				propName == "CorporationUid" ? "UNIQUEIDENTIFIER" :
				propName == "ProviderUid" ? "UNIQUEIDENTIFIER" :
				propName == "LastModifiedByUid" ? "UNIQUEIDENTIFIER" :
				propName == "LastModifiedDate" ? "DATETIME" :
				throw new System.ApplicationException("Unable to find property " + propName);
		}

		public override Type GetPropertyType(string propName)
		{
			switch( propName )
			{
				case "RelInsuranceCarrierProviderExclusion":
					return typeof(Guid);
				case "CorporationUid":
					return typeof(Guid);
				case "ProviderUid":
					return typeof(Guid);
				case "LastModifiedByUid":
					return typeof(Guid);
				case "LastModifiedDate":
					return typeof(DateTime);
				default:
					return base.GetPropertyType(propName);
			}
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			// Only the two foreign-key columns yield relation info, built fresh on each call with
			// the same column pairs as GetRelationInfos. Every other name gives null.
			if(propName=="CorporationUid")
			{
				return new RelationInfo(base.Factory, typeof(InsuranceCarrier), typeof(RelInsuranceCarrierProviderExclusion), "CorporationUid", "CorporationUid");
			}
			else if(propName=="ProviderUid")
			{
				return new RelationInfo(base.Factory, typeof(Provider), typeof(RelInsuranceCarrierProviderExclusion), "PersonUid", "ProviderUid");
			}
			return null;
		}

		public override string GetXmlPropertyRootName(string propName) 
		{
			// Every call throws, whatever the name.
			throw new System.ApplicationException("Unable to find property " + propName);
		}
	}
}
