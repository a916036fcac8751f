/*
 * Supplies the Neo EntityMap metadata for the ViewFindDirectMailAddress view, answering the
 * framework's questions about one direct mail address row by property name. The static arrays at
 * the bottom back the list-valued properties. The switch statements give SQL type names, CLR
 * types, sizes, precisions and required flags for the same 24 names. WriteBasicSchema builds a
 * matching DataTable. Adding or renaming a column therefore means changing the arrays, every
 * switch and the schema together. The map declares no relations, unique indexes, large properties
 * or class-map subtypes, and new keys come from NewGuidPkInitializer.
 */
#region Using directives

using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Xml.Serialization;
using System.Xml.Schema;
#endregion

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ViewFindDirectMailAddressMap : EntityMap
	{
		/// <summary>
		/// Wraps the given entities in a list typed for ViewFindDirectMailAddress. A null argument
		/// yields an empty list rather than null, so callers can iterate the result without a
		/// check.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ViewFindDirectMailAddress> returnList = new EntityObjectList<ViewFindDirectMailAddress>();
			if (list != null)
			{
				returnList.AddRange(list);
			}
			return returnList;
		}
		public override Type ObjectType
		{
			get
			{
				return typeof(ViewFindDirectMailAddress);
			}
		}
		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<ViewFindDirectMailAddress>);
			}
		}
		public override String TableName
		{
			get
			{
				return "ViewFindDirectMailAddress";
			}
		}
		public override String[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}
		public override String[] Columns
		{
			get
			{
				return columns;
			}
		}
		public override String[] Attributes
		{
			get
			{
				return attributes;
			}
		}
		public override String[] Relations
		{
			get
			{
				return relations;
			}
		}
		public override String[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}
		public override IDictionary<object, System.Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}
		/// <summary>
		/// Marks the mapped source as a view; the three Custom*Command properties below all report
		/// false alongside it.
		/// </summary>
		public override bool IsView
		{
			get
			{
				return true;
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
		public override String DatabaseSuffix
		{
			get
			{
				return "";
			}
		}
		/// <summary>
		/// Null here pairs with classMaps being null: no column selects a subtype, so every row
		/// maps to ViewFindDirectMailAddress.
		/// </summary>
		public override String ClassMapColumn
		{
			get
			{
				return null;
			}
		}
		public override String[] UniqueIndexes
		{
			get
			{
				return uniqueindexes;
			}
		}
		/// <summary>
		/// Returns null for any index name, which agrees with uniqueindexes being empty.
		/// </summary>
		public override String[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}
		public override StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}

		/// <summary>
		/// An empty table of relation infos, consistent with the empty relations array and with
		/// GetPropertyRelationInfo returning null.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary relationInfos = new Hashtable(0);
			return relationInfos;
		}

		/// <summary>
		/// New keys are fresh GUIDs, matching the Guid type of the single key column
		/// DirectMailUserUid.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Adds the columns in the same order as the columns array. Nullable string, Guid and
		/// integer columns get AllowDBNull set explicitly.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
			col = table.Columns.Add("DirectMailUserUid", typeof(Guid));
			// Unique on the key column means two rows with the same DirectMailUserUid cannot both
			// be held in the table.
			col.Unique = true;
			col = table.Columns.Add("Prefix", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("FirstName", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("MiddleName", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastName", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("Suffix", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("AkaFirstName", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("AkaLastName", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("MedicalServiceProviderName", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("DirectMailAddress", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("Password", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("ProviderUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("MedicalServicesProviderUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("TransmissionConfigurationUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("IsProvider", typeof(Int32));
			col = table.Columns.Add("IsMedicalServiceProvider", typeof(Int32));
			col = table.Columns.Add("IsOrganization", typeof(Int32));
			col = table.Columns.Add("IsUser", typeof(Boolean));
			col = table.Columns.Add("IsDefault", typeof(Boolean));
			col = table.Columns.Add("Inactive", typeof(Boolean));
			col = table.Columns.Add("IntegrationPartnerInactive", typeof(Int32));
			col.AllowDBNull = true;
			col = table.Columns.Add("ProviderLicense", typeof(Int32));
			col.AllowDBNull = true;
			col = table.Columns.Add("ServiceSiteUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("OrganizationName", typeof(String));
			col.AllowDBNull = true;
			// Set after all columns exist because it looks the key column up by name. In ADO.NET a
			// primary key column also becomes unique and non-nullable.
			table.PrimaryKey = new DataColumn[] { table.Columns["DirectMailUserUid"] };
		}
		/// <summary>
		/// Linear scan using ordinal, case-sensitive string equality, so "firstname" returns false
		/// while "FirstName" returns true. A null propName also returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string str in columns)
			{
				if( str == propName )
					return true;
			}
			return false;
		}
		/// <summary>
		/// Exactly seven properties are required: the key and the six flag columns. Any other name,
		/// including an unknown one, returns false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "DirectMailUserUid":
					return true;
				case "IsProvider":
					return true;
				case "IsMedicalServiceProvider":
					return true;
				case "IsOrganization":
					return true;
				case "IsUser":
					return true;
				case "IsDefault":
					return true;
				case "Inactive":
					return true;
			}
			return false;
		}
		/// <summary>
		/// No property is hidden; every name returns false.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			return false;
		}
		public override bool IsLargeProperty(string propName)
		{
			return false;
		}
		/// <summary>
		/// Only the VARCHAR columns have a size, for example "Prefix" gives 25 and
		/// "DirectMailAddress" gives 255. Guid, integer and bit columns, and unknown names, all
		/// return -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "Prefix": // 25
					return 25;
				case "FirstName": // 50
					return 50;
				case "MiddleName": // 50
					return 50;
				case "LastName": // 50
					return 50;
				case "Suffix": // 50
					return 50;
				case "AkaFirstName": // 50
					return 50;
				case "AkaLastName": // 50
					return 50;
				case "MedicalServiceProviderName": // 100
					return 100;
				case "DirectMailAddress": // 255
					return 255;
				case "Password": // 255
					return 255;
				case "OrganizationName": // 50
					return 50;
			}
			return -1;
		}
		/// <summary>
		/// No column carries a scale, so -1 is returned for every name.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			return -1;
		}
		/// <summary>
		/// The five INTEGER columns report precision 10. The BIT, Guid and string columns, and
		/// unknown names, fall through to -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				case "IsProvider": // 10
					return 10;
				case "IsMedicalServiceProvider": // 10
					return 10;
				case "IsOrganization": // 10
					return 10;
				case "IntegrationPartnerInactive": // 10
					return 10;
				case "ProviderLicense": // 10
					return 10;
			}

			return -1;
		}
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// Gives the SQL type name per column. Unlike GetPropertyType, an unknown name throws
		/// ApplicationException here instead of falling back to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "DirectMailUserUid":
					return "UNIQUEIDENTIFIER";
				case "Prefix":
					return "VARCHAR";
				case "FirstName":
					return "VARCHAR";
				case "MiddleName":
					return "VARCHAR";
				case "LastName":
					return "VARCHAR";
				case "Suffix":
					return "VARCHAR";
				case "AkaFirstName":
					return "VARCHAR";
				case "AkaLastName":
					return "VARCHAR";
				case "MedicalServiceProviderName":
					return "VARCHAR";
				case "DirectMailAddress":
					return "VARCHAR";
				case "Password":
					return "VARCHAR";
				case "ProviderUid":
					return "UNIQUEIDENTIFIER";
				case "MedicalServicesProviderUid":
					return "UNIQUEIDENTIFIER";
				case "TransmissionConfigurationUid":
					return "UNIQUEIDENTIFIER";
				case "IsProvider":
					return "INTEGER";
				case "IsMedicalServiceProvider":
					return "INTEGER";
				case "IsOrganization":
					return "INTEGER";
				case "IsUser":
					return "BIT";
				case "IsDefault":
					return "BIT";
				case "Inactive":
					return "BIT";
				case "IntegrationPartnerInactive":
					return "INTEGER";
				case "ProviderLicense":
					return "INTEGER";
				case "ServiceSiteUid":
					return "UNIQUEIDENTIFIER";
				case "OrganizationName":
					return "VARCHAR";
			}
			throw new ApplicationException("Unable to find property " + propName);
		}
		/// <summary>
		/// Gives the CLR type per column and must agree with the types used in WriteBasicSchema.
		/// For example, IsProvider is Int32 in both places and IsUser is Boolean in both.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "DirectMailUserUid":
					return typeof(Guid);
				case "Prefix":
					return typeof(string);
				case "FirstName":
					return typeof(string);
				case "MiddleName":
					return typeof(string);
				case "LastName":
					return typeof(string);
				case "Suffix":
					return typeof(string);
				case "AkaFirstName":
					return typeof(string);
				case "AkaLastName":
					return typeof(string);
				case "MedicalServiceProviderName":
					return typeof(string);
				case "DirectMailAddress":
					return typeof(string);
				case "Password":
					return typeof(string);
				case "ProviderUid":
					return typeof(Guid);
				case "MedicalServicesProviderUid":
					return typeof(Guid);
				case "TransmissionConfigurationUid":
					return typeof(Guid);
				case "IsProvider":
					return typeof(Int32);
				case "IsMedicalServiceProvider":
					return typeof(Int32);
				case "IsOrganization":
					return typeof(Int32);
				case "IsUser":
					return typeof(Boolean);
				case "IsDefault":
					return typeof(Boolean);
				case "Inactive":
					return typeof(Boolean);
				case "IntegrationPartnerInactive":
					return typeof(Int32);
				case "ProviderLicense":
					return typeof(Int32);
				case "ServiceSiteUid":
					return typeof(Guid);
				case "OrganizationName":
					return typeof(string);
			}
			// Names not mapped here are resolved by the base EntityMap.
			return base.GetPropertyType(propName);
		}
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			return null;
		}
		/// <summary>
		/// Throws for every name, since no property of this map has an XML root name.
		/// </summary>
		public override string GetXmlPropertyRootName(String propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}
		#region Indexer
		/// <summary>
		/// Single-column key; WriteBasicSchema sets the same column as the DataTable primary key.
		/// </summary>
		private static readonly String[] pkcolumns = new String[] {
			"DirectMailUserUid"
		};
		/// <summary>
		/// Ordered to match the column order in WriteBasicSchema; HasColumn searches this array.
		/// </summary>
		private static readonly String[] columns = new String[] {
			"DirectMailUserUid",
			"Prefix",
			"FirstName",
			"MiddleName",
			"LastName",
			"Suffix",
			"AkaFirstName",
			"AkaLastName",
			"MedicalServiceProviderName",
			"DirectMailAddress",
			"Password",
			"ProviderUid",
			"MedicalServicesProviderUid",
			"TransmissionConfigurationUid",
			"IsProvider",
			"IsMedicalServiceProvider",
			"IsOrganization",
			"IsUser",
			"IsDefault",
			"Inactive",
			"IntegrationPartnerInactive",
			"ProviderLicense",
			"ServiceSiteUid",
			"OrganizationName"
		};
		/// <summary>
		/// Holds the same 24 names in the same order as columns.
		/// </summary>
		private static readonly String[] attributes = new String[] {
			"DirectMailUserUid",
			"Prefix",
			"FirstName",
			"MiddleName",
			"LastName",
			"Suffix",
			"AkaFirstName",
			"AkaLastName",
			"MedicalServiceProviderName",
			"DirectMailAddress",
			"Password",
			"ProviderUid",
			"MedicalServicesProviderUid",
			"TransmissionConfigurationUid",
			"IsProvider",
			"IsMedicalServiceProvider",
			"IsOrganization",
			"IsUser",
			"IsDefault",
			"Inactive",
			"IntegrationPartnerInactive",
			"ProviderLicense",
			"ServiceSiteUid",
			"OrganizationName"
		};
		/// <summary>
		/// Empty, so the map exposes no navigable relations.
		/// </summary>
		private static readonly String[] relations = new String[0];
		private static readonly String[] uniqueindexes = new String[0];
		private static readonly string[] largeProperties = new String[0];
		/// <summary>
		/// Static and shared by every instance of this map. It starts empty and no code here adds
		/// to it.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		#endregion Indexer
		/// <summary>
		/// Null rather than an empty dictionary; anything reading ClassMaps gets null.
		/// </summary>
		private static readonly IDictionary<object, System.Type> classMaps = null;
	}

}
