/*
 * Maps ListPharmacy entities onto the ListPharmacy table for the Neo persistence layer. It
 * declares which columns exist, which key identifies a row and how the table relates to six
 * others, and it answers per-property questions such as required, hidden, maximum size, SQL type
 * name and CLR type. WriteBasicSchema fills a DataTable with its columns and primary key.
 * WriteRelations dereferences that table's DataSet and links it to any of the six related tables
 * already present there. Every lookup method switches on the exact, case-sensitive property name,
 * so a column added to the arrays also needs matching cases below, or it gets only the defaults.
 * All state lives in static readonly fields shared by every instance, and the array properties
 * return those same arrays rather than copies.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;
            
namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Holds no per-instance state, so every instance of this map answers identically; all data
	/// comes from the static fields below.
	/// </summary>
	[ExcludeFromCodeCoverageAttribute]
	public class ListPharmacyMap : EntityMap
	{

        /// <summary>
        /// Single-column key that must name a column WriteBasicSchema creates, since that method
        /// sets the DataTable primary key by the same name.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] {
			"PharmacyUid"
										};

		/// <summary>
		/// All 31 persisted column names; HasColumn searches this array, and WriteBasicSchema adds
		/// the DataTable columns in this same order.
		/// </summary>
		private static readonly string[] columns = new string[] {
			"PharmacyUid",
			"Name",
			"ExternalID",
			"MasterPharmacyUid",
			"Address",
			"Phone1",
			"Phone2",
			"Phone3",
			"Notes",
			"UserDefined",
			"Inactive",
			"LastModifiedDate",
			"LastModifiedByUid",
			"Computed_Address1_Address1",
			"Computed_Address1_Address2",
			"Computed_Address1_City",
			"Computed_Address1_State",
			"Computed_Address1_Zip",
			"Computed_Phone1_PhoneNumber",
			"Computed_Phone1_PhoneType",
			"Computed_Phone2_PhoneNumber",
			"Computed_Phone2_PhoneType",
			"Computed_Phone3_PhoneNumber",
			"Computed_Phone3_PhoneType",
			"Computed_Address1_StreetAddress",
			"Computed_Address1_Country",
			"Computed_Phone1_Scrubbed",
			"Computed_Phone2_Scrubbed",
			"Computed_Phone3_Scrubbed",
			"NCPDPID",
			"DirectoryServiceXML"
		};

		/// <summary>
		/// Same 31 names in the same order as columns, so each attribute matches a column of
		/// identical name; keep both arrays in step when adding or removing a property.
		/// </summary>
		private static readonly string[] attributes = new string[] {
			"PharmacyUid",
			"Name",
			"ExternalID",
			"MasterPharmacyUid",
			"Address",
			"Phone1",
			"Phone2",
			"Phone3",
			"Notes",
			"UserDefined",
			"Inactive",
			"LastModifiedDate",
			"LastModifiedByUid",
			"Computed_Address1_Address1",
			"Computed_Address1_Address2",
			"Computed_Address1_City",
			"Computed_Address1_State",
			"Computed_Address1_Zip",
			"Computed_Phone1_PhoneNumber",
			"Computed_Phone1_PhoneType",
			"Computed_Phone2_PhoneNumber",
			"Computed_Phone2_PhoneType",
			"Computed_Phone3_PhoneNumber",
			"Computed_Phone3_PhoneType",
			"Computed_Address1_StreetAddress",
			"Computed_Address1_Country",
			"Computed_Phone1_Scrubbed",
			"Computed_Phone2_Scrubbed",
			"Computed_Phone3_Scrubbed",
			"NCPDPID",
			"DirectoryServiceXML"
		};

		/// <summary>
		/// Six relation names; each is also used as a key in the table that GetRelationInfos
		/// builds, so the strings must match exactly.
		/// </summary>
		private static readonly string[] relations = new string[] { 
			"MasterPharmacy",
			"eRxOutboundPharmacy",
			"eRxPRVBRDOutboundPharmacy",
			"MedicationSIGPharmacy",
			"MessageRxRefillPharmacy",
			"PatientPharmacyPharmacy"
										};


		/// <summary>
		/// Empty: UniqueIndexes reports no unique indexes, consistent with GetUniqueIndexColumns
		/// returning null for any name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[] {
			};

		
		/// <summary>
		/// Empty, matching IsLargeProperty, which answers false for every property.
		/// </summary>
		private static readonly string[] largeProperties = new string[] {
			};

		/// <summary>
		/// Shared empty dictionary; ExtendedProperties returns this very instance, so an entry
		/// added through it is visible to every ListPharmacy map.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();

		/// <summary>
		/// Null rather than an empty dictionary, so callers of ClassMaps receive null and must
		/// check for it.
		/// </summary>
		private static readonly IDictionary<object, System.Type> classMaps = null;

		/// <summary>
		/// Wraps entity objects in a typed ListPharmacy list; a null input yields an empty list
		/// rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ListPharmacy> objectList = new EntityObjectList<ListPharmacy>();
			if (list != null)
			{
				objectList.AddRange(list);
			}
			return objectList;
		}

		public override Type ObjectType
		{
			get
			{
				return typeof(ListPharmacy);
			}
		}

		/// <summary>
		/// Same list type that CreateEntityList builds, so the two must change together.
		/// </summary>
		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<ListPharmacy>);
			}
		}

		/// <summary>
		/// WriteRelations looks the table up in the DataSet under this same literal name.
		/// </summary>
		public override string TableName
		{
			get
			{
				return "ListPharmacy";
			}
		}

		/// <summary>
		/// Returns the shared array itself; writing into it would change the key seen by every
		/// caller.
		/// </summary>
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
		/// A plain table rather than a view, and all three custom command flags below are false, so
		/// no custom insert, update or delete command is declared here.
		/// </summary>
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

		public override string[] UniqueIndexes
		{
			get
			{
				return uniqueindexes;
			}
		}

		/// <summary>
		/// Ignores its argument and returns null for every name, including names absent from
		/// UniqueIndexes.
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
		/// Builds a fresh Hashtable keyed by the six names in relations. The first entry lists
		/// MasterPharmacy first and ListPharmacy second on MasterPharmacyUid; the other five list
		/// ListPharmacy first and a child type second on PharmacyUid, with both rules set to None.
		/// Hashtable.Add throws on a duplicate key, so each name may appear only once.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			// Initial capacity 6 matches the six entries added below.
			IDictionary relInfos = new Hashtable(6);
			relInfos.Add("MasterPharmacy", new RelationInfo(Factory, typeof(MasterPharmacy), typeof(ListPharmacy),"MasterPharmacyUid", "MasterPharmacyUid"));
			relInfos.Add("eRxOutboundPharmacy", new RelationInfo(Factory, typeof(ListPharmacy), typeof(eRxOutbound),"PharmacyUid", "PharmacyUid", Rule.None, Rule.None));
			relInfos.Add("eRxPRVBRDOutboundPharmacy", new RelationInfo(Factory, typeof(ListPharmacy), typeof(eRxPRVBRDOutbound),"PharmacyUid", "PharmacyUid", Rule.None, Rule.None));
			relInfos.Add("MedicationSIGPharmacy", new RelationInfo(Factory, typeof(ListPharmacy), typeof(MedicationSIG),"PharmacyUid", "PharmacyUid", Rule.None, Rule.None));
			relInfos.Add("MessageRxRefillPharmacy", new RelationInfo(Factory, typeof(ListPharmacy), typeof(MessageRxRefill),"PharmacyUid", "PharmacyUid", Rule.None, Rule.None));
			relInfos.Add("PatientPharmacyPharmacy", new RelationInfo(Factory, typeof(ListPharmacy), typeof(PatientPharmacy),"PharmacyUid", "PharmacyUid", Rule.None, Rule.None));

			return relInfos;
		}

		/// <summary>
		/// Returns a new NewGuidPkInitializer on each call; PharmacyUid, the only key column, is
		/// typed Guid.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Adds the 31 columns in the order of the columns array, with CLR types matching
		/// GetPropertyType except Address, Phone1, Phone2 and Phone3, which are held here as
		/// strings while GetPropertyType reports Address and Phone. Columns that IsRequired treats
		/// as optional get AllowDBNull set to true; the five required ones are left without that
		/// assignment.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			// Marked unique here and made the primary key at the end, so the DataTable rejects two
			// rows with the same PharmacyUid.
			column = table.Columns.Add("PharmacyUid", typeof(System.Guid));
			column.Unique = true;
			
			column = table.Columns.Add("Name", typeof(System.String));
			column = table.Columns.Add("ExternalID", typeof(System.String));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("MasterPharmacyUid", typeof(System.Guid));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("Address", typeof(System.String));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("Phone1", typeof(System.String));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("Phone2", typeof(System.String));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("Phone3", typeof(System.String));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("Notes", typeof(System.String));
			column.AllowDBNull = true;
			
			// Int16 here and in GetPropertyType; the lookups below give its database type name as
			// TINYINT and its precision as 3.
			column = table.Columns.Add("UserDefined", typeof(System.Int16));
			column = table.Columns.Add("Inactive", typeof(System.Boolean));
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("Computed_Address1_Address1", typeof(System.String));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("Computed_Address1_Address2", typeof(System.String));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("Computed_Address1_City", typeof(System.String));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("Computed_Address1_State", typeof(System.String));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("Computed_Address1_Zip", typeof(System.String));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("Computed_Phone1_PhoneNumber", typeof(System.String));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("Computed_Phone1_PhoneType", typeof(System.String));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("Computed_Phone2_PhoneNumber", typeof(System.String));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("Computed_Phone2_PhoneType", typeof(System.String));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("Computed_Phone3_PhoneNumber", typeof(System.String));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("Computed_Phone3_PhoneType", typeof(System.String));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("Computed_Address1_StreetAddress", typeof(System.String));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("Computed_Address1_Country", typeof(System.String));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("Computed_Phone1_Scrubbed", typeof(System.String));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("Computed_Phone2_Scrubbed", typeof(System.String));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("Computed_Phone3_Scrubbed", typeof(System.String));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("NCPDPID", typeof(System.String));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("DirectoryServiceXML", typeof(System.String));
			column.AllowDBNull = true;

			// Assigned only after every column exists, because it looks the column up by name;
			// making it the key also has the DataTable treat PharmacyUid as unique and non-null.
			table.PrimaryKey = new DataColumn[] { 
				table.Columns["PharmacyUid"]
												};
		}

		/// <summary>
		/// Adds up to six DataSet relations, each only when no relation of that name exists yet and
		/// the other table is already in the DataSet, so a repeated call adds nothing twice and a
		/// missing related table is simply skipped. Names follow Parent*Child.Column, for example
		/// ListPharmacy*eRxOutbound.PharmacyUid. table.DataSet must be non-null, and this table
		/// must be registered under the name ListPharmacy, because the columns are fetched by that
		/// name.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation rel;
			// Here ListPharmacy is the child, and MasterPharmacy.MasterPharmacyUid is the parent
			// key.
			if (table.DataSet.Relations["MasterPharmacy*ListPharmacy.MasterPharmacyUid"] == null && table.DataSet.Tables.Contains("MasterPharmacy"))
			{
				rel = table.DataSet.Relations.Add("MasterPharmacy*ListPharmacy.MasterPharmacyUid", table.DataSet.Tables["MasterPharmacy"].Columns["MasterPharmacyUid"], table.DataSet.Tables["ListPharmacy"].Columns["MasterPharmacyUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				// Deleting a MasterPharmacy row in the DataSet sets MasterPharmacyUid to null on
				// its ListPharmacy rows, which the nullable column permits; changes to the parent
				// key are not cascaded.
				rel.ChildKeyConstraint.DeleteRule = Rule.SetNull;
			}
			// For this and the four relations after it, ListPharmacy is the parent on PharmacyUid
			// and both rules are None, so neither deletes nor key changes are cascaded to child
			// rows.
			if (table.DataSet.Relations["ListPharmacy*eRxOutbound.PharmacyUid"] == null && table.DataSet.Tables.Contains("eRxOutbound"))
			{
				rel = table.DataSet.Relations.Add("ListPharmacy*eRxOutbound.PharmacyUid", table.DataSet.Tables["ListPharmacy"].Columns["PharmacyUid"], table.DataSet.Tables["eRxOutbound"].Columns["PharmacyUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListPharmacy*eRxPRVBRDOutbound.PharmacyUid"] == null && table.DataSet.Tables.Contains("eRxPRVBRDOutbound"))
			{
				rel = table.DataSet.Relations.Add("ListPharmacy*eRxPRVBRDOutbound.PharmacyUid", table.DataSet.Tables["ListPharmacy"].Columns["PharmacyUid"], table.DataSet.Tables["eRxPRVBRDOutbound"].Columns["PharmacyUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListPharmacy*MedicationSIG.PharmacyUid"] == null && table.DataSet.Tables.Contains("MedicationSIG"))
			{
				rel = table.DataSet.Relations.Add("ListPharmacy*MedicationSIG.PharmacyUid", table.DataSet.Tables["ListPharmacy"].Columns["PharmacyUid"], table.DataSet.Tables["MedicationSIG"].Columns["PharmacyUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListPharmacy*MessageRxRefill.PharmacyUid"] == null && table.DataSet.Tables.Contains("MessageRxRefill"))
			{
				rel = table.DataSet.Relations.Add("ListPharmacy*MessageRxRefill.PharmacyUid", table.DataSet.Tables["ListPharmacy"].Columns["PharmacyUid"], table.DataSet.Tables["MessageRxRefill"].Columns["PharmacyUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListPharmacy*PatientPharmacy.PharmacyUid"] == null && table.DataSet.Tables.Contains("PatientPharmacy"))
			{
				rel = table.DataSet.Relations.Add("ListPharmacy*PatientPharmacy.PharmacyUid", table.DataSet.Tables["ListPharmacy"].Columns["PharmacyUid"], table.DataSet.Tables["PatientPharmacy"].Columns["PharmacyUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		/// <summary>
		/// Linear, case-sensitive scan of columns: "NCPDPID" gives true, while "ncpdpid" and null
		/// give false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string colName in columns)
			{
				if (colName == propName)
					return true;
			}
			return false;
		}

		#region IsRequired

		/// <summary>
		/// Only these five names are required; every other name, including unknown ones, yields
		/// false rather than an error.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "PharmacyUid":
					return true;
				case "Name":
					return true;
				case "UserDefined":
					return true;
				case "Inactive":
					return true;
				case "LastModifiedDate":
					return true;
				default:
					return false;
			}
		}

		#endregion

		#region IsHidden

		/// <summary>
		/// Hides exactly the sixteen Computed_ columns; the Address and Phone properties
		/// themselves, and any unknown name, are reported as visible.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				case "Computed_Address1_Address1":
					return true;
				case "Computed_Address1_Address2":
					return true;
				case "Computed_Address1_City":
					return true;
				case "Computed_Address1_State":
					return true;
				case "Computed_Address1_Zip":
					return true;
				case "Computed_Phone1_PhoneNumber":
					return true;
				case "Computed_Phone1_PhoneType":
					return true;
				case "Computed_Phone2_PhoneNumber":
					return true;
				case "Computed_Phone2_PhoneType":
					return true;
				case "Computed_Phone3_PhoneNumber":
					return true;
				case "Computed_Phone3_PhoneType":
					return true;
				case "Computed_Address1_StreetAddress":
					return true;
				case "Computed_Address1_Country":
					return true;
				case "Computed_Phone1_Scrubbed":
					return true;
				case "Computed_Phone2_Scrubbed":
					return true;
				case "Computed_Phone3_Scrubbed":
					return true;
				default:
					return false;
			}
		}

		#endregion

		#region IsLargeProperty

		public override bool IsLargeProperty(string propName)
		{
			return false;
		}

		#endregion

		#region GetPropertyMaxSize

		/// <summary>
		/// Returns a length limit for the string columns listed: Computed_Address1_State gives 3
		/// and Name gives 256. It returns -1 for everything else, which covers Notes,
		/// DirectoryServiceXML, the Address and Phone properties, the Guid, numeric, boolean and
		/// date columns, and unknown names.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "Name":
					return 256;
				case "ExternalID":
					return 25;
				case "Computed_Address1_Address1":
					return 100;
				case "Computed_Address1_Address2":
					return 100;
				case "Computed_Address1_City":
					return 35;
				case "Computed_Address1_State":
					return 3;
				case "Computed_Address1_Zip":
					return 10;
				case "Computed_Phone1_PhoneNumber":
					return 80;
				case "Computed_Phone1_PhoneType":
					return 50;
				case "Computed_Phone2_PhoneNumber":
					return 80;
				case "Computed_Phone2_PhoneType":
					return 50;
				case "Computed_Phone3_PhoneNumber":
					return 80;
				case "Computed_Phone3_PhoneType":
					return 50;
				case "Computed_Address1_StreetAddress":
					return 200;
				case "Computed_Address1_Country":
					return 50;
				case "Computed_Phone1_Scrubbed":
					return 80;
				case "Computed_Phone2_Scrubbed":
					return 80;
				case "Computed_Phone3_Scrubbed":
					return 80;
				case "NCPDPID":
					return 35;
				default:
					return -1;
			}
		}

		#endregion

		#region GetPropertyScale

		/// <summary>
		/// Scale is -1 for every property.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
				return -1;
		}

		#endregion

		#region GetPropertyPrecision

		/// <summary>
		/// Only UserDefined has a precision (3); every other name gets -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "UserDefined":
					return 3;
				default:
					return -1;
			}
		}

		#endregion

		#region GetPropertyDateTimeBehavior

		/// <summary>
		/// Both branches return DateTimeBehavior.None, so every property, LastModifiedDate
		/// included, gets None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate":
					return DateTimeBehavior.None;
				default:
					return DateTimeBehavior.None;
			}
		}

		#endregion

		#region GetPropertyTypeName

		/// <summary>
		/// Maps each of the 31 columns to its SQL type name. Unlike GetPropertyType, an unknown
		/// name throws ApplicationException with a message such as "Unable to find property Foo"
		/// instead of deferring to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "PharmacyUid":
					return "UNIQUEIDENTIFIER";
				case "Name":
					return "VARCHAR";
				case "ExternalID":
					return "VARCHAR";
				case "MasterPharmacyUid":
					return "UNIQUEIDENTIFIER";
				// Address, the three phones and DirectoryServiceXML are XML in the database, while
				// Notes is TEXT.
				case "Address":
					return "XML";
				case "Phone1":
					return "XML";
				case "Phone2":
					return "XML";
				case "Phone3":
					return "XML";
				case "Notes":
					return "TEXT";
				case "UserDefined":
					return "TINYINT";
				case "Inactive":
					return "BIT";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "Computed_Address1_Address1":
					return "VARCHAR";
				case "Computed_Address1_Address2":
					return "VARCHAR";
				case "Computed_Address1_City":
					return "VARCHAR";
				case "Computed_Address1_State":
					return "VARCHAR";
				case "Computed_Address1_Zip":
					return "VARCHAR";
				case "Computed_Phone1_PhoneNumber":
					return "VARCHAR";
				case "Computed_Phone1_PhoneType":
					return "VARCHAR";
				case "Computed_Phone2_PhoneNumber":
					return "VARCHAR";
				case "Computed_Phone2_PhoneType":
					return "VARCHAR";
				case "Computed_Phone3_PhoneNumber":
					return "VARCHAR";
				case "Computed_Phone3_PhoneType":
					return "VARCHAR";
				case "Computed_Address1_StreetAddress":
					return "VARCHAR";
				case "Computed_Address1_Country":
					return "VARCHAR";
				case "Computed_Phone1_Scrubbed":
					return "VARCHAR";
				case "Computed_Phone2_Scrubbed":
					return "VARCHAR";
				case "Computed_Phone3_Scrubbed":
					return "VARCHAR";
				case "NCPDPID":
					return "VARCHAR";
				case "DirectoryServiceXML":
					return "XML";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		#endregion

		#region GetPropertyType

		/// <summary>
		/// Gives the CLR type of a property: Address and the three phones return Address and Phone,
		/// while DirectoryServiceXML, though XML in the database, is a plain String. Names not
		/// listed are passed to EntityMap's own GetPropertyType.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "PharmacyUid":
					return typeof(System.Guid);
					
				case "Name":
					return typeof(System.String);
					
				case "ExternalID":
					return typeof(System.String);
					
				case "MasterPharmacyUid":
					return typeof(System.Guid);
					
				case "Address":
					return typeof(Address);
					
				case "Phone1":
					return typeof(Phone);
					
				case "Phone2":
					return typeof(Phone);
					
				case "Phone3":
					return typeof(Phone);
					
				case "Notes":
					return typeof(System.String);
					
				case "UserDefined":
					return typeof(System.Int16);
					
				case "Inactive":
					return typeof(System.Boolean);
					
				case "LastModifiedDate":
					return typeof(System.DateTime);
					
				case "LastModifiedByUid":
					return typeof(System.Guid);
					
				case "Computed_Address1_Address1":
					return typeof(System.String);
					
				case "Computed_Address1_Address2":
					return typeof(System.String);
					
				case "Computed_Address1_City":
					return typeof(System.String);
					
				case "Computed_Address1_State":
					return typeof(System.String);
					
				case "Computed_Address1_Zip":
					return typeof(System.String);
					
				case "Computed_Phone1_PhoneNumber":
					return typeof(System.String);
					
				case "Computed_Phone1_PhoneType":
					return typeof(System.String);
					
				case "Computed_Phone2_PhoneNumber":
					return typeof(System.String);
					
				case "Computed_Phone2_PhoneType":
					return typeof(System.String);
					
				case "Computed_Phone3_PhoneNumber":
					return typeof(System.String);
					
				case "Computed_Phone3_PhoneType":
					return typeof(System.String);
					
				case "Computed_Address1_StreetAddress":
					return typeof(System.String);
					
				case "Computed_Address1_Country":
					return typeof(System.String);
					
				case "Computed_Phone1_Scrubbed":
					return typeof(System.String);
					
				case "Computed_Phone2_Scrubbed":
					return typeof(System.String);
					
				case "Computed_Phone3_Scrubbed":
					return typeof(System.String);
					
				case "NCPDPID":
					return typeof(System.String);
					
				case "DirectoryServiceXML":
					return typeof(System.String);
					
				default:
					return base.GetPropertyType(propName);
			}
		}

		#endregion

		#region GetPropertyRelationInfo

		/// <summary>
		/// Only MasterPharmacyUid has a relation, and any other name gives null. A new
		/// RelationInfo, with the same arguments as the MasterPharmacy entry in GetRelationInfos,
		/// is built on every call.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				case "MasterPharmacyUid":
					return new RelationInfo(Factory, typeof(MasterPharmacy), typeof(ListPharmacy),"MasterPharmacyUid", "MasterPharmacyUid");
				default:
					return null;
			}
		}

		#endregion

		#region GetXmlPropertyRootName

		/// <summary>
		/// Supplies the XML root name for the four object-valued properties, taking Address's from
		/// AddressBase and the phones' from PhoneBase; any other name, DirectoryServiceXML
		/// included, throws ApplicationException.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				case "Address":
					return AddressBase.RootName;
				case "Phone1":
					return PhoneBase.RootName;
				case "Phone2":
					return PhoneBase.RootName;
				case "Phone3":
					return PhoneBase.RootName;
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		#endregion

	}
}
