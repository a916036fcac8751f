/*
 * Describes the ViewPharmacy view to the Neo framework: its key, columns, SQL and CLR types, size
 * limits, required fields and one relation to PatientPharmacy. All metadata is kept in static
 * readonly arrays and switch statements, so every ViewPharmacyMap instance hands out the same
 * array objects by reference. WriteBasicSchema builds the DataTable columns and primary key.
 * WriteRelations then looks up the PharmacyUid column that WriteBasicSchema created and links it
 * to a PatientPharmacy table in the same DataSet. The per-property lookups match the exact,
 * case-sensitive property name, so a new column must be added to the arrays, to WriteBasicSchema
 * and to each switch.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ViewPharmacyMap : EntityMap
	{
		/// <summary>
		/// Single-column key. It must agree with the PrimaryKey set at the end of WriteBasicSchema
		/// and with the PharmacyUid join column used in GetRelationInfos and WriteRelations.
		/// </summary>
		static private readonly string[] pkcolumns = new string[] { "PharmacyUid" };
		/// <summary>
		/// The 31 database column names that HasColumn scans. The order matches attributes entry
		/// for entry, so property names and column names are identical here.
		/// </summary>
		static private readonly string[] columns = new string[] { "PharmacyUid", "Name", "PharmacyClearinghouseUid", "PharmacyClearinghouseName", "Address", "Address1", "Address2", "City", "State", "Zip", "Country", "StreetAddress", "Phone1", "PhoneNumber1", "PhoneTypeName1", "PhoneNumberScrubbed", "Inactive", "Phone2", "PhoneNumber2", "PhoneTypeName2", "Phone3", "PhoneNumber3", "PhoneTypeName3", "PartnerAccount", "IsFaxOnly", "CrossStreet", "ServiceLevelCode", "MailOrderEnabled", "SpecialtyIDCode", "Version", "PharmacyID" };
		/// <summary>
		/// Same 31 names, in the same order as columns, used as property names. Adding a column to
		/// one array without the other would make the two lists disagree.
		/// </summary>
		static private readonly string[] attributes = new string[] { "PharmacyUid", "Name", "PharmacyClearinghouseUid", "PharmacyClearinghouseName", "Address", "Address1", "Address2", "City", "State", "Zip", "Country", "StreetAddress", "Phone1", "PhoneNumber1", "PhoneTypeName1", "PhoneNumberScrubbed", "Inactive", "Phone2", "PhoneNumber2", "PhoneTypeName2", "Phone3", "PhoneNumber3", "PhoneTypeName3", "PartnerAccount", "IsFaxOnly", "CrossStreet", "ServiceLevelCode", "MailOrderEnabled", "SpecialtyIDCode", "Version", "PharmacyID" };
		/// <summary>
		/// The one relation name, which must equal the key added in GetRelationInfos.
		/// </summary>
		static private readonly string[] relations = new string[] { "PatientPharmacyPharmacy" };
		static private readonly string[] uniqueindexes = new string[] {  };
		static private readonly string[] largeProperties = new string[] {  };
		/// <summary>
		/// Created empty and never filled here, so ExtendedProperties always returns an empty
		/// dictionary.
		/// </summary>
		static private readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Null, matching ClassMapColumn returning null: rows of this view map to the single
		/// ViewPharmacy type.
		/// </summary>
		static private readonly IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// Builds a typed ViewPharmacy list. A null input gives an empty list rather than null, and
		/// otherwise every element of the input is copied in.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ViewPharmacy> aList = new EntityObjectList<ViewPharmacy>();
			if (list != null)
			{
				aList.AddRange(list);
			}
			return aList;
		}

		public override Type ObjectType
		{
			get
			{
				return typeof(cyviRix.Prm.BusinessObject.ViewPharmacy);
			}
		}

		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<ViewPharmacy>);
			}
		}

		public override string TableName
		{
			get
			{
				return "ViewPharmacy";
			}
		}

		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}

		public override string[] Columns
		{
			get
			{
				return columns;
			}
		}

		public override string[] Attributes
		{
			get
			{
				return attributes;
			}
		}

		public override string[] Relations
		{
			get
			{
				return relations;
			}
		}

		public override string[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}

		public override IDictionary<object, Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}

		/// <summary>
		/// Marks the mapped table as a database view. All three Custom*Command flags below are
		/// false.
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

		public override string[] UniqueIndexes
		{
			get
			{
				return uniqueindexes;
			}
		}

		/// <summary>
		/// Returns null for any index name, which agrees with uniqueindexes being empty.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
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
		/// Builds the relation table with one entry. It joins ViewPharmacy.PharmacyUid to
		/// PatientPharmacy.PharmacyUid with Rule.None for both update and delete, so key changes
		/// are not cascaded to child rows. The same rules are applied to the DataSet relation in
		/// WriteRelations.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary h = new Hashtable(1);

			h.Add("PatientPharmacyPharmacy", new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.ViewPharmacy), typeof(cyviRix.Prm.BusinessObject.PatientPharmacy), "PharmacyUid", "PharmacyUid", Rule.None, Rule.None));
			return h;
		}

		/// <summary>
		/// Returns a new NewGuidPkInitializer on each call. PharmacyUid is typed Guid, both in
		/// WriteBasicSchema and in GetPropertyType.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Adds one DataColumn per entry in columns, with matching CLR types. Because
		/// DataColumn.AllowDBNull defaults to true, Name and Inactive still accept DBNull in the
		/// DataTable; their required status is reported only by IsRequired. The XML-backed Address
		/// and Phone1 to Phone3 columns are stored as String here.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn c;

			// Unique is also implied once the primary key is set below.
			c = table.Columns.Add("PharmacyUid", typeof(Guid));
			c.Unique = true;

			c = table.Columns.Add("Name", typeof(String));

			c = table.Columns.Add("PharmacyClearinghouseUid", typeof(Guid));
			c.AllowDBNull = true;

			c = table.Columns.Add("PharmacyClearinghouseName", typeof(String));
			c.AllowDBNull = true;

			c = table.Columns.Add("Address", typeof(String));
			c.AllowDBNull = true;

			c = table.Columns.Add("Address1", typeof(String));
			c.AllowDBNull = true;

			c = table.Columns.Add("Address2", typeof(String));
			c.AllowDBNull = true;

			c = table.Columns.Add("City", typeof(String));
			c.AllowDBNull = true;

			c = table.Columns.Add("State", typeof(String));
			c.AllowDBNull = true;

			c = table.Columns.Add("Zip", typeof(String));
			c.AllowDBNull = true;

			c = table.Columns.Add("Country", typeof(String));
			c.AllowDBNull = true;

			c = table.Columns.Add("StreetAddress", typeof(String));
			c.AllowDBNull = true;

			c = table.Columns.Add("Phone1", typeof(String));
			c.AllowDBNull = true;

			c = table.Columns.Add("PhoneNumber1", typeof(String));
			c.AllowDBNull = true;

			c = table.Columns.Add("PhoneTypeName1", typeof(String));
			c.AllowDBNull = true;

			c = table.Columns.Add("PhoneNumberScrubbed", typeof(String));
			c.AllowDBNull = true;

			c = table.Columns.Add("Inactive", typeof(Boolean));

			c = table.Columns.Add("Phone2", typeof(String));
			c.AllowDBNull = true;

			c = table.Columns.Add("PhoneNumber2", typeof(String));
			c.AllowDBNull = true;

			c = table.Columns.Add("PhoneTypeName2", typeof(String));
			c.AllowDBNull = true;

			c = table.Columns.Add("Phone3", typeof(String));
			c.AllowDBNull = true;

			c = table.Columns.Add("PhoneNumber3", typeof(String));
			c.AllowDBNull = true;

			c = table.Columns.Add("PhoneTypeName3", typeof(String));
			c.AllowDBNull = true;

			c = table.Columns.Add("PartnerAccount", typeof(String));
			c.AllowDBNull = true;

			c = table.Columns.Add("IsFaxOnly", typeof(Boolean));
			c.AllowDBNull = true;

			c = table.Columns.Add("CrossStreet", typeof(String));
			c.AllowDBNull = true;

			c = table.Columns.Add("ServiceLevelCode", typeof(String));
			c.AllowDBNull = true;

			c = table.Columns.Add("MailOrderEnabled", typeof(Boolean));
			c.AllowDBNull = true;

			c = table.Columns.Add("SpecialtyIDCode", typeof(String));
			c.AllowDBNull = true;

			c = table.Columns.Add("Version", typeof(String));
			c.AllowDBNull = true;

			c = table.Columns.Add("PharmacyID", typeof(String));
			c.AllowDBNull = true;

			// Setting PrimaryKey also makes PharmacyUid non-nullable in the DataTable. This must
			// run after the column is added, and before WriteRelations reads the column.
			table.PrimaryKey = new DataColumn[] { table.Columns["PharmacyUid"] };
		}

		/// <summary>
		/// The relation is added only once: the name check prevents a duplicate-name exception when
		/// this runs again. If the DataSet has no PatientPharmacy table yet, nothing is added.
		/// Requires the table to belong to a DataSet that holds a ViewPharmacy table.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			if (table.DataSet.Relations["ViewPharmacy*PatientPharmacy.PharmacyUid"] == null)
			{
				if (table.DataSet.Tables.Contains("PatientPharmacy"))
				{
					DataRelation relationPatientPharmacyPharmacy = table.DataSet.Relations.Add("ViewPharmacy*PatientPharmacy.PharmacyUid", table.DataSet.Tables["ViewPharmacy"].Columns["PharmacyUid"], table.DataSet.Tables["PatientPharmacy"].Columns["PharmacyUid"]);
					// Relations.Add creates a foreign-key constraint whose rules default to
					// Cascade. Rule.None leaves PatientPharmacy rows untouched when a pharmacy
					// row's key changes or the row is deleted.
					relationPatientPharmacyPharmacy.ChildKeyConstraint.UpdateRule = Rule.None;
					relationPatientPharmacyPharmacy.ChildKeyConstraint.DeleteRule = Rule.None;
				}
			}
		}

		/// <summary>
		/// Linear, case-sensitive scan of columns. For example, "PharmacyUid" returns true, while
		/// "pharmacyuid" or "Patient" return false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string _s in columns)
			{
				if (_s == propName)
					return true;
			}
			return false;
		}
		/// <summary>
		/// Only PharmacyUid, Name and Inactive are required. Any other name, including unknown
		/// ones, returns false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "PharmacyUid":
				{
					return true;
				}
				case "Name":
				{
					return true;
				}
				case "Inactive":
				{
					return true;
				}
				default:
				{
					return false;
				}
			}
		}
		/// <summary>
		/// No property is hidden; every name returns false.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				default:
				{
					return false;
				}
			}
		}
		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				default:
				{
					return false;
				}
			}
		}
		/// <summary>
		/// Maximum lengths for the VARCHAR properties, for example "State" gives 3 and "Name" gives
		/// 256. Guid, BIT and XML properties, and any unknown name, fall to the default of -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case ("Name"):
				{
					return 256;
				}
				case ("PharmacyClearinghouseName"):
				{
					return 50;
				}
				case ("Address1"):
				{
					return 100;
				}
				case ("Address2"):
				{
					return 100;
				}
				case ("City"):
				{
					return 35;
				}
				case ("State"):
				{
					return 3;
				}
				case ("Zip"):
				{
					return 10;
				}
				case ("Country"):
				{
					return 50;
				}
				case ("StreetAddress"):
				{
					return 200;
				}
				case ("PhoneNumber1"):
				{
					return 80;
				}
				case ("PhoneTypeName1"):
				{
					return 50;
				}
				case ("PhoneNumberScrubbed"):
				{
					return 80;
				}
				case ("PhoneNumber2"):
				{
					return 80;
				}
				case ("PhoneTypeName2"):
				{
					return 50;
				}
				case ("PhoneNumber3"):
				{
					return 80;
				}
				case ("PhoneTypeName3"):
				{
					return 50;
				}
				case ("PartnerAccount"):
				{
					return 64;
				}
				case ("CrossStreet"):
				{
					return 256;
				}
				case ("ServiceLevelCode"):
				{
					return 1024;
				}
				case ("SpecialtyIDCode"):
				{
					return 1024;
				}
				case ("Version"):
				{
					return 16;
				}
				case ("PharmacyID"):
				{
					return 64;
				}
				default:
				{
					return -1;
				}
			}
		}
		/// <summary>
		/// No property has a numeric scale, so every name returns -1, as GetPropertyPrecision does
		/// below.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default:
				{
					return -1;
				}
			}
		}
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				default:
				{
					return -1;
				}
			}
		}
		/// <summary>
		/// No property has special date handling; every name returns DateTimeBehavior.None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				default:
				{
					return DateTimeBehavior.None;
				}
			}
		}
		/// <summary>
		/// SQL type name per property. Address and Phone1 to Phone3 are XML even though
		/// WriteBasicSchema stores them as String. Unlike GetPropertyType, an unknown name throws
		/// ApplicationException instead of deferring to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "PharmacyUid":
				{
					return "UNIQUEIDENTIFIER";
				}
				case "Name":
				{
					return "VARCHAR";
				}
				case "PharmacyClearinghouseUid":
				{
					return "UNIQUEIDENTIFIER";
				}
				case "PharmacyClearinghouseName":
				{
					return "VARCHAR";
				}
				case "Address":
				{
					return "XML";
				}
				case "Address1":
				{
					return "VARCHAR";
				}
				case "Address2":
				{
					return "VARCHAR";
				}
				case "City":
				{
					return "VARCHAR";
				}
				case "State":
				{
					return "VARCHAR";
				}
				case "Zip":
				{
					return "VARCHAR";
				}
				case "Country":
				{
					return "VARCHAR";
				}
				case "StreetAddress":
				{
					return "VARCHAR";
				}
				case "Phone1":
				{
					return "XML";
				}
				case "PhoneNumber1":
				{
					return "VARCHAR";
				}
				case "PhoneTypeName1":
				{
					return "VARCHAR";
				}
				case "PhoneNumberScrubbed":
				{
					return "VARCHAR";
				}
				case "Inactive":
				{
					return "BIT";
				}
				case "Phone2":
				{
					return "XML";
				}
				case "PhoneNumber2":
				{
					return "VARCHAR";
				}
				case "PhoneTypeName2":
				{
					return "VARCHAR";
				}
				case "Phone3":
				{
					return "XML";
				}
				case "PhoneNumber3":
				{
					return "VARCHAR";
				}
				case "PhoneTypeName3":
				{
					return "VARCHAR";
				}
				case "PartnerAccount":
				{
					return "VARCHAR";
				}
				case "IsFaxOnly":
				{
					return "BIT";
				}
				case "CrossStreet":
				{
					return "VARCHAR";
				}
				case "ServiceLevelCode":
				{
					return "VARCHAR";
				}
				case "MailOrderEnabled":
				{
					return "BIT";
				}
				case "SpecialtyIDCode":
				{
					return "VARCHAR";
				}
				case "Version":
				{
					return "VARCHAR";
				}
				case "PharmacyID":
				{
					return "VARCHAR";
				}
				default:
				{
					throw (new ApplicationException("Unable to find property " + propName));
				}
			}
		}
		/// <summary>
		/// CLR type per property. The XML columns map to Address and Phone, so "Phone2" returns
		/// typeof(Phone) while its DataTable column is String. Unknown names are passed to
		/// base.GetPropertyType.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "PharmacyUid":
				{
					return typeof(Guid);
				}
				case "Name":
				{
					return typeof(String);
				}
				case "PharmacyClearinghouseUid":
				{
					return typeof(Guid);
				}
				case "PharmacyClearinghouseName":
				{
					return typeof(String);
				}
				case "Address":
				{
					return typeof(Address);
				}
				case "Address1":
				{
					return typeof(String);
				}
				case "Address2":
				{
					return typeof(String);
				}
				case "City":
				{
					return typeof(String);
				}
				case "State":
				{
					return typeof(String);
				}
				case "Zip":
				{
					return typeof(String);
				}
				case "Country":
				{
					return typeof(String);
				}
				case "StreetAddress":
				{
					return typeof(String);
				}
				case "Phone1":
				{
					return typeof(Phone);
				}
				case "PhoneNumber1":
				{
					return typeof(String);
				}
				case "PhoneTypeName1":
				{
					return typeof(String);
				}
				case "PhoneNumberScrubbed":
				{
					return typeof(String);
				}
				case "Inactive":
				{
					return typeof(Boolean);
				}
				case "Phone2":
				{
					return typeof(Phone);
				}
				case "PhoneNumber2":
				{
					return typeof(String);
				}
				case "PhoneTypeName2":
				{
					return typeof(String);
				}
				case "Phone3":
				{
					return typeof(Phone);
				}
				case "PhoneNumber3":
				{
					return typeof(String);
				}
				case "PhoneTypeName3":
				{
					return typeof(String);
				}
				case "PartnerAccount":
				{
					return typeof(String);
				}
				case "IsFaxOnly":
				{
					return typeof(Boolean);
				}
				case "CrossStreet":
				{
					return typeof(String);
				}
				case "ServiceLevelCode":
				{
					return typeof(String);
				}
				case "MailOrderEnabled":
				{
					return typeof(Boolean);
				}
				case "SpecialtyIDCode":
				{
					return typeof(String);
				}
				case "Version":
				{
					return typeof(String);
				}
				case "PharmacyID":
				{
					return typeof(String);
				}
				default:
				{
					return base.GetPropertyType(propName);
				}
			}
		}
		/// <summary>
		/// No property is backed by a relation, so null is returned for every name.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				default:
				{
					return null;
				}
			}
		}
		/// <summary>
		/// Root element names for the four XML properties: AddressBase for Address, PhoneBase for
		/// Phone1 to Phone3. Any other name, including plain string columns such as City, throws
		/// ApplicationException.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				case "Address":
				{
					return AddressBase.RootName;
				}
				case "Phone1":
				{
					return PhoneBase.RootName;
				}
				case "Phone2":
				{
					return PhoneBase.RootName;
				}
				case "Phone3":
				{
					return PhoneBase.RootName;
				}
				default:
				{
					throw (new ApplicationException("Unable to find property " + propName));
				}
			}
		}
	}
}
