/*
 * Describes the ProviderEPCS table to the framework: its nine columns, a single Guid primary key,
 * SQL type names, sizes, required flags and one relation, Provider, from ProviderUid to
 * Provider.PersonUid. The arrays and dictionary are static, so every map instance hands out the
 * same objects. WriteBasicSchema builds the DataTable columns and key, and WriteRelations adds the
 * link to a Provider table only when that table is already in the same DataSet. Per-property
 * lookups are switches that give a default for unlisted names, except two that throw.
 */
#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Collections;
	using System.Data;
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;
	using System.Xml.Serialization;
	using System.Xml.Schema;
	using System.Xml.XPath;
	using System.Collections.Specialized;

	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;

    [ExcludeFromCodeCoverage]
	public class ProviderEPCSMap : EntityMap
	{
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable< IEntityObject > list)
		{
			// A null input gives an empty typed list rather than null.
			EntityObjectList<ProviderEPCS> elist = new EntityObjectList<ProviderEPCS>();
			if (list != null)
			{
				elist.AddRange(list);
			}
			return elist;
		}

		public override Type ObjectType
		{
			get
			{
				return typeof(ProviderEPCS);
			}
		}

		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList< ProviderEPCS >);
			}
		}

		public override string TableName
		{
			get
			{
				return "ProviderEPCS";
			}
		}

		/// <summary>
		/// One entry, matching the single Guid the factory wraps in CreateObject, ReplaceObject and
		/// FindObject.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {"ProviderUid"};
		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}

		/// <summary>
		/// Columns and attributes hold the same nine names in the same order; HasColumn scans only
		/// this array, comparing with exact, case-sensitive equality.
		/// </summary>
		private static readonly string[] columns = new string[] {"ProviderUid", "AuthenticationUserName", "LastName", "FirstName", "DEA", "DigitalSignatureXML", "Inactive", "LastModifiedByUid", "LastModifiedDate"};
		public override string[] Columns
		{
			get
			{
				return columns;
			}
		}

		private static readonly string[] attributes = new string[] {"ProviderUid", "AuthenticationUserName", "LastName", "FirstName", "DEA", "DigitalSignatureXML", "Inactive", "LastModifiedByUid", "LastModifiedDate"};
		public override string[] Attributes
		{
			get
			{
				return attributes;
			}
		}

		/// <summary>
		/// "Provider" must match the key used in GetRelationInfos and the relation name registered
		/// in the ProviderEPCSBase constructor.
		/// </summary>
		private static readonly string[] relations = new string[] {"Provider"};
		public override string[] Relations
		{
			get
			{
				return relations;
			}
		}

		/// <summary>
		/// No unique indexes are listed, so GetUniqueIndexColumns answers null for any name.
		/// </summary>
		static private readonly string[] uniqueindexes = new string[]{};
		public override string[] UniqueIndexes
		{
			get
			{
				return uniqueindexes;
			}
		}

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		private static readonly string[] largeProperties = new string[]{};
		public override string[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}

		/// <summary>
		/// Static and returned directly, so a change made through one map instance is seen by all
		/// of them.
		/// </summary>
		static private readonly StringDictionary extendedProperties = new StringDictionary();
		public override StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}

		protected override System.Collections.IDictionary GetRelationInfos()
		{
			// A new Hashtable is built on each call, holding only the "Provider" entry:
			// ProviderEPCS.ProviderUid matched to Provider.PersonUid, with Rule.None for update
			// and delete.
			IDictionary relations = new System.Collections.Hashtable(1);
			relations.Add("Provider", new RelationInfo(Factory, typeof( ProviderEPCS ), typeof( Provider ), "ProviderUid", "PersonUid", Rule.None, Rule.None));
			return relations;
		}

		/// <summary>
		/// No class map is given, and ClassMapColumn is null as well; ObjectType is the only type
		/// named.
		/// </summary>
		static private readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;
		public override System.Collections.Generic.IDictionary<object, Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}

		public override bool IsView
		{
			get
			{
				return false;
			}
		}

		public override bool IsUDFView
		{
			get
			{
				return false;
			}
		}

		public override bool CustomUpdateCommand
		{
			get
			{
				return false;
			}
		}

		public override bool CustomInsertCommand
		{
			get
			{
				return false;
			}
		}

		public override bool CustomDeleteCommand
		{
			get
			{
				return false;
			}
		}

		public override string DatabaseSuffix
		{
			get
			{
				return "";
			}
		}

		public override string ClassMapColumn
		{
			get
			{
				return null;
			}
		}

		public override IPkInitializer GetPkInitializer()
		{
			// Returns a new NewGuidPkInitializer on each call, for the Guid key ProviderUid.
			return new NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;

			// Columns
			column = table.Columns.Add("ProviderUid", typeof(Guid));
			// ProviderUid is marked Unique and then made the primary key; of the other columns
			// only LastModifiedByUid gets an explicit AllowDBNull, in line with IsRequired, which
			// lists every column except it.
			column.Unique = true;
			column = table.Columns.Add("AuthenticationUserName", typeof(string));
			column = table.Columns.Add("LastName", typeof(string));
			column = table.Columns.Add("FirstName", typeof(string));
			column = table.Columns.Add("DEA", typeof(string));
			column = table.Columns.Add("DigitalSignatureXML", typeof(string));
			column = table.Columns.Add("Inactive", typeof(bool));
			column = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedDate", typeof(DateTime));

			// PrimaryKey
			table.PrimaryKey = new DataColumn[] {table.Columns["ProviderUid"]};
		}

		protected override void WriteRelations(DataTable table)
		{
			DataRelation relation;

			// The name check matters because DataRelationCollection rejects a duplicate relation
			// name; without a Provider table in the DataSet nothing is added.
			// ProviderEPCS.ProviderUid is the parent column and Provider.PersonUid the child, and
			// Rule.None on the child key constraint keeps updates and deletes from cascading.
			if (table.DataSet.Relations["ProviderEPCS*Provider.PersonUid"] == null && table.DataSet.Tables.Contains("Provider"))
			{
				relation = table.DataSet.Relations.Add("ProviderEPCS*Provider.PersonUid", table.DataSet.Tables[TableName].Columns["ProviderUid"], table.DataSet.Tables["Provider"].Columns["PersonUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		public override bool HasColumn(string propName)
		{
			foreach(string col in columns)
			{
				if(col == propName)
					return true;
			}
			return false;
		}

		public override bool IsRequired(string propName)
		{
			// LastModifiedDate is required here though the entity's IsComplete does not test it;
			// new rows get it filled in the entity constructor.
			switch (propName)
			{
			case "ProviderUid":
				return true;
			case "AuthenticationUserName":
				return true;
			case "LastName":
				return true;
			case "FirstName":
				return true;
			case "DEA":
				return true;
			case "DigitalSignatureXML":
				return true;
			case "Inactive":
				return true;
			case "LastModifiedDate":
				return true;
			default:
				return false;
			}
		}

		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
			default:
				return false;
			}
		}

		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
			default:
				return false;
			}
		}

		public override int GetPropertyMaxSize(string propName)
		{
			// The four VARCHAR columns are limited to 255; -1 comes back for everything else,
			// including the XML and Guid columns.
			switch (propName)
			{
			case "AuthenticationUserName":
				return 255;
			case "LastName":
				return 255;
			case "FirstName":
				return 255;
			case "DEA":
				return 255;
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

		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
			default:
				return -1;
			}
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			// Only LastModifiedDate is UTC, matching the entity, which stores it with
			// ToUniversalTime and reads it back with ToLocalTime.
			switch (propName)
			{
			case "LastModifiedDate":
				return DateTimeBehavior.Utc;
			default:
				return DateTimeBehavior.None;
			}
		}

		public override string GetPropertyTypeName(string propName)
		{
			// Unlike GetPropertyType, an unknown name here, such as the relation name "Provider",
			// throws ApplicationException instead of deferring to the base class.
			switch (propName)
			{
			case "ProviderUid":
				return "UNIQUEIDENTIFIER";
			case "AuthenticationUserName":
				return "VARCHAR";
			case "LastName":
				return "VARCHAR";
			case "FirstName":
				return "VARCHAR";
			case "DEA":
				return "VARCHAR";
			case "DigitalSignatureXML":
				return "XML";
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

		public override System.Type GetPropertyType(string propName)
		{
			switch (propName)
			{
			case "ProviderUid":
				return typeof(Guid);
			case "AuthenticationUserName":
				return typeof(string);
			case "LastName":
				return typeof(string);
			case "FirstName":
				return typeof(string);
			case "DEA":
				return typeof(string);
			case "DigitalSignatureXML":
				return typeof(string);
			case "Inactive":
				return typeof(bool);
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
			switch (propName)
			{
			default:
				return null;
			}
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			// No property has an XML root name, so every call throws ApplicationException,
			// including for DigitalSignatureXML, whose SQL type is XML.
			switch (propName)
			{
			default:
				throw new ApplicationException("Unable to find property " + propName);
			}
		}
	}
}
#pragma warning restore 1591
